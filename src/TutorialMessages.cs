/*
 * Drives the tutorial text. Start shows the welcome line and resets the shared step counter. Each
 * frame, Update shows the line for the current step, which TutorialMessageClick raises by one per
 * click. Step 28 loads the MainMenu scene. Step 0 has no case in Update, so the welcome line set
 * in Start stays until the first click.
 */
using UnityEngine;

public class TutorialMessages : MonoBehaviour
{
	/// <summary>
	/// Static, so TutorialMessageClick can change it without a reference to this object, and it
	/// keeps its value across scene loads; Start resets it.
	/// </summary>
	public static int MessageForPlayer = 0;
	// Use this for initialization
	void Start()
	{
		GetComponent<TextMesh> ().text = "Welcome to the YOU ARE GOD tutorial";
		// Needed because the static counter would otherwise carry over from an earlier run; e.g. a
		// leftover 28 would send the player straight back to MainMenu.
		MessageForPlayer = 0;
	}

	// Update is called once per frame
	void Update()
	{
		if (MessageForPlayer == 1) {
			GetComponent<TextMesh> ().text = "You have just created a planet";
		}
		if (MessageForPlayer == 2) {
			GetComponent<TextMesh> ().text = "If you care for it, life will grow...";
		}
		if (MessageForPlayer == 3) {
			// The \n breaks the line inside the TextMesh, so the text wraps at these points.
			GetComponent<TextMesh> ().text = "...and perhaps sentient life\n will develop";
		}
		if (MessageForPlayer == 4) {
			GetComponent<TextMesh> ().text = "Will they worship you?";
		}
		if (MessageForPlayer == 5) {
			GetComponent<TextMesh> ().text = "Only time will tell...";
		}
		if (MessageForPlayer == 6) {
			GetComponent<TextMesh> ().text = "Use the Sun to warm the\n planet and shed some light\n on things";
		}
		if (MessageForPlayer == 7) {
			GetComponent<TextMesh> ().text = "You can use the solar storm to \n quickly heat the planet";
		}
		if (MessageForPlayer == 8) {
			GetComponent<TextMesh> ().text = "If the planet is too hot,\n life can not develop";
		}
		if (MessageForPlayer == 9) {
			GetComponent<TextMesh> ().text = "Volcanoes may erupt\n and the world could burn";
		}
		if (MessageForPlayer == 10) {
			GetComponent<TextMesh> ().text = "Use rain to add some moisture\n and take the edge off the heat";
		}
		if (MessageForPlayer == 11) {
			GetComponent<TextMesh> ().text = "With a thunderstorm,\n the planet will become\n very wet very quickly";
		}
		if (MessageForPlayer == 12) {
			GetComponent<TextMesh> ().text = "If you use it too much,\n you could flood the planet";
		}
		if (MessageForPlayer == 13) {
			GetComponent<TextMesh> ().text = "Both of the storm events\n are helpful in the beginning,\n but beware";
		}
		if (MessageForPlayer == 14) {
			GetComponent<TextMesh> ().text = "Disaster could claim lives\n of plants, animals or humans";
		}
		if (MessageForPlayer == 15) {
			GetComponent<TextMesh> ().text = "If humans exist, however,\n it may help pursuade them of your\n Godly might";
		}
		if (MessageForPlayer == 16) {
			GetComponent<TextMesh> ().text = "The thermometer on the left\n will show the temperature of the planet";
		}
		if (MessageForPlayer == 17) {
			GetComponent<TextMesh> ().text = "Try to keep it in the green\n for an optimal environment for life\n to develop";
		}
		if (MessageForPlayer == 18) {
			GetComponent<TextMesh> ().text = "Once the planet has plants,\n animals can form";
		}
		if (MessageForPlayer == 19) {
			GetComponent<TextMesh> ().text = "Once the planet has animals,\n sentient life can form";
		}
		if (MessageForPlayer == 20) {
			GetComponent<TextMesh> ().text = "Once the planet has sentient life,\n religion can form";
		}
		if (MessageForPlayer == 21) {
			GetComponent<TextMesh> ().text = "Once the planet has religion,\n it can develop technology";
		}
		if (MessageForPlayer == 22) {
			GetComponent<TextMesh> ().text = "When technology is high enough,\n the people may be interested in space";
		}
		if (MessageForPlayer == 23) {
			GetComponent<TextMesh> ().text = "They may wish to colonize the moon,\n or even other planets";
		}
		if (MessageForPlayer == 24) {
			GetComponent<TextMesh> ().text = "If an exoplanet passes by,\n tap it to alert the people\n of your world";
		}
		if (MessageForPlayer == 25) {
			GetComponent<TextMesh> ().text = "Or let it go and allow them\n to continue to worship you";
		}
		if (MessageForPlayer == 26) {
			GetComponent<TextMesh> ().text = "They may fight each other\n for your favor,\n or lose faith in you entirely";
		}
		if (MessageForPlayer == 27) {
			GetComponent<TextMesh> ().text = "Have fun being God";
		}
		// Leaves the tutorial; because Start resets the counter, entering Tutorial1 again begins
		// at the welcome line.
		if (MessageForPlayer == 28) {
			Application.LoadLevel("MainMenu");
		}


		}
}
