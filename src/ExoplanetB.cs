using UnityEngine;

public class ExoplanetB : MonoBehaviour {
public	float		PlanetTimer;
	
	// Update is called once per frame
	void Update () {
			
			if(GameData.Technology > 485)		// If your technology is greater than ___ than activate the Exoplanet
			{
				// This counts frames, not seconds, and only while Technology is above 485; 1500
				// frames is about 25 seconds at 60 fps.
				PlanetTimer = PlanetTimer + 1;
				transform.Translate(Time.deltaTime*0.5f, 0, 0, Camera.main.transform);	//This is the speed setting of the Exoplanet's movement!
			}
			
			if(PlanetTimer > 1500)				// Delete the Exoplanet after ___ frames have passed
			{
				Destroy(transform.gameObject);
			}
	}
	
		void OnMouseDown()						// The mouse click to search and find the new Exoplanet
	{ 
		// After this, GameData counts ExoplanetBTimer up every frame.
		GameData.ExoplanetBSighted = 1;
	}
}
