using UnityEngine;

public class KunaiRotation : MonoBehaviour {
	public float xSpeed;
	public float ySpeed;
	public float zSpeed;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Each speed is in degrees per second about this object's own axis.
		transform.Rotate (xSpeed * Time.deltaTime, ySpeed * Time.deltaTime, zSpeed * Time.deltaTime);
	}
}
