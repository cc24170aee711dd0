using UnityEngine;

/// <summary>
/// Shows the city only above 50000 humans; it is left unchanged at exactly 50000.
/// </summary>
public class SuperCity : MonoBehaviour
{
	public Renderer rend;

	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
	}

	// Update is called once per frame
	void Update()
	{
		if (GameData.Human > 50000) {
			rend.enabled = true;
		}

		if (GameData.Human < 50000) {
			rend.enabled = false;
		}
	}
}
