/*
 * Checks the start of level 1: the timed intro, the pipe-before-spring rule and the level 1 and 2
 * doors. It also checks that Escape quits the game. Each Game.Play call continues the same game,
 * so waits add up across calls.
 */
using UnityEngine;
using Xunit;

public class StartTests {
	[Fact]
	public void IntroHandsOverToThePlayerAfterTenSeconds(){
		// The storm animator is still off at 2.8 seconds, and on by 9.8 seconds.
		string early = Game.Load("Level 1", "wait 2.8");
		Assert.DoesNotContain("animator of Storm on", early);
		string intro = Game.Play("wait 7");
		Assert.Contains("animator of Storm on", intro);
		Assert.DoesNotContain("camera Main Camera on", intro);
		// Player input stays disabled until the intro hands over control.
		Assert.False(Engine.Named("First Person Controller").GetComponent<FPSInputController>().enabled);

		// The handover falls between 9.8 and 10.0 seconds. Cameras switch, the player model shows,
		// two empty slots appear and input is enabled.
		string handover = Game.Play("wait 0.2");
		Assert.Contains("camera Game Begin Camera off", handover);
		Assert.Contains("camera Main Camera on", handover);
		Assert.Contains("Player Model is visible", handover);
		Assert.Contains("screen: box Empty | box Empty", handover);
		Assert.Contains("hint: Where am I? I need to find things to escape!", handover);
		Assert.True(Engine.Named("First Person Controller").GetComponent<FPSInputController>().enabled);
		// The storm is removed by 15 seconds.
		Assert.Contains("Storm is removed", Game.Play("wait 5"));
	}

	[Fact]
	public void Level1DoorOpensWithPipeThenSpringAndTheExitLoadsLevel2(){
		// Waiting 10.5 seconds gets past the intro handover before the player acts.
		Game.Load("Level 1", "wait 10.5");
		string locked = Game.Play("enter Door", "press E", "leave Door");
		Assert.Contains("hint: It's locked...It looks like the lock can be pick by a spring.", locked);
		Assert.DoesNotContain("Door Animation", locked);
		// The spring cannot be taken before the pipe, so it stays in the scene.
		string noPipe = Game.Play("enter Spring", "press E", "leave Spring");
		Assert.Contains("you don't have the pipe", noPipe);
		Assert.DoesNotContain("Spring is removed", noPipe);

		string pipe = Game.Play("enter Pipe", "press E");
		Assert.Contains("sound \"Collect\" plays", pipe);
		Assert.Contains("screen: box Pipe | box Empty", pipe);
		Assert.Contains("Pipe is removed", pipe);
		string spring = Game.Play("enter Spring", "press E");
		Assert.Contains("screen: box Pipe | box Spring", spring);
		string door = Game.Play("enter Door", "press E");
		Assert.Contains("hint: Press 'E' to escape!", door);
		Assert.Contains("sound of Door plays", door);
		Assert.Contains("animation \"Door Animation\" of Door plays", door);
		Assert.Contains("loading Level 2", Game.Play("enter Exit"));
	}

	[Fact]
	public void Level2DoorOpensOnlyWithTheKey(){
		string locked = Game.Load("Level 2", "enter Door");
		Assert.Contains("hint: It seems like this door is locked.", locked);
		Assert.DoesNotContain("Level2 Door", locked);
		string key = Game.Play("leave Door", "enter Key", "press E", "leave Key");
		Assert.Contains("screen: box Key", key);
		// With the key held, simply entering the door plays its animation, with no press of E.
		Assert.Contains("animation \"Level2 Door\" of Door plays", Game.Play("enter Door"));
	}

	[Fact]
	public void EscapeQuits(){
		Assert.Contains("the game quits", Game.Load("Level 1", "press Escape"));
		// Besides the returned text, the engine's quitting flag is set.
		Assert.True(Engine.quitting);
	}
}
