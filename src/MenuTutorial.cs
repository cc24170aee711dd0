/*
 * On click, loads the Tutorial1 scene.
 */
using UnityEngine;

public class MenuTutorial : MonoBehaviour
{
	
	void OnMouseDown()
	{
        Application.LoadLevel ("Tutorial1");
	}
}
