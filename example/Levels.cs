/*
 * Registers a builder for each of the six levels and holds the helpers every builder shares. A
 * builder only creates objects, tags and components and fills inspector fields. The engine runs it
 * with reporting off and then sends Awake, so nothing set here is reported. Any object can be
 * looked up later by the name given here.
 */
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds each level's objects as its scene would: names, tags, components and inspector fields
/// that the scripts look for.
/// </summary>
public static partial class Levels {
	/// <summary>
	/// Registering again replaces the builder, so calling this more than once is harmless. These
	/// names are what Application.LoadLevel must be given.
	/// </summary>
	public static void Register(){
		Engine.Register("Level 1", Level1);
		Engine.Register("Level 2", Level2);
		Engine.Register("Level 3", Level3);
		Engine.Register("Level 4", Level4);
		Engine.Register("Level 5", Level5);
		Engine.Register("Level 6", Level6);
	}

	private static GameObject MainCamera(){
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<AudioListener>();
		camera.AddComponent<AudioSource>();
		camera.AddComponent<MouseLook>();
		camera.AddComponent<DemoQuitting>();
		return camera;
	}

	/// <summary>
	/// The engine looks the player up by this name to pass its collider, here the
	/// CharacterController, with trigger messages.
	/// </summary>
	private static GameObject Player(){
		GameObject player = new GameObject("First Person Controller");
		player.tag = "Player";
		player.AddComponent<CharacterController>();
		player.AddComponent<MouseLook>();
		player.AddComponent<CharacterMotor>();
		player.AddComponent<FPSInputController>();
		return player;
	}

	/// <summary>
	/// The hint starts disabled. While it is disabled, setting its text reports nothing, and
	/// enabling it reports the current text.
	/// </summary>
	private static GUIText Hint(){
		GUIText hint = new GameObject("Hint").AddComponent<GUIText>();
		hint.enabled = false;
		return hint;
	}

	/// <summary>
	/// One blank texture per name, in the given order: Icons("Empty", "Key") gives Empty at index 0
	/// and Key at index 1.
	/// </summary>
	private static Texture2D[] Icons(params string[] names){
		return names.Select(name => new Texture2D { name = name }).ToArray();
	}

	private static AudioClip Clip(string name){
		return new AudioClip { name = name };
	}

	/// <summary>
	/// An object with a trigger collider and the script.
	/// </summary>
	private static T Trigger<T>(string name) where T : MonoBehaviour, new(){
		// The collider is added before the script, so builders that look up a door's BoxCollider
		// get this one.
		GameObject trigger = new GameObject(name);
		trigger.AddComponent<BoxCollider>();
		return trigger.AddComponent<T>();
	}

	/// <summary>
	/// A trigger that animates and sounds.
	/// </summary>
	private static T Door<T>(string name) where T : MonoBehaviour, new(){
		T door = Trigger<T>(name);
		door.gameObject.AddComponent<Animation>();
		door.gameObject.AddComponent<AudioSource>();
		return door;
	}

	/// <summary>
	/// The intro camera hands over to the player after 10 seconds.
	/// </summary>
	private static void Level1(){
		// Camera, listener, look and display all start off, leaving TheInitialization as the only
		// enabled script here; the engine runs only enabled scripts.
		GameObject camera = MainCamera();
		camera.GetComponent<Camera>().enabled = false;
		camera.GetComponent<AudioListener>().enabled = false;
		camera.GetComponent<MouseLook>().enabled = false;
		GraphicalBehavior display = camera.AddComponent<GraphicalBehavior>();
		display.enabled = false;
		display.textHint = Hint();
		display.collectNoise = Clip("Collect");
		display.items = Icons("Empty", "Pipe", "Spring");
		TheInitialization intro = camera.AddComponent<TheInitialization>();

		GameObject beginCamera = new GameObject("Game Begin Camera");
		beginCamera.AddComponent<Camera>();
		beginCamera.AddComponent<Animator>();
		beginCamera.AddComponent<Animation>();
		beginCamera.AddComponent<AudioListener>();

		intro.graphicsUser = new GameObject("Player Model");
		intro.graphicsUser.AddComponent<MeshRenderer>().enabled = false;
		// The player exists from the start, with its controller, look and input switched off.
		intro.FPS = Player();
		intro.FPS.GetComponent<CharacterController>().enabled = false;
		intro.FPS.GetComponent<MouseLook>().enabled = false;
		intro.FPS.GetComponent<CharacterMotor>().enabled = false;
		intro.FPS.GetComponent<FPSInputController>().enabled = false;

		GameObject storm = new GameObject("Storm");
		storm.AddComponent<Animator>().enabled = false;
		storm.AddComponent<AnimateCamera>();

		Trigger<PipeDetails>("Pipe");
		Trigger<SpringDetails>("Spring");
		Door<DoorDetail>("Door");
		Trigger<TheTrigger>("Exit");
	}

	private static void Level2(){
		Level2GraphicalInput display = MainCamera().AddComponent<Level2GraphicalInput>();
		display.textHint = Hint();
		display.collectNoise = Clip("Collect");
		display.items = Icons("Empty", "Key");
		Player();
		Trigger<Level2KeyBehavior>("Key");
		Door<Level2DoorBehavior>("Door");
		Trigger<Level2NextLevel>("Exit");
	}
}
