using UnityEngine;

/// <summary>
/// Fades the menu background in once Timer frames have passed.
/// </summary>
public class MenuBackground : MonoBehaviour
{
	public SpriteRenderer bkg;
	public float AlphaGrow;
	public float AmountGrow;
	public float Timing = 0F;
	public float Timer;
	// Use this for initialization
	void Start()
	{
		 

	}

	// Update is called once per frame
	void Update()
	{
		
		// Counts frames, not seconds, so the fade delay depends on frame rate.
		Timing = Timing + 1F;

		// Alpha can pass 1 by up to one AmountGrow step before the growth stops.
		if (Timing > Timer && AlphaGrow < 1F) {
			AlphaGrow = AlphaGrow + AmountGrow;
		bkg.color = new Color(1F, 1F, 1F, AlphaGrow);
			}
	}
}
