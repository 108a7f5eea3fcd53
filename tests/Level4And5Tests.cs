/*
 * Plays levels 3 to 5 by passing scripted player steps to Game.Load and Game.Play. Each test
 * checks the text that every call returns, and reads component state through Engine.Named. A test
 * starts with Game.Load, and each later Game.Play call continues from the state the earlier calls
 * left. The order of steps therefore decides what a door or collider shows.
 */
using UnityEngine;
using Xunit;

public class Level4And5Tests {
	[Fact]
	public void Level4DoorOpensWithTheKeyAndTheExitLoadsLevel5(){
		// The door is tried before the key is taken, so it should only give a hint and play no
		// animation.
		string locked = Game.Load("Level 4", "enter Door", "press E", "leave Door");
		Assert.Contains("hint: Looks like you have to find the key to escape!", locked);
		Assert.DoesNotContain("animation", locked);
		Assert.Contains("screen: box Key", Game.Play("enter Key", "press E", "leave Key"));
		Assert.Contains("hint: Press 'E' to escape!", Game.Play("enter Door"));
		Assert.Contains("animation of Door plays", Game.Play("press E"));
		// Once the door has opened, its box collider is disabled, read straight from the
		// component.
		Assert.False(Engine.Named("Door").GetComponent<BoxCollider>().enabled);
		Assert.Contains("loading Level 5", Game.Play("leave Door", "enter Exit"));
	}

	[Fact]
	public void Level5ComputersShowTheirNotesWhileThePlayerIsThere(){
		Game.Load("Level 5");
		string sam = Game.Play("enter Sam Info", "press E");
		Assert.Contains("Sam Screen shows Screen On", sam);
		Assert.Contains("label: Scientist Name: Sam", sam);
		string away = Game.Play("leave Sam Info");
		Assert.Contains("Sam Screen shows Screen Off", away);
		// The trailing newline means the screen line ends right after the pause button, so no note
		// label is left showing once the player walks away.
		Assert.Contains("screen: button Pause\n", away);
		Assert.Contains("label: Scientist Name: Joe", Game.Play("enter Boss Info", "press E", "leave Boss Info"));
		Assert.Contains("the exit to get out is 7584", Game.Play("enter Jan Info", "press E", "leave Jan Info"));
	}

	[Fact]
	public void Level5PlanksFallToTheHammerAndTheCodeOpensTheExit(){
		string planks = Game.Load("Level 5", "enter Planks Collider", "press E", "leave Planks Collider");
		Assert.Contains("I wonder if there is a hammer near by...", planks);
		Assert.DoesNotContain("falls", planks);
		Game.Play("enter Hammer", "press E", "leave Hammer");
		string fall = Game.Play("enter Planks Collider", "press E");
		Assert.Contains("Plank 1 falls", fall);
		Assert.Contains("Plank 3 falls", fall);

		// By now only the hammer has been used, so the exit door shows the missing-items hint; the
		// key and final keycard are taken next.
		Assert.Contains("hint: You're missing items to escape.", Game.Play("enter Exit Door", "leave Exit Door"));
		Game.Play("enter Key", "press E", "leave Key", "enter Final Keycard", "press E", "leave Final Keycard");
		Assert.Contains("text field: Text", Game.Play("enter Exit Door"));
		// The wrong code 1234 closes the field within 0.1 seconds. The field is still gone 2.6
		// seconds after the entry, but is back with the old text by 3.1 seconds.
		Assert.Contains("screen: button Pause\n", Game.Play("type 1234", "click Enter", "wait 0.1"));
		Assert.DoesNotContain("text field", Game.Play("leave Exit Door", "enter Exit Door", "wait 2.5"));
		Assert.Contains("text field: 1234", Game.Play("wait 0.5"));
		Assert.Contains("animation of Exit Door plays", Game.Play("type 7584", "click Enter"));

		// Checks that all three items show up as used on the pause screen.
		Game.PauseShows("box Used Hammer | box Used Key | box Used Keycard");
	}

	[Fact]
	public void Level3ExitLoadsLevel4(){
		Assert.Contains("loading Level 4", Game.Load("Level 3", "enter Exit"));
	}
}
