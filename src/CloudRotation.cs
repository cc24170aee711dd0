using UnityEngine;
using ProgressBar;

public class CloudRotation : MonoBehaviour {
	public float planetSpeedRotation = 3;		//	This variable can be set to change the speed of the planets' rotation
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Scaled by deltaTime, so the speed is in degrees per second rather than per frame.
		transform.Rotate (Vector3.up * Time.deltaTime * planetSpeedRotation);
	}
}
