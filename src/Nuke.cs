/*
 * Counts frames up to 200. Once past 99 frames, touching a HomePlanet-tagged trigger spawns
 * spawnedObject here and destroys this object.
 */
using UnityEngine;

public class Nuke : MonoBehaviour
{
	public GameObject spawnedObject;
	public float StartTimer;

	void Start()
	{
	}

	void Update()
	{

		if (StartTimer < 200) {
			StartTimer = StartTimer + 1;	
		}
	}
	
void OnTriggerEnter(Collider hit)
	{
		if (StartTimer > 99) {
			if (hit.gameObject.tag == "HomePlanet")
			{
				Instantiate (spawnedObject, this.transform.position, Quaternion.identity);

				Destroy (transform.gameObject);
			}
		}
}
}
