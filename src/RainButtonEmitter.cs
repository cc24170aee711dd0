using UnityEngine;

/// <summary>
/// Mirrors GameData.Rain on the particle emitter. A value of 0 leaves emission unchanged.
/// </summary>
public class RainButtonEmitter : MonoBehaviour
{

	// Update is called once per frame
	void Update()
	{
		if (GameData.Rain == 2) {
			gameObject.GetComponent<ParticleSystem>().enableEmission = false;
		}

		if (GameData.Rain == 1) {
			gameObject.GetComponent<ParticleSystem>().enableEmission = true;
		}
	}
}
