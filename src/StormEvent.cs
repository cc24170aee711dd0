using UnityEngine;

/// <summary>
/// Shows the storm object only while Storm is 1; it starts hidden.
/// </summary>
public class StormEvent : MonoBehaviour
{
	public Renderer rend;
	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer> ();
		rend.enabled = false;
	}

	// Update is called once per frame
	void Update()
	{
		if (GameData.Storm == 2) {
			rend.enabled = false;
		}

		if (GameData.Storm == 1) {

			rend.enabled = true;
		}
	}
		}
