/*
 * Shows its renderer when GameData.Technology exceeds TechLvl and hides it when below; at exactly
 * TechLvl the current state stays.
 */
using UnityEngine;

public class Satellite : MonoBehaviour
{
	public Renderer rend;
    public float TechLvl;

	// Use this for initialization
	void Start()
	{
		rend = GetComponent<Renderer> ();
		rend.enabled = true;
    }

    void Update()
    {
			if (GameData.Technology > TechLvl) {
				rend.enabled = true;
			}

			if (GameData.Technology < TechLvl) {
				rend.enabled = false;
			}
}
}
