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
}
