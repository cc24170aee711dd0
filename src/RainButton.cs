/*
 * On click, sets GameData.Rain to 1 if it was 2, otherwise to 2.
 */
using UnityEngine;

public class RainButton : MonoBehaviour
{

	void OnMouseDown()
	{
		
			if (GameData.Rain == 2) {
				GameData.Rain = 1;

			} else {
				GameData.Rain = 2;
			}
	}
}
