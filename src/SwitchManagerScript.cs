/*
 * Records whether each of four switches is up, by id, with all starting up.
 */
using UnityEngine;

public class SwitchManagerScript : MonoBehaviour {
	public bool[] isUp;
	void Start () {
		isUp = new bool[4];
		for(int i = 0; i< 4; i++)
			isUp[i] = true;
	}
	
	void Update () {
	
	}
	public void UpdateInfo(int id, bool isUp){
		this.isUp[id] = isUp;
	}
}
