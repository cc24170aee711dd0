/*
 * Toggles Storm between 1 and 2; switching to 2 adds 100 Moisture and sets StormEffects to 1,
 * while switching to 1 clears it.
 */
using UnityEngine;

public class StormButton : MonoBehaviour
{

	void OnMouseDown()
	{
		
			if (GameData.Storm == 1) {
				GameData.Storm = 2;
				GameData.Moisture = GameData.Moisture + 100;
				GameData.StormEffects = 1;
				Debug.Log (GameData.Storm);
				Debug.Log ("Storm!");

			} else {
				GameData.Storm = 1;
				GameData.StormEffects = 0;
			}
		}
}
