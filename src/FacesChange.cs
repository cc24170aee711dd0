using UnityEngine;

public class FacesChange : MonoBehaviour {
		
		public Texture[] textures;
		public int currectTexture;
		
		void Start () 
		{
				
		}
		  

		void Update () 
		{
				if( Input.GetKeyDown(KeyCode.K) )			//	If the 'K' key is hit it changes the Melees skins with every single click
				{
					currectTexture++;					
					// Wraps back to the first texture after the last; an empty array throws on the
					// modulo.
					currectTexture %= textures.Length;
					GetComponent<Renderer>().material.mainTexture = textures[currectTexture];
				}
		}
}
