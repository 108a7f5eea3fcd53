/*
 * Plays level 3 through the host's commands and checks the reported lines. The tests cover the
 * generator, lever and power, the rooms, codes, lockbox and exit door, pausing, the elevator and
 * lift, and level 2's exit into this level. Each test starts by loading a level, which clears the
 * scene, so no test depends on another.
 */
using Xunit;

public class Level3Tests {
	/// <summary>
	/// Picks up the Level and Pipe 2, then walks into the Generator, after which the lever and
	/// electrical pipe are shown.
	/// </summary>
	private static readonly string[] FixGenerator = {
		"enter Level", "press E", "leave Level", "enter Pipe 2", "press E", "leave Pipe 2", "enter Generator", "leave Generator"
	};

	[Fact]
	public void PipeOpensTheDoorsAndTheLeverPowersTheLevelOnce(){
		Game.Load("Level 3", "enter Pipe 1", "press E", "leave Pipe 1");
		Assert.Contains("animation of Door 1 plays", Game.Play("enter Door 1", "leave Door 1"));
		Assert.Contains("animation of Door 2 plays", Game.Play("enter Door 2", "leave Door 2"));
		Assert.DoesNotContain("Door 2 plays", Game.Play("enter Door 2", "leave Door 2"));
		Assert.Contains("hint: There is a pipe somewhere around here...", Game.Play("enter Door 1", "leave Door 1"));

		// Before the generator is fixed, the lever's collider is off, so entering it sends
		// nothing.
		Assert.DoesNotContain("Lever", Game.Play("enter Lever", "press E", "leave Lever"));
		string generator = Game.Play(FixGenerator);
		Assert.Contains("Lever is visible", generator);
		Assert.Contains("Electrical Pipe is visible", generator);
		string button = Game.Play("enter Push Button", "press E", "leave Push Button");
		Assert.Contains("hint: The electricity isn't operating.", button);
		Assert.DoesNotContain("Room3", button);

		Assert.Contains("animation of Lever plays", Game.Play("enter Lever", "press E", "leave Lever"));
		// A wait of N seconds runs round(N / 0.1) frames. So 1.5 gives 15 frames with no light,
		// and the next 10 frames turn both lights and both engines on.
		Assert.DoesNotContain("light", Game.Play("wait 1.5"));
		string power = Game.Play("wait 1");
		Assert.Contains("light Big Light 1 on", power);
		Assert.Contains("light Big Light 2 on", power);
		Assert.Contains("sound of Engine 1 plays", power);
		Assert.Contains("sound of Engine 2 plays", power);
		// An empty report means nothing repeats: no light, sound or screen change across 50
		// frames.
		Assert.Equal("", Game.Play("wait 5"));
		Assert.Contains("animation of Level3 Room3 Door plays", Game.Play("enter Push Button", "press E"));
	}

	[Fact]
	public void KeycardsCodesAndKeyOpenTheRoomsAndTheExitDoor(){
		Game.Load("Level 3", "enter Keycard 1", "press E", "leave Keycard 1");
		string unpowered = Game.Play("enter Level3 Room2 Door", "press E", "leave Level3 Room2 Door");
		Assert.Contains("hint: It seems that the electricity isn't on.", unpowered);
		Assert.DoesNotContain("animation", unpowered);
		Game.Play(FixGenerator);
		// A fixed generator alone still does not open the room.
		Assert.DoesNotContain("animation", Game.Play("enter Level3 Room2 Door", "press E", "leave Level3 Room2 Door"));
		Game.Play("enter Lever", "press E", "leave Lever", "wait 2.5");
		Assert.Contains("animation of Level3 Room2 Door plays", Game.Play("enter Level3 Room2 Door", "press E", "leave Level3 Room2 Door"));

		Assert.Contains("5648", Game.Play("enter Letter", "press E"));
		Assert.Contains("screen: button Pause\n", Game.Play("click Done", "leave Letter"));
		Assert.Contains("hint: You have to have the keycard", Game.Play("enter Control Room Door", "leave Control Room Door"));
		Game.Play("enter Keycard 2", "press E", "leave Keycard 2");
		Assert.Contains("text field: Text", Game.Play("enter Control Room Door"));
		// A click takes effect in the next frame, when OnGUI draws that button. After the two
		// waited frames, only the Pause button is drawn again.
		string wrong = Game.Play("type 1234", "click Enter", "wait 0.2");
		Assert.Contains("hint: Oops, there seems to be something wrong with the code you punched in.", wrong);
		Assert.Contains("screen: button Pause\n", wrong);
		// Typed text is offered to the text field only in the frame right after the command.
		Game.Play("leave Control Room Door", "enter Control Room Door", "type 5648");
		Assert.Contains("animation of Control Room Door plays", Game.Play("click Enter", "wait 0.2"));

		Assert.Contains("hint: You have to find the keycard to exit.", Game.Play("enter Exit Door", "leave Exit Door"));
		// The key opens the lockbox, which shows the two items Final hid.
		string lockbox = Game.Play("enter Key", "press E", "leave Key", "enter Lockbox", "press E", "leave Lockbox");
		Assert.Contains("animation of Lockbox plays", lockbox);
		Assert.Contains("Final Keycard is visible", lockbox);
		Assert.Contains("Final Paper is visible", lockbox);
		Assert.Contains("Passcode: 9803", Game.Play("enter Final Paper", "press E", "click Done", "leave Final Paper"));
		Game.Play("enter Final Keycard", "press E", "leave Final Keycard", "enter Exit Door", "type 9803");
		Assert.Contains("animation of Exit Door plays", Game.Play("click Enter", "wait 0.2"));
	}

	[Fact]
	public void PauseShowsTheInventoryAndPlayResumes(){
		Game.Load("Level 3", "enter Pipe 1", "press E", "leave Pipe 1", "enter Door 2", "leave Door 2", "enter Level", "press E", "leave Level");
		Game.PauseShows("box Used Pipe | box Level | box Empty | box Empty | box Empty | box Empty | box Empty");
	}

	[Fact]
	public void ElevatorPlaysOnEAndTheLiftPlaysEachEndOnce(){
		Assert.Contains("animation \"Level3 Elevator\" of Elevator plays", Game.Load("Level 3", "enter Elevator", "press E"));
		// Sending GoDown first reports nothing, and a repeated GoUp reports nothing either: each
		// end plays only once in a row.
		Assert.Equal("", Game.Play("send Lift GoDown"));
		Assert.Contains("animation \"UpLift\" of Lift plays", Game.Play("send Lift GoUp"));
		Assert.Equal("", Game.Play("send Lift GoUp"));
		Assert.Contains("animation \"DownLift\" of Lift plays", Game.Play("send Lift GoDown"));
	}

	[Fact]
	public void Level2ExitLoadsLevel3(){
		// The exit's level load happens at the end of the frame and is reported as loading.
		Assert.Contains("loading Level 3", Game.Load("Level 2", "enter Exit"));
	}
}
