/*
 * Brightens this light by 0.01 per frame while SolarStorm is 1, counting frames, and dims it by
 * 0.21 per frame while SolarStorm is 2.
 */
using UnityEngine;

public class SolarStormEvent : MonoBehaviour
{

	public static int ActiveSolarStorm = 0;
	private Light light;
	// Update is called once per frame
	void Update()
	{
		if (GameData.SolarStorm == 1) {
			light = GetComponent<Light> ();
			light.intensity = light.intensity + .01F;
			ActiveSolarStorm = ActiveSolarStorm + 1;
		}
		if (GameData.SolarStorm == 2) {
			light = GetComponent<Light> ();
			if (light.intensity > 0F) {
				light.intensity = light.intensity - .21F;
			}
		}
		Active();
	}

	void Active()
	{
		// Exact match at 700: by then the storm has added 7.0 intensity, and it switches off here.
		if (ActiveSolarStorm == 700) {
			GameData.SolarStorm = 2;
			ActiveSolarStorm = 0;
		}
	}
}
