using UnityEngine;

public class Animals : MonoBehaviour {
public	Renderer	rend;
public	float		AnimalLvl;
	// Use this for initialization
	void Start () {
		rend = GetComponent<Renderer>();
		// Visible until the first Update decides.
		rend.enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
			if(GameData.Animal > AnimalLvl)		// If your Animals are greater than ___ than looks visible.
			{
				rend.enabled = true;
			}
			
			// When Animal equals AnimalLvl exactly, neither test matches and visibility stays as
			// it was.
			if(GameData.Animal < AnimalLvl)		// If your Animals are less than ___ than look invisible.
			{
				rend.enabled = false;
			}
	}
}
