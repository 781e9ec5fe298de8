/*
 * A screen whose first child's text steps through the digits 0 to 9, and each step is reported to
 * the manager on its parent.
 */
using UnityEngine;

public class PerillaSoloScript : MonoBehaviour {

	TextMesh ScreenNum;
	PerillaManagerScript mManager;
	public int id;

	void Start () {
		ScreenNum = transform.GetChild(0).GetComponent<TextMesh>();
		mManager = transform.parent.GetComponent<PerillaManagerScript>();
	}
	
	void Update () {
	
	}
	public void SwitchNumber(){
		int number = int.Parse(ScreenNum.text);
		number++;
		// Wraps 9 back to 0.
		number %= 10;
		ScreenNum.text = number.ToString();
		mManager.UpdateInfo(id, number);
	}
}
