using UnityEngine;

public class GodRays : MonoBehaviour
{
	void Update()
		{
		// Any SunEffects value other than 0 or 1 leaves emission as it was.
		if (GameData.SunEffects == 0)
			{
			GetComponent<ParticleSystem>().enableEmission = false;	//	This one is for turning God Rays off.
			}
		
		if (GameData.SunEffects == 1)
			{
			GetComponent<ParticleSystem>().enableEmission = true;	//	This one is for turning God Rays on.
			}
		
    	}
	
}
