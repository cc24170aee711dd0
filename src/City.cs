using UnityEngine;

public class City : MonoBehaviour {
public	Renderer	rend;
public	float		HumanLvl;

	// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer>();
		rend.enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
			if(GameData.Human > HumanLvl)		// If your Humans are greater than ___ than looks visible.
			{
				rend.enabled = true;
			}
			
			// When Human equals HumanLvl exactly, neither test matches and the last state holds.
			if(GameData.Human < HumanLvl)		// If your Humans are less than ___ than look invisible.
			{
				rend.enabled = false;
			}
	}
}
