/*
 * Spins the object slowly and picks one of two textures by the shared Warmth.
 */
using UnityEngine;

public class Clouds : MonoBehaviour {
public	Texture[] textures;
public	int currentTexture;

	void Update () 
	{
			transform.Rotate(0, 1 * Time.deltaTime, 0); 

		if(GameData.Warmth < 1000)
		{
			currentTexture = 0;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		// At Warmth exactly 1000 neither branch runs and the last texture stays.
		if(GameData.Warmth > 1000)
		{
			currentTexture = 1;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
	}
}
