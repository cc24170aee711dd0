/*
 * On click, pushes its rigidbody along -forward and enables gravity.
 */
using UnityEngine;

public class MouseClick : MonoBehaviour
{
	


	void OnMouseDown()
	{
		GetComponent<Rigidbody> ().AddForce (-transform.forward * 500);
		GetComponent<Rigidbody> ().useGravity = true;
		Debug.Log ("Clicked it");	
	}
}
