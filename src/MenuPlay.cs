/*
 * On click, copies the seven saved PlayerPrefs values into GameData and then loads the Space1
 * scene; a key that was never saved reads as 0, because GetInt defaults to 0.
 */
using UnityEngine;

public class MenuPlay : MonoBehaviour
{
	void OnMouseDown()
	{
		GameData.Warmth = PlayerPrefs.GetInt ("SaveWarmth");
		GameData.Moisture = PlayerPrefs.GetInt ("SaveMoisture");
		GameData.Plant = PlayerPrefs.GetInt ("SavePlant");
		GameData.Animal = PlayerPrefs.GetInt ("SaveAnimal");
		GameData.Human = PlayerPrefs.GetInt ("SaveHuman");
		GameData.Religion = PlayerPrefs.GetInt ("SaveReligion");
		GameData.Technology = PlayerPrefs.GetInt ("SaveTechnology");
		Application.LoadLevel("Space1");
	}
}
