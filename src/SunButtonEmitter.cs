/*
 * Fades this light up toward 4 at 0.01 per frame while Sun is 1, and down toward 0 at 0.09 per
 * frame while Sun is 2; from 0, reaching 4 takes 400 frames.
 */
using UnityEngine;



public class SunButtonEmitter : MonoBehaviour
{
	private Light light;

	// Update is called once per frame
	void Update()
	{
		if (GameData.Sun == 1) {
			light = GetComponent<Light> ();
			if (light.intensity < 4F) {
				light.intensity = light.intensity + .01F;
			}
		}
		if (GameData.Sun == 2) {
			light = GetComponent<Light> ();
			if (light.intensity > 0F) {
				light.intensity = light.intensity - .09F;
			}
		}
	}
}
