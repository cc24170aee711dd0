/*
 * While Rain is 1, adds 1 Moisture per frame for 300 frames, then sets Rain to 2 and resets the
 * shared counter.
 */
using UnityEngine;

public class RainEvent : MonoBehaviour
{

public static int ActiveRain = 0;
	// Update is called once per frame
	void Update()
	{
		if (GameData.Rain == 1) {
			if (ActiveRain == 300) {
				GameData.Rain = 2;
			ActiveRain = 0;
		} else { 
				ActiveRain = ActiveRain + 1;
				GameData.Moisture = GameData.Moisture +1;
			}
		}
		}

}
