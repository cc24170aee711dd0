using UnityEngine;

/// <summary>
/// Shows the volcano once Warmth passes HeatLVL; it is left unchanged when they are equal.
/// </summary>
public class Volcanism : MonoBehaviour
{

	public Renderer rend;
    public float HeatLVL;

	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
	}

	// Update is called once per frame
	void Update()
	{
		if (GameData.Warmth > HeatLVL) {
			rend.enabled = true;
		}

		if (GameData.Warmth < HeatLVL) {
			rend.enabled = false;
		}
	}
	}
