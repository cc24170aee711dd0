/*
 * Shows event headlines through a GUIText. Start sets a default line, and each frame Update checks
 * GameData values. For each match it starts ShowMessage, which sets and shows the text, waits,
 * then hides it. Coroutines started later in the same frame overwrite the text set by earlier
 * ones.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using System.Collections;

public class Messages2 : MonoBehaviour
{


	// Use this for initialization
	void Start()
	{
		GetComponent<GUIText> ().text = "- What's going on in the world right now -";
	}
	// Update is called once per frame
	void Update()
	{
		// Sets the text without enabling the GUIText, so it shows only if the component is already
		// visible.
		if (GameData.Warmth == 0) {
			GetComponent<GUIText> ().text = "- It's a cold, cold world -";
		}

		// A check that stays true starts a new coroutine every frame, and each one hides the text
		// when its own delay ends.
		if (GameData.Moisture == 250) {
			StartCoroutine(ShowMessage("- Single celled organisms have a chance -", 2.0F));
		}

		if (GameData.Plant == 10) {
			StartCoroutine(ShowMessage("- The first plants have appeared -", 2.0F));
		}

		if (GameData.Animal == 10) {
			StartCoroutine(ShowMessage("- The animals have began to take over the planet -", 2.0F));
		}

		if (GameData.Human == 10) {
			StartCoroutine(ShowMessage("- Uprights are talking over the land -", 2.0F));
		}

		if (GameData.Religion == 10) {
			StartCoroutine(ShowMessage("- Is this all there is? -", 2.0F));
		}

		if (GameData.Technology == 10) {
			StartCoroutine(ShowMessage("- Science! -", 2.0F));
		}

		if (GameData.MoonBase == 1) {
			StartCoroutine(ShowMessage("- A moonbase has appeared -", 2.0F));
		}

		if (GameData.MoonBase == 2) {
			StartCoroutine(ShowMessage("- The people have improved their moonbase -", 2.0F));
		}

		if (GameData.MoonBase == 3) {
			StartCoroutine(ShowMessage("- The moonbase is at full capacity -", 2.0F));
		}

		if (GameData.Sun == 5) {
			StartCoroutine(ShowMessage("- A little sunshine to warm things up -", 2.0F));
		}

		if (GameData.Rain == 1) {
			StartCoroutine(ShowMessage("- A cool rain shower -", 2.0F));
		}

		if (GameData.Storm == 1) {
			StartCoroutine(ShowMessage("- Brace yourselves -", 2.0F));
		}

		if (GameData.SolarStorm == 1) {
			StartCoroutine(ShowMessage("- It's about to get hot -", 5.0F));
		}
				
		if (GameData.Rocket01 == 1) {
			StartCoroutine(ShowMessage("- Oh no . . . -", 2.0F));
		}
	}

	/// <summary>
	/// Hides the text after the delay even if a later call has replaced it meanwhile.
	/// </summary>
	IEnumerator ShowMessage(string message, float delay)
	{
		GetComponent<GUIText> ().text = message;
		GetComponent<GUIText> ().enabled = true;
		yield return new WaitForSeconds (delay);
		GetComponent<GUIText> ().enabled = false;
	}
}
