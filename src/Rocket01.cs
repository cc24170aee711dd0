using UnityEngine;

/// <summary>
/// While the rocket is fired, it pitches at -50 degrees per second.
/// </summary>
public class Rocket01 : MonoBehaviour
{

	// Update is called once per frame
	void Update()
	{
		if (GameData.Rocket01 == 1) {

			transform.Rotate (-50 * Time.deltaTime, 0, 0);

			Debug.Log ("FIRE ROCKET!");
		}
		}
}
