/*
 * Picks one of three textures from GameData.Warmth each frame; the checks run in rising order, so
 * the last one that passes wins.
 */
using UnityEngine;

public class Thermometer : MonoBehaviour
{
	public Texture[] textures;
	public int currentTexture;

	// Update is called once per frame
	void Update()
	{
		// E.g. Warmth 150 passes the first two checks and ends on texture 1; a Warmth below 0 sets
		// no texture at all.
		if (GameData.Warmth > -1) {
			currentTexture = 0;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Warmth > 100) {
			currentTexture = 1;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		if (GameData.Warmth > 200) {
			currentTexture = 2;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
		}
		}
}
