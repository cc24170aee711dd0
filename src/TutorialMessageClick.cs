/*
 * On click, advances the shared tutorial step counter by one.
 */
using UnityEngine;

public class TutorialMessageClick : MonoBehaviour
{
	void OnMouseDown()
	{
		TutorialMessages.MessageForPlayer = TutorialMessages.MessageForPlayer + 1;	
	}
}
