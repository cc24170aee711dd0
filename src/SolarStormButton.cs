/*
 * Toggles SolarStorm between 1 and 2; starting a storm also clears SolarStormEvent's shared frame
 * counter.
 */
using UnityEngine;

public class SolarStormButton : MonoBehaviour
{

	void OnMouseDown()
	{
		
			if (GameData.SolarStorm == 1) {
				GameData.SolarStorm = 2;

			} else {
				GameData.SolarStorm = 1;
			SolarStormEvent.ActiveSolarStorm = 0;
			}
	}
}
