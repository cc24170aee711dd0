using UnityEngine;

/// <summary>
/// Sets the light to a fixed 1.1 for Sun 1 and 0 for Sun 2, with no fade.
/// </summary>
public class Sunlight : MonoBehaviour
{

	// Update is called once per frame
	void Update()
	{
		if (GameData.Sun == 1) {
			GetComponent<Light> ().intensity = 1.1F;
		}
		if (GameData.Sun == 2) {
			GetComponent<Light> ().intensity = 0F;
		}
	
	}
}
