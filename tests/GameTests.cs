/*
 * Plays the game through Game.Command, the same commands the console takes, and checks the
 * scripts' public statics, the scene objects' components and the GUI record. xUnit builds a new
 * GameTests for each test, so the constructor runs before every test: it deletes the save file,
 * resets the host, restores the scripts' statics and loads MainMenu. Frames advance only on run
 * commands, each 1/60 s. Clicks and touches are delivered at once, between frames.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The player's jobs, through the scenes of the start.
/// </summary>
public class GameTests
{
	// The scripts' statics as they begin, read before any test plays.
	static readonly (FieldInfo field, object value)[] fresh = typeof(GameData).Assembly.GetTypes()
		.SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where(field => !field.IsLiteral && !field.IsInitOnly).Select(field => (field, field.GetValue(null))).ToArray();

	// A fresh start: no saved game, the scripts' statics as they begin, MainMenu loaded.
	public GameTests()
	{
		// Delete the file first: Reset makes PlayerPrefs read the file again at next use, so the
		// file must already be gone.
		File.Delete("PlayerPrefs.txt");
		Host.Reset();
		// Otherwise the statics would keep their values across tests; only fields that are neither
		// const nor readonly were captured.
		foreach (var (field, value) in fresh)
			field.SetValue(null, value);
		// Reset cleared the level table, so Start registers the builders again.
		Game.Start();
	}

	static void Play(params string[] commands)
	{
		foreach (var command in commands)
			Game.Command(command);
	}

	static T Get<T>(string name)
	{
		return Host.Find(name).GetComponent<T>();
	}

	static string Texture(string name)
	{
		return Get<Renderer>(name).material.mainTexture.name;
	}

	// The new game is in Space1 two frames later, before GameData's first step.
	static void NewGame()
	{
		// Space1 is built at the end of the first frame; the second frame runs its objects' Start
		// and first Update.
		Play("click MenuPlayNew", "run 2");
	}

	[Fact]
	public void NewGameClearsTheSavedGame()
	{
		File.WriteAllText("PlayerPrefs.txt", "SaveWarmth=40\nSavePlant=7\n");
		Play("click MenuPlayNew", "run 1");
		Assert.Equal("Space1", Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("SaveWarmth"));
		Assert.Equal(0, PlayerPrefs.GetInt("SavePlant"));
	}

	[Fact]
	public void ContinueLoadsTheSavedGame()
	{
		File.WriteAllText("PlayerPrefs.txt", "SaveWarmth=40\nSaveMoisture=30\nSavePlant=7\nSaveTechnology=3\n");
		Play("click MenuPlay", "run 2");
		Assert.Equal("Space1", Application.loadedLevelName);
		Assert.Equal((40, 7, 3), (GameData.Warmth, GameData.Plant, GameData.Technology));
		Assert.Equal(60, GameData.Moisture);
	}

	[Fact]
	public void TutorialPagesAdvanceByClicksAndEndInTheMainMenu()
	{
		Play("click MenuTutorial", "run 2");
		Assert.StartsWith("Welcome", Get<TextMesh>("TutorialMessages").text);
		Play("click TutorialMessageClick", "run 1");
		Assert.Equal("You have just created a planet", Get<TextMesh>("TutorialMessages").text);
		// Page 1 came from the first click; 26 more reach the last page, and the click after that
		// returns to MainMenu.
		for (int page = 2; page <= 27; page++)
			Play("click TutorialMessageClick", "run 1");
		Assert.Equal("Have fun being God", Get<TextMesh>("TutorialMessages").text);
		Play("click TutorialMessageClick", "run 1");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.NotNull(Host.Find("MenuPlayNew"));
	}

	[Fact]
	public void MenuBackgroundFadesInAfterItsTimer()
	{
		Play("run 60");
		Assert.Equal(0, Get<SpriteRenderer>("MenuBackground").color.a);
		Play("run 1");
		Assert.Equal(0.02f, Get<SpriteRenderer>("MenuBackground").color.a, 4);
		Play("run 200");
		Assert.InRange(Get<SpriteRenderer>("MenuBackground").color.a, 1, 1.02f);
	}

	[Fact]
	public void PlanetGrowsAStepASecondAndSavesIt()
	{
		NewGame();
		(GameData.Warmth, GameData.Moisture) = (25, 300);
		// NewGame used frames 1 and 2, so this reaches frame 60 without a step; the first step
		// falls within the next two frames.
		Play("run 58");
		Assert.Equal(0, GameData.Plant);
		Play("run 2");
		// From 25 and 300, the step gives Warmth 15, Moisture 299 and Plant 1, and saves Plant and
		// Moisture.
		Assert.Equal((15, 299, 1), (GameData.Warmth, GameData.Moisture, GameData.Plant));
		Assert.Equal(1, PlayerPrefs.GetInt("SavePlant"));
		Assert.Equal(299, PlayerPrefs.GetInt("SaveMoisture"));
	}

	[Fact]
	public void SunWarmsThePlanetAndLightsIt()
	{
		NewGame();
		Play("click SunButton", "run 600");
		Assert.Equal(9, GameData.Warmth);
		Assert.Equal(1.1f, Get<Light>("Sunlight").intensity);
		Assert.InRange(Get<Light>("SunButtonEmitter").intensity, 4, 4.01f);
		Assert.True(Get<ParticleSystem>("GodRays").enableEmission);
		Play("click SunButton", "run 1");
		Assert.Equal(0, Get<Light>("Sunlight").intensity);
		Assert.False(Get<ParticleSystem>("GodRays").enableEmission);
	}

	[Fact]
	public void RainAddsMoistureFor300FramesThenStops()
	{
		NewGame();
		Play("click RainButton", "run 1");
		Assert.True(Get<ParticleSystem>("RainButtonEmitter").enableEmission);
		Play("run 299");
		// Rain stays 1 for the 300 frames since the click; the 301st sets it to 2 with Moisture
		// 300, and the emitter turns off a frame later.
		Assert.Equal(1, GameData.Rain);
		Play("run 1");
		Assert.Equal(2, GameData.Rain);
		Assert.Equal(300, GameData.Moisture);
		Play("run 1");
		Assert.False(Get<ParticleSystem>("RainButtonEmitter").enableEmission);
	}

	[Fact]
	public void StormShowsItselfAndItsEndBringsMoistureAndLightning()
	{
		NewGame();
		Play("click StormButton", "run 1");
		Assert.True(Get<Renderer>("StormEvent").enabled);
		Assert.True(Get<ParticleSystem>("StormButtonEmitter").enableEmission);
		Assert.False(Get<ParticleSystem>("LightningEffects").enableEmission);
		Play("click StormButton", "run 1");
		Assert.Equal(100, GameData.Moisture);
		Assert.False(Get<Renderer>("StormEvent").enabled);
		Assert.True(Get<ParticleSystem>("LightningEffects").enableEmission);
	}

	[Fact]
	public void SolarStormWarmsThePlanetAndEndsAfter700Frames()
	{
		NewGame();
		Play("click SolarStormButton", "run 699");
		Assert.Equal(1, GameData.SolarStorm);
		Assert.True(Get<ParticleSystem>("SolarStormEmitter").enableEmission);
		Assert.Equal(110, GameData.Warmth);
		Play("run 1");
		Assert.Equal(2, GameData.SolarStorm);
		Assert.False(Get<ParticleSystem>("SolarStormEmitter").enableEmission);
		float peak = Get<Light>("SolarStormEvent").intensity;
		Play("run 10");
		// Over 10 frames the light falls by 2.1, which is 0.21 a frame, checked to three decimals.
		Assert.Equal(peak - 2.1f, Get<Light>("SolarStormEvent").intensity, 3);
	}

	[Fact]
	public void OrganicExplosionFirstArmsThenAddsPlants()
	{
		NewGame();
		Play("click OrganicExplosionButton");
		Assert.Equal(0, GameData.Plant);
		// Clicks act at once, without frames: the first arms, and the second adds 1000 plants.
		Play("click OrganicExplosionButton");
		Assert.Equal(1000, GameData.Plant);
	}

	[Fact]
	public void RocketTestFiresTheRocket()
	{
		NewGame();
		Play("click TestButtonButton", "run 60");
		Assert.Equal(310, Host.Find("Rocket01").transform.eulerAngles.x, 1);
		Assert.Equal("- Oh no . . . -", Get<TextMesh>("MessagesToGod").text);
	}

	[Fact]
	public void GrowthObjectsShowAndHideByTheirLevels()
	{
		NewGame();
		(GameData.Animal, GameData.Human, GameData.Religion, GameData.Warmth, GameData.Technology) = (30, 200, 60, 600, 600);
		Play("run 1");
		foreach (var name in new[] { "Animals", "City", "Church", "Fires", "Volcanism", "Satellite", "MoonBase" })
			Assert.True(Get<Renderer>(name).enabled, name);
		Assert.False(Get<Renderer>("BiggerCity").enabled);
		Assert.False(Get<Renderer>("SuperCity").enabled);
		GameData.Human = 60000;
		Play("run 1");
		// Human 60000 reaches SuperCity's level, while 200 reaches neither of the larger cities.
		Assert.True(Get<Renderer>("SuperCity").enabled);
		(GameData.Animal, GameData.Human) = (0, 0);
		Play("run 1");
		Assert.False(Get<Renderer>("Animals").enabled);
		Assert.False(Get<Renderer>("City").enabled);
		Assert.False(Get<Renderer>("Fires").enabled);
	}

	[Fact]
	public void EarthCloudsAndThermometerFollowWarmthAndPlants()
	{
		NewGame();
		Assert.Equal(("Earth0", "Clouds0", "Thermometer0"), (Texture("EarthStuff"), Texture("Clouds"), Texture("Thermometer")));
		(GameData.Plant, GameData.Warmth) = (300, 150);
		Play("run 1");
		Assert.Equal(("Earth5", "Thermometer1"), (Texture("EarthStuff"), Texture("Thermometer")));
		GameData.Warmth = 1600;
		Play("run 1");
		// Warmth 1600 picks the last Earth and Thermometer textures and the second Clouds texture.
		Assert.Equal(("Earth8", "Clouds1", "Thermometer2"), (Texture("EarthStuff"), Texture("Clouds"), Texture("Thermometer")));
	}

	[Fact]
	public void HudShowsTheCountsAndTheAnimalBar()
	{
		NewGame();
		Assert.Contains(Host.drawn, d => d.content == "Warmth: 0" && d.screen.y == 500);
		Assert.Equal(0, Host.drawn.Single(d => d.content == "AnimalBarFull").screen.width);
		GameData.Warmth = 50;
		Play("run 1");
		Assert.Contains(Host.drawn, d => d.content == "Warmth: 50");
		// Rect is a struct, so Equal compares its four fields; the rectangle is in screen
		// coordinates after the group offsets.
		Assert.Equal(new Rect(20, 40, 30, 20), Host.drawn.Single(d => d.content == "AnimalBarFull").screen);
	}

	[Fact]
	public void StatusMessagesFollowTheWorldAndFade()
	{
		NewGame();
		GameData.Plant = 10;
		Play("run 1");
		Assert.Equal("- The first plants have appeared -", Get<TextMesh>("MessagesToGod").text);
		Assert.Equal("- The first plants have appeared -", Get<GUIText>("Messages2").text);
		Assert.True(Get<GUIText>("Messages2").enabled);
		Play("run 400");
		// After 400 frames the banner is hidden, and the text mesh reads another message.
		Assert.False(Get<GUIText>("Messages2").enabled);
		Assert.Equal("- The planet needs your care -", Get<TextMesh>("MessagesToGod").text);
	}

	[Fact]
	public void ExoplanetsMoveWithTechnologyAndCostHumansOnceSighted()
	{
		NewGame();
		GameData.Technology = 300;
		Play("run 60");
		// Sixty frames with Technology 300 move ExoPlanet 0.8 along x and leave ExoplanetB at 0.
		Assert.Equal(0.8f, Host.Find("ExoPlanet").transform.position.x, 3);
		Assert.Equal(0, Host.Find("ExoplanetB").transform.position.x);
		Play("click ExoPlanet", "run 1");
		Assert.Equal(1, GameData.ExoplanetTimer);
		(GameData.ExoplanetTimer, GameData.Human) = (5000, 500);
		Play("run 60");
		// With the timer set high, 60 frames take Human from 500 to 399.
		Assert.Equal(399, GameData.Human);
	}

	[Fact]
	public void WheelZoomsTheCameraWithinItsLimits()
	{
		NewGame();
		Play("scroll 0.5", "run 1");
		// The stub camera starts at 60. A wheel of 0.5 gives 70; the next frame has no scroll and
		// keeps 70; -3 ends at the minimum, 20.
		Assert.Equal(70, Camera.main.fieldOfView);
		Play("run 1");
		Assert.Equal(70, Camera.main.fieldOfView);
		Play("scroll -3", "run 1");
		Assert.Equal(20, Camera.main.fieldOfView);
	}

	[Fact]
	public void KeyKChangesFacesAndWrapsAround()
	{
		NewGame();
		Play("key K", "run 1");
		Assert.Equal("Face1", Texture("FacesChange"));
		// The run between the presses lets the first key lapse; a second K wraps from Face1 back
		// to Face0.
		Play("run 1", "key K", "run 1");
		Assert.Equal("Face0", Texture("FacesChange"));
	}

	[Fact]
	public void ClickPushesTheBodyBackAndItFalls()
	{
		NewGame();
		Play("click MouseClick", "run 60");
		var position = Host.Find("MouseClick").transform.position;
		// If gravity acts from the first frame, y after 60 frames is -9.81·(1+…+60)/3600, about
		// -4.99.
		Assert.Equal(-8.33f, position.z, 2);
		Assert.True(position.y < -4);
	}

	[Fact]
	public void PlanetAndCloudsRotate()
	{
		NewGame();
		Play("run 59");
		// NewGame's second frame plus these 59 make 60 Space1 frames, one second, so speeds of 30,
		// 60 and 90 a second give those angles.
		Assert.Equal(5, Host.Find("EarthStuff").transform.eulerAngles.y, 2);
		Assert.Equal(4, Host.Find("Clouds").transform.eulerAngles.y, 2);
		var kunai = Host.Find("KunaiRotation").transform.eulerAngles;
		Assert.Equal((30, 60, 90), ((int) Math.Round(kunai.x), (int) Math.Round(kunai.y), (int) Math.Round(kunai.z)));
	}

	// The nuke is armed after 100 frames; before that and on anything but the HomePlanet it does nothing.
	[Fact]
	public void NukeExplodesOnlyOnTheHomePlanetOnceArmed()
	{
		NewGame();
		// The first touch comes before arming, and Clouds lacks the HomePlanet tag, so neither
		// touch explodes.
		Play("touch Nuke EarthStuff", "run 100", "touch Nuke Clouds", "run 1");
		Assert.NotNull(Host.Find("Nuke"));
		Assert.Null(Host.Find("Explosion(Clone)"));
		Play("touch Nuke EarthStuff", "run 1");
		Assert.Null(Host.Find("Nuke"));
		// The clone keeps the prefab's intensity of 8; Destroy removes the Nuke at the end of the
		// frame.
		Assert.Equal(8, Get<Light>("Explosion(Clone)").intensity);
	}

	[Fact]
	public void ExplosionLightFadesAfterItsDelayAndAKeyRemovesIt()
	{
		NewGame();
		Play("run 100", "touch Nuke EarthStuff", "run 29");
		Assert.Equal(8, Get<Light>("Explosion(Clone)").intensity);
		Play("run 61");
		// 90 frames after the touch, the light has eased from 8 to about 7.
		Assert.Equal(7, Get<Light>("Explosion(Clone)").intensity, 1);
		Play("key X", "run 1");
		Assert.Null(Host.Find("Explosion(Clone)"));
	}

	[Fact]
	public void PlantsDieInTheCold()
	{
		NewGame();
		(GameData.Plant, GameData.Warmth, GameData.Moisture) = (5, 5, 300);
		Play("run 60");
		// One step in the cold takes Plant from 5 to 4.
		Assert.Equal(4, GameData.Plant);
	}

	[Fact]
	public void TechnologyWearsReligionDownUntilReligionOutgrowsIt()
	{
		NewGame();
		(GameData.Human, GameData.Animal, GameData.Religion, GameData.Technology) = (200, 60, 150, 160);
		Play("run 60");
		// Religion 150 falls by 1 and Technology 160 rises by 2, with no rocket; once Religion 300
		// outgrows Technology 150, Rocket01 becomes 1.
		Assert.Equal((149, 162, 0), (GameData.Religion, GameData.Technology, GameData.Rocket01));
		(GameData.Religion, GameData.Technology) = (300, 150);
		Play("run 60");
		Assert.Equal(1, GameData.Rocket01);
	}

	[Fact]
	public void MoonBaseLevelsRiseWithTechnologyAndStay()
	{
		NewGame();
		GameData.Technology = 600;
		Play("run 1");
		Assert.Equal(2, GameData.MoonBase);
		GameData.Technology = 850;
		Play("run 1");
		Assert.Equal(3, GameData.MoonBase);
		GameData.Technology = 950;
		Play("run 1");
		Assert.Equal(4, GameData.MoonBase);
		GameData.Technology = 0;
		Play("run 1");
		// Levels 2, 3 and 4 come at Technology 600, 850 and 950, and dropping Technology to 0
		// keeps level 4.
		Assert.Equal(4, GameData.MoonBase);
	}
}
