/*
 * Each frame, stops particle emission while SolarStorm is 2 and starts it while SolarStorm is 1;
 * other values leave it unchanged.
 */
using UnityEngine;

public class SolarStormEmitter : MonoBehaviour
{

	// Update is called once per frame
	void Update()
	{
		if (GameData.SolarStorm == 2) {
			gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}

		if (GameData.SolarStorm == 1) {
			gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
}
