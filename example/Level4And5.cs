/*
 * Builds levels 4 and 5 in the same pattern as the others: a camera with the level's display, the
 * player, then named triggers and doors. Both exits use Level4NextLevel, and each is told which
 * level comes next.
 */
using UnityEngine;

public static partial class Levels {
	private static void Level4(){
		Level4GraphicalBehaviour display = MainCamera().AddComponent<Level4GraphicalBehaviour>();
		display.textHint = Hint();
		display.objectSound = Clip("Collect");
		display.items = Icons("Empty", "Key");
		Player();
		Trigger<Level4KeyBehaviour>("Key");
		Level4Door door = Door<Level4Door>("Door");
		door.triggerBox = door.GetComponent<BoxCollider>();
		Trigger<Level4NextLevel>("Exit").nextLevel = "Level 5";
	}

	/// <summary>
	/// Three computers, the planked office and the coded exit door.
	/// </summary>
	private static void Level5(){
		Level5GraphicsBehaviour display = MainCamera().AddComponent<Level5GraphicsBehaviour>();
		display.textHint = Hint();
		display.theClip = Clip("Collect");
		display.items = Icons("Hammer", "Key", "Keycard", "Empty");
		display.exItems = Icons("Used Hammer", "Used Key", "Used Keycard");
		Player();

		// One pair of materials is shared by all three computers. A renderer reports a material
		// only when it changes to another object.
		Material on = new Material { name = "Screen On" };
		Material off = new Material { name = "Screen Off" };
		Level5SamInfo sam = Trigger<Level5SamInfo>("Sam Info");
		sam.screenOn = on;
		sam.screenOff = off;
		Level5BossInfo boss = Trigger<Level5BossInfo>("Boss Info");
		boss.screenOn = on;
		boss.screenOff = off;
		Level5JanInfo jan = Trigger<Level5JanInfo>("Jan Info");
		jan.screenOn = on;
		jan.screenOff = off;
		new GameObject("Sam Screen").AddComponent<MeshRenderer>();
		new GameObject("Boss Screen").AddComponent<MeshRenderer>();
		new GameObject("Jan Screen").AddComponent<MeshRenderer>();

		// The same script type sits on four objects that differ only by name.
		Trigger<Level5CollectItems>("Key");
		Trigger<Level5CollectItems>("Hammer");
		Trigger<Level5CollectItems>("Planks Collider");
		Trigger<Level5CollectItems>("Final Keycard");
		// Planks 1 to 3 are tagged but have no components.
		for(int i = 1; i <= 3; i++){
			new GameObject("Plank " + i).tag = "Plank";
		}
		Level5Exit exitDoor = Door<Level5Exit>("Exit Door");
		exitDoor.triggerBox = exitDoor.GetComponent<BoxCollider>();
		Trigger<Level4NextLevel>("Exit").nextLevel = "Level 6";
	}
}
