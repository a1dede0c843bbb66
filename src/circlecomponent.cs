using UnityEngine;
using System.Collections;

public class circlecomponent : MonoBehaviour {

	private Vector3 tempRot;
	public float delay; // seconds to wait after a collision before rotating
	float t;
	public Transform targetObj; // the target object this objects is rotating around
	
	bool canRotate = false; // set to true to start rotating
	public float duration = 1f; // set this to change the speed
	private float speed = 0.6f;

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		if (canRotate) {
						// Each frame closes a fraction of the remaining gap, so the motion eases
						// out with no fixed arrival. For example, duration 1 at 60 fps closes
						// about 1.7% per frame.
						transform.position = Vector3.Lerp (transform.position, targetObj.position, duration * Time.deltaTime);
						transform.rotation = Quaternion.Slerp (transform.rotation, targetObj.rotation, duration * Time.deltaTime);
				} 
}

	void rotate()
	{
		transform.position = Vector3.Lerp (transform.position, targetObj.position, Time.deltaTime*speed);
		transform.rotation = Quaternion.Slerp (transform.rotation, targetObj.rotation, Time.deltaTime*speed);
	}
    

    void OnCollisionEnter(Collision col)
    {
		// Every collision starts another delay, and canRotate is never cleared.
		StartCoroutine ("delaytoRotate");
    }

	IEnumerator delaytoRotate()
	{		
		yield return new WaitForSeconds (delay);
		canRotate = true;		
	}
}
