/*
 * Chooses one status line for a TextMesh each frame from GameData, using static state shared by
 * every instance. A run of checks sets WhatMessage; later matches override earlier ones, so
 * Rocket01 outranks all others, and any match also switches the frame timer on. The timer counts
 * frames while it is on and, after passing 300, resets the message to 0, the default line. That
 * reset only holds once no check still matches, because the checks run after it in the same frame.
 */
using System;
using UnityEngine;

public class MessagesToGod : MonoBehaviour
{
	
    /// <summary>
    /// Message code from 0 to 16; the final block maps each code to its text, and any other value
    /// leaves the text unchanged.
    /// </summary>
    public static int WhatMessage = 0;
	public static int MessageTimerOnOff;
	/// <summary>
	/// Frames counted since the timer was switched on; each active instance's Update adds one.
	/// </summary>
	public static int MessageTimer;

	// Update is called once per frame
	void Update()
	{
		if (MessageTimerOnOff == 1) {
			MessageTimer++;
		}

		// E.g. starting from 0, the 301st counted frame gives 301 and clears all three fields.
		if (MessageTimer > 300) {
			MessageTimerOnOff = 0;
			WhatMessage = 0;
			MessageTimer = 0;
		}

		// Moisture of exactly 200 matches neither inner check, so no message is chosen here.
		if (GameData.Warmth == 10) {
			if (GameData.Moisture < 200) {
				WhatMessage = 1;
				MessageTimerOnOff = 1;
			}

			if (GameData.Moisture > 200) {
				WhatMessage = 2;
				MessageTimerOnOff = 1;
			}
		}

		if (GameData.Moisture == 250) {
			WhatMessage = 3;
			MessageTimerOnOff = 1;
		}

		if (GameData.Plant == 10) {
			WhatMessage = 4;
			MessageTimerOnOff = 1;
		}

		if (GameData.Animal == 10) {
			WhatMessage = 5;
			MessageTimerOnOff = 1;
		}

		if (GameData.Human == 10) {
			WhatMessage = 6;
			MessageTimerOnOff = 1;
		}

		if (GameData.Religion == 10) {
			WhatMessage = 7;
			MessageTimerOnOff = 1;
		}

		if (GameData.Technology == 10) {
			WhatMessage = 8;
			MessageTimerOnOff = 1;
		}

		if (GameData.MoonBase == 1) {
			WhatMessage = 9;
			MessageTimerOnOff = 1;
		}

		if (GameData.MoonBase == 2) {
			WhatMessage = 10;
			MessageTimerOnOff = 1;
		}

		if (GameData.MoonBase == 3) {
			WhatMessage = 11;
			MessageTimerOnOff = 1;
		}

		if (GameData.Sun == 5) {
			WhatMessage = 12;
			MessageTimerOnOff = 1;
		}

		if (GameData.Rain == 1) {
			WhatMessage = 13;
			MessageTimerOnOff = 1;
		}

		if (GameData.Storm == 1) {
			WhatMessage = 14;
			MessageTimerOnOff = 1;
		}

		if (GameData.SolarStorm == 1) {
			WhatMessage = 15;
			MessageTimerOnOff = 1;
		}

		if (GameData.Rocket01 == 1) {
			WhatMessage = 16;
			MessageTimerOnOff = 1;
		}


		// The text is written from the final code, after all checks have run, so only the winning
		// message is shown.
		if (WhatMessage == 0) {
			GetComponent<TextMesh> ().text = "- The planet needs your care -";
		}

		if (WhatMessage == 1) {
			GetComponent<TextMesh> ().text = "- It's a cold, dry world -";
		}

		if (WhatMessage == 2) {
			GetComponent<TextMesh> ().text = "- It's a cold, cold world -";
		}

		if (WhatMessage == 3) {
			GetComponent<TextMesh> ().text = "- Single celled organisms have a chance -";
		}

		if (WhatMessage == 4) {
			GetComponent<TextMesh> ().text = "- The first plants have appeared -";
		}

		if (WhatMessage == 5) {
			GetComponent<TextMesh> ().text = "- The animals have begun to take over the planet -";
		}

		if (WhatMessage == 6) {
			GetComponent<TextMesh> ().text = "- Uprights are taking over the land -";
		}

		if (WhatMessage == 7) {
			GetComponent<TextMesh> ().text = "- Is this all there is? -";
		}

		if (WhatMessage == 8) {
			GetComponent<TextMesh> ().text = "- Science! -";
		}

		if (WhatMessage == 9) {
			GetComponent<TextMesh> ().text = "- A moonbase has appeared -";
		}

		if (WhatMessage == 10) {
			GetComponent<TextMesh> ().text = "- The people have improved their moonbase -";
		}

		if (WhatMessage == 11) {
			GetComponent<TextMesh> ().text = "- The moonbase is at full capacity -";
		}

		if (WhatMessage == 12) {
			GetComponent<TextMesh> ().text = "- A little sunshine to warm things up -";
		}

		if (WhatMessage == 13) {
			GetComponent<TextMesh> ().text = "- A cool rain shower -";
		}

		if (WhatMessage == 14) {
			GetComponent<TextMesh> ().text = "- Brace yourselves -";
		}

		if (WhatMessage == 15) {
			GetComponent<TextMesh> ().text = "- It's about to get hot -";
		}

		if (WhatMessage == 16) {
			GetComponent<TextMesh> ().text = "- Oh no . . . -";
		}

	}

	}
