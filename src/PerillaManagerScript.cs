/*
 * Holds the digit shown on each of three screens by id, all starting at 1.
 */
using UnityEngine;

public class PerillaManagerScript : MonoBehaviour {
	public int[] screenNumber;

	void Start () {
		screenNumber = new int[3];
		for(int i = 0; i< 3; i++){
			screenNumber[i] = 1;
		}
	}
	
	void Update () {
	
	}
	public void UpdateInfo(int id, int number){
		screenNumber[id] = number;
	}
}
