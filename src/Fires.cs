using UnityEngine;

public class Fires : MonoBehaviour {
public	Renderer	rend;
public	float		HumanLvl01;
public	float		HumanLvl02;
// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer>();
		rend.enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
			if(GameData.Human > HumanLvl01)		// If your Humans are greater than ___ than looks visible.
			{
				rend.enabled = true;
			}
			
			// Where both tests pass, the later hide wins; where neither passes, the last state
			// holds.
			if(GameData.Human < HumanLvl02)		// If your Humans are less than ___ than look invisible.
			{
				rend.enabled = false;
			}
	}
}
