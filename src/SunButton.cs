/*
 * Toggles Sun between 1 and 2, setting SunEffects to 1 for Sun 1 and to 0 for Sun 2; both branches
 * log Warmth.
 */
using UnityEngine;

public class SunButton : MonoBehaviour
{

	void OnMouseDown()
	{
		
			if (GameData.Sun == 1) {
				GameData.Sun = 2;
				GameData.SunEffects = 0;
				Debug.Log (GameData.Warmth);
				Debug.Log ("More Sun!");

			} else {
				GameData.Sun = 1;
				GameData.SunEffects = 1;
				Debug.Log (GameData.Warmth);
				Debug.Log ("More Sun!");
			}
		}
}
