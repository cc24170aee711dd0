/*
 * Rotates the object and picks one of nine textures each frame from the shared Warmth and Plant
 * values.
 */
using UnityEngine;

public class EarthStuff : MonoBehaviour {
public	Texture[] textures;
public	int currentTexture;


	void Update () 
	{
			transform.Rotate(0, 5 * Time.deltaTime, 0); 
		
		// Each match overwrites the one before, so the last true test wins: Plant 300 with Warmth
		// 150 ends on index 5.
		if(GameData.Warmth < 50)
		{
			currentTexture = 0;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		if(GameData.Plant > 0 && GameData.Warmth < 100)
		{
			currentTexture = 1;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		// Warmth from 100 to 200 with Plant at most 50 matches no test, so the texture stays as
		// before.
		if(GameData.Plant > 0 && GameData.Warmth > 200)
		{
			currentTexture = 2;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		if(GameData.Plant > 50)
		{
			currentTexture = 3;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		if(GameData.Plant > 150)
		{
			currentTexture = 4;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		if(GameData.Plant > 250)
		{
			currentTexture = 5;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		if(GameData.Plant > 500)
		{
			currentTexture = 6;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		if(GameData.Plant > 750)
		{
			currentTexture = 7;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}
		
		// Runs last, so Warmth above 1500 overrides every Plant stage.
		if(GameData.Warmth > 1500)
		{
			currentTexture = 8;
			GetComponent<Renderer>().material.mainTexture = textures[currentTexture];
			
		}

	}
}
