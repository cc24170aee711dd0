/*
 * On click, sets GameData.Rocket01 to 1 and logs it.
 */
using UnityEngine;

public class TestButtonButton : MonoBehaviour
{

	void OnMouseDown()
	{
			GameData.Rocket01 = 1;
		Debug.Log ("FIRE ROCKET!");
	}
}
