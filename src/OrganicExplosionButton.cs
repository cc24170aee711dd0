/*
 * Toggles GameData.OrganicExplosion between 1 and 2; each switch to 2 adds 1000 to Plant.
 */
using UnityEngine;

public class OrganicExplosionButton : MonoBehaviour
{

	void OnMouseDown()
	{
		
			if (GameData.OrganicExplosion == 1) {
				GameData.OrganicExplosion = 2;
				GameData.Plant = GameData.Plant + 1000;

			} else {
				GameData.OrganicExplosion = 1;
			}
	}
}
