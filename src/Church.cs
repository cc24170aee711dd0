using UnityEngine;

public class Church : MonoBehaviour {
public	Renderer	rend;
public	float		ReligionLvl;

	// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer>();
		rend.enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
			if(GameData.Religion > ReligionLvl)		// If your Religion is greater than ___ than looks visible.
			{
				rend.enabled = true;
			}
			
			// When Religion equals ReligionLvl exactly, neither test matches and visibility stays
			// as it was.
			if(GameData.Religion < ReligionLvl)		// If your Religion is less than ___ than look invisible.
			{
				rend.enabled = false;
			}
	}
}
