using UnityEngine;

public class BiggerCity : MonoBehaviour {
public	Renderer	rend;
// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer>();
		rend.enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
			if(GameData.Human > 25000)		// If your Humans are greater than ___ than looks visible.
			{
				rend.enabled = true;
			}
			
			// At exactly 25000 neither branch runs, so the renderer keeps its last state.
			if(GameData.Human < 25000)		// If your Humans are less than ___ than look invisible.
			{
				rend.enabled = false;
			}
	}
}
