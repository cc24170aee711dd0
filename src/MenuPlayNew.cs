/*
 * On click, deletes the seven save keys, so a later MenuPlay load reads each as 0, then loads
 * Space1; GameData itself is not reset here.
 */
using UnityEngine;

public class MenuPlayNew : MonoBehaviour
{
	void OnMouseDown()
	{
        PlayerPrefs.DeleteKey ("SaveWarmth");
		PlayerPrefs.DeleteKey ("SaveMoisture");
		PlayerPrefs.DeleteKey ("SavePlant");
		PlayerPrefs.DeleteKey ("SaveAnimal");
		PlayerPrefs.DeleteKey ("SaveHuman");
		PlayerPrefs.DeleteKey ("SaveReligion");
		PlayerPrefs.DeleteKey ("SaveTechnology");	

		Application.LoadLevel("Space1");
	}
}
