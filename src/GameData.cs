using UnityEngine;

/// <summary>
/// All state is static and shared by every script; the counters are ints.
/// </summary>
public class GameData : MonoBehaviour {				//Setting the GameData parameter that has only a number that changes.
public	static int	Warmth 	;						// These numbers are set up to keep from going under 0 and become negative
public 	static int	Moisture;						// The int, Rain and Storm numbers are being set up to start off on the wrong number
public	static int 	Plant;							// which allows player to use the numbers to cause rain or stop rain, depending on the player.
public 	static int 	Animal;							// These numbers are also used for activating various auras and objects in scene.
public 	static int	Human;
public	static int 	Religion;
public 	static int 	Technology;
public	static int	MoonBase;
public	static int	ExoplanetSighted;
public	static int	ExoplanetBSighted;
public	static int	RainEffects;
public	static int	StormEffects;
public	static int	SunEffects;
public	static int	Rocket01	;
public	static int	ExoplanetTimer;
public	static int 	ExoplanetBTimer;
 	float nextFrame = 1;				//for the timestep of game Data.

	public	float 	period = 1;			//this is how fast the time step is in game Data.
	
	/// <summary>
	/// The flags treat 1 as on and 2 as off; any other value matches neither branch.
	/// </summary>
	public static int	Sun = 2		;	//if Sun and Rain is on 1 it makes it rain
 	public static int 	Rain = 2	;	//if Sun and Storm are on 1 it makes the storms stop
	public static int	Storm = 2	;	//if SolarStorm is on 1 it adds sun to Warmth and activated the magnetic physics
	public static int	SolarStorm = 2;	//This adds a high number when the island is collected
	public static int	OrganicExplosion = 2	;	//Not used

	void Start () {
			
			// Doubles whatever Moisture holds when this Start runs, so 0 stays 0.
			Moisture = MultiTwo(Moisture);			//I set up a method that doubles a number.
			Debug.Log(Moisture);					//For logging a message in the console!
			Debug.Log(Animal);	
	}
	
	int MultiTwo(int number){				// Just making a method for sending an integer, changing it and then outputting the new changed integer
		return number * 2;
	}
	
	// Update is called once per frame		//Setting up the numbers for the changes in game
	void Update () 
	{
// One simulation step runs at most once per period seconds, and a frame slower than period still
// gives only one step.
if (Time.time > nextFrame) {			// This runs what is inside the bracket once every period
			// This schedules from the current time, so late frames push later steps back instead
			// of catching up.
			nextFrame = Time.time + period;				// This makes the period possible to closely measure in time units.
			if(Sun == 1){										// If Sun is 1
				Warmth ++;										// Warmth ++ ;but
			}
			// Warmth above 10 loses 10 per step, so 15 becomes 5 and stays there; this line never
			// makes it negative.
			if(Sun == 2 && SolarStorm == 2 && Warmth > 10){		// If Sun and SolarStorm are 2 and whatever is left of your warmth is above 10:
				Warmth -= 10;									// Decrease Warmth by 10!
			} 
			
			// Moisture drains down to 1, not 0.
			if(Moisture > 1){									// If Moisture is greater than 1
				Moisture--;										// Moisture starts to go down.
			}
			if (Rain == 1){										// If Rain is on:
				Moisture ++;									// Moisture falls from the sky!
				// Rain cools only while Warmth is above 50, so 60 drops to 35.
				if(Warmth > 50){								// But if Warmth is greater than 50
					Warmth -= 25;								// Warmth drops by 25 (cold)
				}
			}
			
			if (Storm == 1){									// But if Storm is on
				Moisture += 2;									// Moisture grows by 2!
			}
			
			// At exactly Warmth 10, Plant neither grows nor dies.
			if (Warmth > 10 && Moisture > 200){					// If Warmth is great than 10 and Moisture is greater than 200:
				Plant ++;										// Plant blossoms!
			}
			
			if (Warmth < 10 && Plant > 0) {						// If Warmth is less than 10 and Plant is greater than 0:
				Plant--;										// Warmth would then slowly shut down plant.
			}
			
			// The chain follows one pattern: each level grows above its threshold and shrinks
			// below it, and holds at exactly 100 or 50.
			if (Plant > 100) {									// If Plant is greater than 100:
				Animal ++;										// Animal would then hop into the scene.
			}
			
			if (Plant < 100 && Animal > 0) {					// If Plant is less than 100 and Animal is greater than 0:
				Animal--;										// Plant would then slowly shut down animal
			}
			
			if (Animal > 50) {									// If Animal is greater than 50:
				Human ++;										// Human begins his celebration
			}
				
			if (Animal < 50 && Human > 0) {						// If Animal is less than 50 and Human is greater than 0:
				Human--;										// Animal would then slowly shut down Human.
			}
				
			// This repeats every step while the timer is over 5000, and nothing here stops Human
			// going below zero.
			if (ExoplanetTimer > 5000){								// If ExoplanetTimer is greater than 5000 for a loss of Humans
				Human -= 100;
			}
			
			if (ExoplanetBTimer > 5000){								// If ExoplanetBTimer is greater than 5000 for a loss of Humans
				Human -= 100;
			}
			
			if (Human > 100) {									// If Human is greater than 100:
				Religion ++;									// Religion grows with the existence of Human
			}
			
			if (Human < 100 && Religion > 0)  {					// IF Human is less than 100 and Religion is greater than 0:
				Religion --;									// Human will need Religion to mature later.
			}
			
			// When Technology is above Religion, Religion loses one more point per step.
			if(Religion > 0  && Technology > Religion){			// This is for a negative number generator, so Technology can win! :)
				Religion --;
			}
			
			if (Human > 100)  {									// If Human is greater than 100: 
				if(Religion > 100)  {							//	if Religion is greater than 100
				Technology ++;									// Technology can grow from Religion itself as well as being a watcher of Human01 & Human02
				}
				
				// With Human above 100, Technology above 100 gains 1 more per step and Religion
				// loses 1.
				if(Technology > 100)  {							// If Technology is greater than 100
				Technology ++;									// Technology grows with its own existence as in building off its original success.
				Religion --;									// But it also destroys Religon...the opressor and digestor of humans.
				}
			}
			
			if(Technology > 100 &&
			Religion > Technology){								// I had to test my code out, so here is the test:
				// Nothing here resets Rocket01 once it is set.
				Rocket01 = 1;									// Humans can send out rockets if technology is above 100 and religion is greater than technology.
			}
				
				
				
			
			
					// The decay step above requires SolarStorm 2, so while this is on Warmth only
					// rises.
					if(SolarStorm == 1){						// If SolarStorm is set on its boosting up the sun and causing lighting...
					Warmth += 10;								// which would also trip the necklace to trigger and show the keys.
					}


		}		// The timestep code ends right here!

		
		// These checks run every frame outside the step, in ascending order, so the highest
		// passing threshold sets MoonBase; nothing here lowers it again.
		if (Technology > 550){			  // if Technolohy is greater than 550 = Moon Base 							
			MoonBase = 2;				  // then MoonBase is cool and appears as 2:
										  // This deactivates the ski box and looks like the moon.
		}
		
		if (Technology > 800){			  // if Technology is greater than 800 = Half Planet							
			MoonBase = 3;				  // then MoonBase is cool and appears as 3:
										  // This deactivates the ski box and starts to look human.
		}						
	
		if (Technology > 900){			  // if Technology is greater than 900 = Final Planet							
			MoonBase = 4;				  // then MoonBase is cool and appears as 4:
										  // This deactivates the ski box and looks like the earth and moon.
		}						
	

		
		if (ExoplanetSighted == 1)		  // if ExoplanetSighted is equal to 1 = Exoplanet is activated
			{			
			// This counts frames, not steps, so at 60 fps the 5000 threshold is passed after about
			// 83 seconds.
			ExoplanetTimer ++;			  // then ExoplanetTimer counts up
			}

		if (ExoplanetBSighted == 1)		  // if ExoplanetBSighted is equal to 1 = ExoplanetB is activated
			{			
			ExoplanetBTimer ++;			  // then ExoplanetBTimer counts up
			}
		
			
			
			
			
			//The below code is for saving the number values every frame.
    		PlayerPrefs.SetInt("SaveWarmth", Warmth);
  			// Only these seven values are written, every frame; timers, flags and MoonBase are not
  			// saved.
  			PlayerPrefs.SetInt("SaveMoisture", Moisture);
			PlayerPrefs.SetInt("SavePlant", Plant);
 			PlayerPrefs.SetInt("SaveAnimal", Animal);
    		PlayerPrefs.SetInt("SaveHuman", Human);
    		PlayerPrefs.SetInt("SaveReligion", Religion);
    		PlayerPrefs.SetInt("SaveTechnology", Technology);
			
	}
}
