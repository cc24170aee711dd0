/*
 * Each frame, stops particle emission while Storm is 2 and starts it while Storm is 1; other
 * values leave it unchanged.
 */
using UnityEngine;

public class StormButtonEmitter : MonoBehaviour
{

	// Update is called once per frame
	void Update()
	{
		if (GameData.Storm == 2) {
			gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}

		if (GameData.Storm == 1) {
			gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
	}
