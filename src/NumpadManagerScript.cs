/*
 * Keeps a 3x3 grid of which numpad keys are on.
 */
using UnityEngine;

public class NumpadManagerScript : MonoBehaviour {
	public bool[,] activeKeys;
	GameObject[] NumpadObj;

	void Start () {
		NumpadObj = GameObject.FindGameObjectsWithTag("Numpad");
		activeKeys = new bool[3,3];
	}

	void Update () {
	
	}

	public void UpdateActive(int i, bool value){
		// Keys map row by row: key 5 lands at row 1, column 2, and an index above 8 throws.
		activeKeys[i/3, i%3] = value;
	}
}
