/*
 * A numpad key flips between the off and on materials on each ChangeColor call and reports its
 * state, under its number, to the object named NumpadManager.
 */
using UnityEngine;

public class NumpadSoloScript : MonoBehaviour {

	public Material OnMaterial;
	public Material OffMaterial;
	bool isOn = false;
	NumpadManagerScript Manager;
	public int number;

	void Start () {
		GetComponent<MeshRenderer>().material = OffMaterial;
		isOn = false;
		Manager = GameObject.Find("NumpadManager").GetComponent<NumpadManagerScript>();
	}
	
	void Update () {
	}
	public void ChangeColor(){
		if(isOn){
			GetComponent<MeshRenderer>().material = OffMaterial;
			isOn = false;
		}else{
			GetComponent<MeshRenderer>().material = OnMaterial;
			isOn = true;
		}
		Manager.UpdateActive(number, isOn);
	}

}
