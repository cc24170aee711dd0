using UnityEngine;

//This script is meant to be attached to your camera

public class CameraZoom : MonoBehaviour
{
	public int min;								//Minimum camera field of view
	public int max;								//Maximun camera field of view
	public float zoomSpeed = 20.0f;				//Speed of zooming in/out


void Start ()
	{
		
	}
	  

	void Update ()
	{
		float scroll = Input.GetAxis ("Mouse ScrollWheel");		//returns the value of mousewheel roll
		
		//When the mousewheel value is not 0:
		
		if (scroll != 0) {
				
			//mousewheel zoom
			
			GetComponent<Camera>().fieldOfView = Mathf.Clamp(GetComponent<Camera>().fieldOfView + 
				scroll * zoomSpeed, min, max);
			GetComponent<Camera>().fieldOfView= Mathf.Clamp( GetComponent<Camera>().fieldOfView, min, max);
			
	
			} 
	}
	
}
