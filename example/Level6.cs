/*
 * Builds level 6. The boss computer and the keycard holder are wired to the same hard-drive socket
 * object. The holder also gets the camera, the boss computer, and the boss door's animation and
 * sound. Four of the items start hidden inside crates, and Crate hides each item and builds the
 * crate and its cover around it.
 */
using UnityEngine;

public static partial class Levels {
	/// <summary>
	/// Crates, the office, the hard drive and the boss computer's door.
	/// </summary>
	private static void Level6(){
		GameObject camera = MainCamera();
		Level6GraphicalBehaviour display = camera.AddComponent<Level6GraphicalBehaviour>();
		display.textHint = Hint();
		display.objectSound = Clip("Collect");
		display.items = Icons("Empty", "Crowbar", "Key", "Harddrive Switch", "Keycard");
		display.exItems = Icons("Used Crowbar", "Used Key", "Used Harddrive Switch", "Used Keycard");
		Player();

		Level6Harddrive socket = Trigger<Level6Harddrive>("Harddrive Socket");
		Level6BossComp bossComputer = Trigger<Level6BossComp>("Boss Computer");
		// Index 0 is the off material and index 1 the on one.
		bossComputer.onAndoff = new Material[] { new Material { name = "Screen Off" }, new Material { name = "Screen On" } };
		bossComputer.theHardDrive = socket.gameObject;
		new GameObject("Computer Screen").AddComponent<MeshRenderer>();
		GameObject bossDoor = new GameObject("Boss Door");
		Level6KeycardBehaviour keypad = Trigger<Level6KeycardBehaviour>("Keycard Holder");
		keypad.theHardDrive = socket.gameObject;
		keypad.mainCameraObject = camera;
		keypad.theBoss = bossComputer.gameObject;
		keypad.doorAnim = bossDoor.AddComponent<Animation>();
		keypad.doorAudio = bossDoor.AddComponent<AudioSource>();

		Level6EntryDoor entryDoor = Door<Level6EntryDoor>("Entry Door");
		entryDoor.triggerBox = entryDoor.GetComponent<BoxCollider>();
		entryDoor.mainPlayer = camera;
		Level6OfficeDoor officeDoor = Door<Level6OfficeDoor>("Office Door");
		officeDoor.triggerCollider = officeDoor.GetComponent<BoxCollider>();

		Trigger<Level6CollectItems>("Crowbar");
		Crate("Key", Trigger<Level6CollectItems>("Key").gameObject);
		// Crate returns the item, not the crate, so the display gets the keycard and paper
		// objects.
		display.keyCard = Crate("Keycard", Trigger<Level6CollectItems>("Keycard").gameObject);
		Crate("Harddrive", Trigger<Level6CollectItems>("Harddrive Switch").gameObject);
		display.paperScript = Crate("Paper", Trigger<Level6Paper>("Paper").gameObject);
	}

	/// <summary>
	/// A crate whose cover hides the item until the crowbar opens it.
	/// </summary>
	private static GameObject Crate(string content, GameObject item){
		// The item is hidden first: an inactive object gets no Start, no Update and no trigger
		// messages, and GameObject.Find skips it. Names follow the content, so "Harddrive" gives
		// Crate(Harddrive) and Crate Cover(Harddrive).
		item.SetActive(false);
		Level6CrateAction crate = Trigger<Level6CrateAction>("Crate(" + content + ")");
		crate.triggerCollider = crate.GetComponent<BoxCollider>();
		crate.crateCover = new GameObject("Crate Cover(" + content + ")");
		crate.crateCover.AddComponent<Animation>();
		crate.crateCover.AddComponent<Level6CrateBehaviour>().hiddenItem = item;
		return item;
	}
}
