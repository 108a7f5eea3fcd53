using UnityEngine;
using Xunit;

// The scene is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads a level as the example does and plays the player's commands through it.
/// </summary>
public static class Game {
	public static string Play(params string[] commands){
		string seen = "";
		foreach(string command in commands){
			seen += Program.Command(command);
		}
		return seen;
	}

	public static string Load(string level, params string[] commands){
		return Program.Start(level) + Play(commands);
	}

	/// <summary>
	/// Pause shows the inventory and stops the player; Play resumes.
	/// </summary>
	public static void PauseShows(string inventory){
		Assert.Contains(inventory + " | button Play", Play("click Pause"));
		Assert.False(Engine.Named("First Person Controller").GetComponent<FPSInputController>().enabled);
		Assert.Contains("screen: button Pause\n", Play("click Play", "wait 0.1"));
		Assert.True(Engine.Named("First Person Controller").GetComponent<FPSInputController>().enabled);
	}
}
