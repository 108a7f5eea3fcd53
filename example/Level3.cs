/*
 * Builds level 3: a camera carrying the inventory display, the player, and every trigger and door
 * the level's scripts use, each created by name through the shared Trigger and Door helpers. The
 * generator's lever and electrical pipe start hidden and are handed to the generator's script. The
 * lights and engines are tagged, and the two items in the lockbox start hidden through Final.
 */
using UnityEngine;

public static partial class Levels {
	/// <summary>
	/// Power, rooms, codes and the lift.
	/// </summary>
	private static void Level3(){
		Level3GraphicalOutput display = MainCamera().AddComponent<Level3GraphicalOutput>();
		display.textHint = Hint();
		display.collectNoise = Clip("Collect");
		display.items = Icons("Empty", "Pipe", "Level", "Keycard", "Key", "Used Pipe", "Used Level", "Used Keycard", "Used Key");
		Player();

		Trigger<Level3Pipe1>("Pipe 1");
		Door<Level3DoorEnter1>("Door 1");
		Door<Level3Door2Behaviour>("Door 2");
		Trigger<Level3LevelBehaviour>("Level");
		Trigger<Level3Pipe2>("Pipe 2");
		// The lever is not made with Trigger. Its collider and renderer start disabled, so the
		// engine sends it no trigger messages. A renderer reports only a change, so once it is
		// enabled it is reported as visible.
		GameObject lever = new GameObject("Lever");
		lever.AddComponent<Level3SecondPipeAnim>();
		lever.AddComponent<Animation>();
		lever.AddComponent<CapsuleCollider>().enabled = false;
		lever.AddComponent<MeshRenderer>().enabled = false;
		GameObject electricalPipe = new GameObject("Electrical Pipe");
		electricalPipe.AddComponent<MeshRenderer>().enabled = false;
		Trigger<PipeandLevelVis>("Generator").utilities = new GameObject[] { lever, electricalPipe };

		new GameObject("Light Active").AddComponent<Level3LightsBehaviour>();
		// Two lights and two engines, numbered 1 and 2, each tagged to match the others of its
		// kind.
		for(int i = 1; i <= 2; i++){
			GameObject light = new GameObject("Big Light " + i);
			light.tag = "Big Light";
			light.AddComponent<Light>();
			GameObject engine = new GameObject("Engine " + i);
			engine.tag = "Engine";
			engine.AddComponent<AudioSource>();
		}
		Trigger<Level3Room3Button>("Push Button");
		Level3Room3Behaviour room3 = Door<Level3Room3Behaviour>("Level3 Room3 Door");
		room3.theCollider = room3.GetComponent<BoxCollider>();
		Level3Room2Behaviour room2 = Door<Level3Room2Behaviour>("Level3 Room2 Door");
		room2.thisOne = room2.GetComponent<BoxCollider>();

		Trigger<Level3Keycard1Behaviour>("Keycard 1");
		Trigger<Level3PaperText>("Letter");
		Trigger<Level3Keycard2Behaviour>("Keycard 2");
		Level3ControlRoom controlRoom = Door<Level3ControlRoom>("Control Room Door");
		controlRoom.box = controlRoom.GetComponent<BoxCollider>();
		Trigger<Level3KeyBehaviour>("Key");
		Door<Level3TopAnim>("Lockbox");
		Final(Trigger<Level3KeycardFinal>("Final Keycard"));
		Final(Trigger<Level3PaperFinal>("Final Paper"));
		Door<Level3ExitDoor>("Exit Door");
		Trigger<Level3NextLevel>("Exit");

		Trigger<Elevator>("Elevator").gameObject.AddComponent<Animation>();
		GameObject lift = new GameObject("Lift");
		lift.AddComponent<ElevatorLift>();
		lift.AddComponent<Animation>();
	}

	/// <summary>
	/// Hidden in the lockbox until it opens.
	/// </summary>
	private static void Final(MonoBehaviour item){
		// A disabled collider keeps the engine from sending trigger messages. The added renderer
		// starts disabled, so showing the item later is reported.
		item.gameObject.tag = "Final";
		item.gameObject.AddComponent<MeshRenderer>().enabled = false;
		item.GetComponent<BoxCollider>().enabled = false;
	}
}
