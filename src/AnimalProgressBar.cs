using UnityEngine;

public class AnimalProgressBar: MonoBehaviour
{
	public Vector2 pos = new Vector2(20, 40);	// where the bar should be on screen
	public Vector2 size = new Vector2(60, 20);	// how big the bar should be
	public float barDisplay;			// current progress
public	Texture2D emptyTex;			// what the bar looks like with 0 progress
public	Texture2D fullTex;	

	void OnGUI()
		{		// draw the background:
		GUI.BeginGroup(new Rect(pos.x, pos.y, size.x, size.y));
		GUI.Box(new Rect(0, 0, size.x, size.y), emptyTex);
		
		// draw the filled-in part:
		GUI.BeginGroup(new Rect(0, 0, size.x * barDisplay, size.y));
		// The texture is drawn full size and clipped by the inner group, so a barDisplay of 0.5
		// shows the left half.
		GUI.Box(new Rect(0, 0, size.x, size.y), fullTex);
		GUI.EndGroup();
		
		GUI.EndGroup();

	}

	void Update() {
		// Warmth 0 gives an empty bar and Warmth 100 a full one; above 100 the outer group clips it
		// to full.
		barDisplay = GameData.Warmth * .01F;// the bar display is linked to the current Warmth.
	}
	
}
