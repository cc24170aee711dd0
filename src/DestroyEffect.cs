using UnityEngine;

public class DestroyEffect : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Z) || Input.GetKeyDown (KeyCode.X) || Input.GetKeyDown (KeyCode.C))  {			//	If the 'Z', 'X' or 'C' keys are hit this effect is destroyed
			// This removes the whole GameObject, so its other components go with it.
			Destroy(gameObject);
		}
	}
}
