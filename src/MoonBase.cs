using UnityEngine;

/// <summary>
/// Shows this piece of the moon base once GameData.MoonBase passes BaseLevel.
/// </summary>
public class MoonBase : MonoBehaviour
{
	public Renderer rend;
	public float BaseLevel;

	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
	}

	// Update is called once per frame
	void Update()
	{
		// When MoonBase equals BaseLevel exactly, visibility is left as it was.
		if (GameData.MoonBase > BaseLevel) {
			rend.enabled = true;
		}

		if (GameData.MoonBase < BaseLevel) {
			rend.enabled = false;
		}
	}
	}
