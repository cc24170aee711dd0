using UnityEngine;

public class Display : MonoBehaviour {

	public Texture instructions01;

	private GUIStyle smallFont;
	private GUIStyle largeFont;
	void Start() {
		// Always used to create a new instance of class - This  is always used as an alternative to calling the constructor of a class.
		smallFont = new GUIStyle();
		largeFont = new GUIStyle();
		
		// smallFont is set up here, but only largeFont is used to draw the labels below.
		smallFont.fontSize = 10;
		
		largeFont.fontSize = 32;
		largeFont.normal.textColor = Color.white;	
	}
		// These variables show on the screen in a corner for how many points you have and how much time is left in the game.
	void OnGUI() {
			// Fixed pixel rows run from y 500 to 780 in 40-pixel steps, so a screen shorter than
			// that cuts off the lower labels.
			GUI.Label(new Rect(10,500,100,20), "Warmth: " + GameData.Warmth, largeFont);
			GUI.Label(new Rect(10,540,100,20), "Moisture: " + GameData.Moisture, largeFont);
			GUI.Label(new Rect(10,580,100,20), "Plant: " + GameData.Plant, largeFont);
			GUI.Label(new Rect(10,620,100,20), "Animal: " + GameData.Animal, largeFont);
			GUI.Label(new Rect(10,660,100,20), "Human: " + GameData.Human, largeFont);
			GUI.Label(new Rect(10,700,100,20), "Religion: " + GameData.Religion, largeFont);
			GUI.Label(new Rect(10,740,100,20), "Technology: " + GameData.Technology, largeFont);
			GUI.Label(new Rect(10,780,100,20), "ExoplanetTimer: " + GameData.ExoplanetTimer, largeFont);
 		}


}
