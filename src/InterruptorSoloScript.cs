/*
 * Toggling the switch reports its new up or down state to the manager on its parent and moves it
 * toward a raised or lowered position.
 */
using UnityEngine;
using System.Collections;

public class InterruptorSoloScript : MonoBehaviour {

	public bool isUp;
	public int id;
	Vector3 pos1;
	Vector3 pos2;
	SwitchManagerScript mManager;
	bool start = false;

	void Start () {
		isUp = true;
		// Movement waits two seconds, until the resting position is recorded and the lowered
		// position is derived from it.
		StartCoroutine(waitToLoad());
		mManager = transform.parent.GetComponent<SwitchManagerScript>();
	}
	
	void Update () {
		if(start){
			if(isUp){
				// Moving 5% of the remaining distance each frame eases the switch into place, so
				// its speed depends on frame rate.
				transform.position = Vector3.Lerp(transform.position,pos1,0.05f);	
			}
			if(!isUp){
				transform.position = Vector3.Lerp(transform.position,pos2,0.05f);	
			}
		}
	}
	public void ChangeSwitch(){
		isUp = !isUp;
		mManager.UpdateInfo(id,isUp);
	}
	IEnumerator waitToLoad(){
		yield return new WaitForSeconds(2.0f);
		pos1 = transform.position;
		pos2 = transform.position + new Vector3(0,-0.6f,-1.4f);
		start = true;
	}
}
