/*
 * Plays level 6, where a crowbar opens crates and their contents unlock the office door, the
 * computer and the boss door. The helper arrays hold step scripts for Game.Load and Game.Play.
 * Each test builds its state in order, so later checks depend on items taken in earlier calls. The
 * last two tests reach the boss door by different orders: password first, or keycard first.
 */
using Xunit;

public class Level6Tests {
	/// <summary>
	/// Steps to pick up the crowbar, shared by every test that must open crates.
	/// </summary>
	private static readonly string[] Crowbar = { "enter Crowbar", "press E", "leave Crowbar" };

	/// <summary>
	/// The 1.2 second wait covers the delay before a crate's contents appear. The first test places
	/// that delay above 0.8 and no more than 1.1 seconds.
	/// </summary>
	private static string[] OpenCrate(string content){
		return new string[] { "enter Crate(" + content + ")", "press E", "wait 1.2", "leave Crate(" + content + ")" };
	}

	private static string[] Take(string item){
		return new string[] { "enter " + item, "press E", "leave " + item };
	}

	[Fact]
	public void EntryDoorCratesAndOfficeDoor(){
		Assert.Contains("animation of Entry Door plays", Game.Load("Level 6", "enter Entry Door", "press E", "leave Entry Door"));
		string shut = Game.Play("enter Crate(Key)", "press E", "leave Crate(Key)");
		Assert.Contains("hint: Hmmmmm....The crowbar should be here somewhere", shut);
		Assert.DoesNotContain("animation", shut);
		Game.Play(Crowbar);
		Assert.Contains("animation of Crate Cover(Key) plays", Game.Play("enter Crate(Key)", "press E"));
		// 0.8 seconds after the press the key has not appeared yet.
		Assert.DoesNotContain("Key appears", Game.Play("wait 0.8"));
		string open = Game.Play("wait 0.3", "leave Crate(Key)");
		Assert.Contains("Crate Cover(Key) falls", open);
		Assert.Contains("Key appears", open);

		// The key is visible but not yet taken, so the office door stays shut with only a hint.
		string locked = Game.Play("enter Office Door", "press E", "leave Office Door");
		Assert.Contains("hint: I really hope no one left the keys in the crates this time!", locked);
		Assert.DoesNotContain("animation", locked);
		Game.Play(Take("Key"));
		Assert.Contains("animation of Office Door plays", Game.Play("enter Office Door", "press E"));
	}

	[Fact]
	public void PaperShowsThePasswordWhileThePlayerStandsAtIt(){
		Game.Load("Level 6", Crowbar);
		Game.Play(OpenCrate("Paper"));
		// The label shows only while the player stands at the paper; leaving returns the screen to
		// the pause button alone.
		Assert.Contains("label: Password to get on the computer is: 5594", Game.Play("enter Paper"));
		Assert.Contains("screen: button Pause\n", Game.Play("leave Paper"));
	}

	[Fact]
	public void HardDrivePasswordThenKeycardOpenTheBossDoor(){
		// The socket is tried before the hard drive switch is held, then the computer is tried,
		// and both only give hints.
		Assert.Contains("hint: You need a hard drive button to turn this on.", Game.Load("Level 6", "enter Harddrive Socket", "press E", "leave Harddrive Socket"));
		Assert.Contains("hint: Got to find the hard drive to control the computer.", Game.Play("enter Boss Computer", "leave Boss Computer"));
		Game.Play(Crowbar);
		Game.Play(OpenCrate("Harddrive"));
		Game.Play(Take("Harddrive Switch"));
		Assert.Contains("Computer Screen shows Screen On", Game.Play("enter Harddrive Socket", "press E", "leave Harddrive Socket"));

		// Once the computer is on, the password field starts with four stars.
		Assert.Contains("text field: ****", Game.Play("enter Boss Computer"));
		// A wrong password closes the field within 0.1 seconds. The field is still gone at 3.7
		// seconds and is back with 1111 by 4.2 seconds.
		string wrong = Game.Play("type 1111", "click Enter", "wait 0.1");
		Assert.Contains("hint: Wrong password entered! Try again in a couple of seconds!", wrong);
		Assert.Contains("screen: button Pause\n", wrong);
		Assert.DoesNotContain("text field", Game.Play("wait 3.6"));
		Assert.Contains("text field: 1111", Game.Play("wait 0.5"));
		// The right password is entered while the keycard has not been found, so the reply points
		// to the keycard.
		Assert.Contains("Once you find the keycard", Game.Play("type 5594", "click Enter", "leave Boss Computer"));

		Game.Play(OpenCrate("Keycard"));
		Game.Play(Take("Keycard"));
		string door = Game.Play("enter Keycard Holder", "press E");
		Assert.Contains("sound of Boss Door plays", door);
		Assert.Contains("animation of Boss Door plays", door);
		// The second slot stays Empty because this run never takes the key.
		Game.PauseShows("box Used Crowbar | box Empty | box Used Harddrive Switch | box Used Keycard");
	}

	[Fact]
	public void KeycardFoundBeforeThePasswordOpensTheBossDoor(){
		Game.Load("Level 6", Crowbar);
		Game.Play(OpenCrate("Harddrive"));
		Game.Play(OpenCrate("Keycard"));
		Game.Play(Take("Harddrive Switch"));
		Game.Play(Take("Keycard"));
		Game.Play("enter Harddrive Socket", "press E", "leave Harddrive Socket");
		// The password has not been entered yet, so the holder shows this hint and the door stays
		// shut even though the keycard is held.
		Assert.Contains("hint: You don't have the keycard to open the door.", Game.Play("enter Keycard Holder", "press E", "leave Keycard Holder"));
		// With the keycard already held, the computer's reply asks for a swipe instead.
		Assert.Contains("Swipe your keycard by the keypad", Game.Play("enter Boss Computer", "type 5594", "click Enter", "leave Boss Computer"));
		Assert.Contains("animation of Boss Door plays", Game.Play("enter Keycard Holder", "press E"));
	}

	[Fact]
	public void Level5ExitLoadsLevel6(){
		Assert.Contains("loading Level 6", Game.Load("Level 5", "enter Exit"));
	}
}
