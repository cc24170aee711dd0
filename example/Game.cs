// The game's start: it does the host's part, building the three scenes from the project's own
// classes with their inspector values, running the frames and taking the player's commands.
using System;
using System.Globalization;
using System.Linq;
using ProgressBar;
using ProgressBar.Utils;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	/// <summary>
	/// PlayerPrefs.Save writes what the scripts stored once the input ends or a line reads quit.
	/// </summary>
	static void Main()
	{
		Start();
		for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
			Command(line);
		PlayerPrefs.Save();
	}

	/// <summary>
	/// Builders must be registered first, because LoadLevel removes the current scene and builds
	/// the named level at once. The tests call this again after Host.Reset has emptied the table.
	/// </summary>
	public static void Start()
	{
		Host.RegisterLevel("MainMenu", MainMenu);
		Host.RegisterLevel("Tutorial1", Tutorial1);
		Host.RegisterLevel("Space1", Space1);
		Host.LoadLevel("MainMenu");
	}

	static void MainMenu()
	{
		// Add attached the SpriteRenderer first, so GetComponent finds it here.
		var background = Add<MenuBackground>(typeof(SpriteRenderer));
		background.bkg = background.GetComponent<SpriteRenderer>();
		// The tests expect alpha 0 for 60 frames, 0.02 on the 61st, and between 1 and 1.02 by
		// frame 261.
		background.bkg.color = new Color(1, 1, 1, 0);
		background.AmountGrow = 0.02f;
		background.Timer = 60;
		Add<MenuPlay>();
		Add<MenuPlayNew>();
		Add<MenuTutorial>();
	}

	static void Tutorial1()
	{
		Add<TutorialMessages>(typeof(TextMesh));
		Add<TutorialMessageClick>();
		Add<TutorialEvents>();
	}

	static void Space1()
	{
		// The tests expect one GameData step every 60 frames.
		Add<GameData>().period = 1;
		var zoom = Add<CameraZoom>(typeof(Camera));
		// Camera.main finds the camera by this tag.
		zoom.gameObject.name = "Main Camera";
		zoom.gameObject.tag = "MainCamera";
		zoom.min = 20;
		zoom.max = 100;
		Add<Display>();
		var bar = Add<AnimalProgressBar>();
		bar.emptyTex = Placeholder("AnimalBarEmpty");
		bar.fullTex = Placeholder("AnimalBarFull");
		Add<MessagesToGod>(typeof(TextMesh));
		Add<Messages2>(typeof(GUIText));
		Add<SunButton>();
		Add<RainButton>();
		Add<StormButton>();
		Add<SolarStormButton>();
		Add<OrganicExplosionButton>();
		Add<TestButtonButton>();
		Add<SunButtonEmitter>(typeof(Light));
		Add<Sunlight>(typeof(Light));
		Add<SolarStormEvent>(typeof(Light));
		Add<GodRays>(typeof(ParticleSystem));
		Add<LightningEffects>(typeof(ParticleSystem));
		Add<RainButtonEmitter>(typeof(ParticleSystem));
		Add<StormButtonEmitter>(typeof(ParticleSystem));
		Add<SolarStormEmitter>(typeof(ParticleSystem));
		Add<RainEvent>();
		Add<StormEvent>(typeof(Renderer));
		// The Nuke tests expect an explosion only on the object with this tag.
		var earth = Add<EarthStuff>(typeof(Renderer), typeof(Collider));
		earth.gameObject.tag = "HomePlanet";
		// These are textures Earth0 to Earth8; the tests read the name of the one chosen.
		earth.textures = Placeholders("Earth", 9);
		// The Collider lets Clouds be the second object of a touch command.
		Add<Clouds>(typeof(Renderer), typeof(Collider), typeof(CloudRotation)).textures = Placeholders("Clouds", 2);
		Add<Thermometer>(typeof(Renderer)).textures = Placeholders("Thermometer", 3);
		Add<Animals>(typeof(Renderer)).AnimalLvl = 20;
		Add<City>(typeof(Renderer)).HumanLvl = 50;
		Add<BiggerCity>(typeof(Renderer));
		Add<SuperCity>(typeof(Renderer));
		Add<Church>(typeof(Renderer)).ReligionLvl = 50;
		var fires = Add<Fires>(typeof(Renderer));
		fires.HumanLvl01 = 150;
		fires.HumanLvl02 = 100;
		Add<Volcanism>(typeof(Renderer)).HeatLVL = 500;
		Add<Satellite>(typeof(Renderer)).TechLvl = 200;
		Add<MoonBase>(typeof(Renderer)).BaseLevel = 1;
		Add<ExoPlanet>();
		Add<ExoplanetB>();
		Add<Rocket01>();
		Add<MouseClick>(typeof(Rigidbody));
		var kunai = Add<KunaiRotation>();
		kunai.xSpeed = 30;
		kunai.ySpeed = 60;
		kunai.zSpeed = 90;
		Add<FacesChange>(typeof(Renderer)).textures = Placeholders("Face", 2);
		Add<LoadData>();
		// Taken out of the scene, the prefab gets no frames; Instantiate copies it in as
		// Explosion(Clone).
		var explosion = Host.Prefab("Explosion");
		// Instantiate rewires fields that point into the prefab, so each clone's script drives the
		// clone's own Light.
		explosion.AddComponent<csLightControl>()._lihgt = explosion.AddComponent<Light>();
		explosion.GetComponent<Light>().intensity = 8;
		explosion.AddComponent<DestroyEffect>();
		Add<Nuke>().spawnedObject = explosion;
		var progress = Add<ProgressRadialBehaviour>(typeof(Text));
		var onComplete = new OnCompleteEvent();
		onComplete.AddListener(() => Debug.Log("The progress bar is complete"));
		// SetField reaches private serialized fields by reflection.
		Host.SetField(progress, "m_AttachedText", progress.GetComponent<Text>());
		Host.SetField(progress, "OnCompleteMethods", onComplete);
		progress.ProgressSpeed = 0.5f;
		progress.TriggerOnComplete = true;
	}

	/// <summary>
	/// One object named after its class, holding the engine components that the class looks up.
	/// </summary>
	static T Add<T>(params Type[] components) where T : MonoBehaviour
	{
		// The object is named after the class, so Host.Find locates it by that name; the
		// constructor already gives it a Transform and puts it in the scene.
		var gameObject = new GameObject(typeof(T).Name);
		// Engine components go first so the script finds them; a [RequireComponent] type that is
		// not yet present is added automatically.
		foreach (var type in components)
			gameObject.AddComponent(type);
		return gameObject.AddComponent<T>();
	}

	static Texture2D Placeholder(string name)
	{
		return new Texture2D { name = name };
	}

	static Texture[] Placeholders(string name, int count)
	{
		return Enumerable.Range(0, count).Select(i => Placeholder(name + i)).ToArray();
	}

	public static void Command(string line)
	{
		// Word gives "" past the end, so missing arguments read as empty instead of throwing.
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		string Word(int index) => words.ElementAtOrDefault(index) ?? "";
		switch (Word(0))
		{
			case "":
				break;
			case "click":
				Act(Word(1), Host.Click);
				break;
			case "touch":
				// The command "touch A B" sends OnTriggerEnter to A's scripts with B's Collider.
				Act(Word(1), target => Act(Word(2), other =>
				{
					if (other.GetComponent<Collider>())
						Host.Touch(target, other.GetComponent<Collider>());
					else
						Console.WriteLine("no Collider on " + other.name);
				}));
				break;
			case "send":
				Act(Word(1), target => Send(target, Word(2), Word(3)));
				break;
			case "key":
				// Parsing is case sensitive. The key is down only in the next frame, so follow it
				// with run.
				if (Enum.TryParse(Word(1), out KeyCode key))
					Host.Press(key);
				else
					Console.WriteLine("no key " + Word(1));
				break;
			case "scroll":
				// An unreadable amount scrolls 0, and any amount lasts one frame.
				Host.Scroll(float.TryParse(Word(1), CultureInfo.InvariantCulture, out var amount) ? amount : 0);
				break;
			case "run":
				// A missing or unreadable count runs one frame; zero or less runs none.
				for (int frames = int.TryParse(Word(1), out var count) ? count : 1; frames > 0; frames--)
					Host.Frame();
				break;
			case "show":
				Show();
				break;
			default:
				Console.WriteLine("no command " + Word(0));
				break;
		}
	}

	static void Act(string name, Action<GameObject> action)
	{
		// Find gives the first object with the name, or null, which reads as false.
		var target = Host.Find(name);
		if (target)
			action(target);
		else
			Console.WriteLine("no object " + name);
	}

	/// <summary>
	/// Calls a public method on the object's components, as a caller of a library would.
	/// </summary>
	static void Send(GameObject target, string method, string number)
	{
		// The first component with a public method of that name wins. No number means no
		// arguments, otherwise one float; an unreadable number makes float.Parse throw.
		var component = target.components.FirstOrDefault(c => c.GetType().GetMethod(method) != null);
		if (component == null)
			Console.WriteLine("no method " + method + " on " + target.name);
		else
			component.GetType().GetMethod(method).Invoke(component, number == "" ? null : new object[] { float.Parse(number, CultureInfo.InvariantCulture) });
	}

	static void Show()
	{
		// The GUI lines come from the last frame's OnGUI, since each frame clears them first.
		Console.WriteLine("level " + Application.loadedLevelName);
		foreach (var (screen, content) in Host.drawn)
			Console.WriteLine($"gui ({screen.x}, {screen.y}, {screen.width}, {screen.height}) {content}");
		// Untagged objects print without a tag; components that State does not know print nothing.
		foreach (var gameObject in Host.objects)
			Console.WriteLine(gameObject.name + (gameObject.tag == "Untagged" ? "" : " [" + gameObject.tag + "]") + ": "
				+ string.Join(", ", gameObject.components.Select(State).Where(state => state != null)));
	}

	static string State(Component component)
	{
		switch (component)
		{
			// SpriteRenderer derives from Renderer, so its case must come first, or sprites would
			// print as plain renderers.
			case Transform transform:
				return "at " + Format(transform.position) + " rotation " + Format(transform.eulerAngles);
			case SpriteRenderer sprite:
				return "sprite alpha " + sprite.color.a;
			case Renderer renderer:
				return "renderer " + (renderer.enabled ? "on" : "off") + (renderer.material.mainTexture ? " " + renderer.material.mainTexture.name : "");
			case Light light:
				return "light " + light.intensity.ToString("0.##", CultureInfo.InvariantCulture);
			case ParticleSystem particles:
				return "emission " + (particles.enableEmission ? "on" : "off");
			case GUIText guiText:
				return "text \"" + guiText.text + (guiText.enabled ? "\" shown" : "\" hidden");
			case TextMesh textMesh:
				return "text \"" + textMesh.text + "\"";
			case Text text:
				return "text \"" + text.text + "\"";
			case Image image:
				return "fill " + image.fillAmount.ToString("0.##", CultureInfo.InvariantCulture);
			case Camera camera:
				return "field of view " + camera.fieldOfView;
			default:
				return null;
		}
	}

	static string Format(Vector3 v)
	{
		// For example, (1.234, 0, -2.5) prints as (1.23, 0, -2.5).
		return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", v.x, v.y, v.z);
	}
}
