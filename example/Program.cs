using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The host's part: loads a level, reads the player's commands one a line and prints what the
/// player sees and hears.
/// </summary>
public static class Program {
	/// <summary>
	/// The length of one frame, in seconds.
	/// </summary>
	public const float Step = 0.1f;

	public static void Main(string[] args){
		Console.Write(Start(args.Length > 0 ? args[0] : "Level 1"));
		string line;
		while(!Engine.quitting && (line = Console.ReadLine()) != null){
			Console.Write(Command(line));
		}
	}

	/// <summary>
	/// Loads the level and runs its first frame.
	/// </summary>
	public static string Start(string level){
		Levels.Register();
		Engine.Load(level);
		Engine.Frame(Step);
		return Report();
	}

	/// <summary>
	/// enter NAME, leave NAME, press KEY, click LABEL, type TEXT, wait SECONDS, send NAME METHOD.
	/// </summary>
	public static string Command(string line){
		line = line.Trim();
		int space = line.IndexOf(' ');
		string verb = space < 0 ? line : line.Substring(0, space);
		string rest = space < 0 ? "" : line.Substring(space + 1).Trim();
		try {
			switch(verb){
			case "enter":
			case "leave":
				GameObject trigger = Engine.Named(rest);
				if(trigger == null){
					return "There is no " + rest + " here.\n";
				}
				if(verb == "enter"){
					Engine.Enter(trigger);
				} else {
					Engine.Leave(trigger);
				}
				break;
			case "press":
				KeyCode key;
				if(!Enum.TryParse(rest, true, out key)){
					return "There is no key " + rest + ".\n";
				}
				Engine.Press(key);
				break;
			case "click":
				Engine.Click(rest);
				break;
			case "type":
				Engine.Type(rest);
				break;
			case "wait":
				float seconds;
				if(!float.TryParse(rest, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)){
					return "Wait how many seconds?\n";
				}
				for(int frame = 1; frame < Math.Round(seconds / Step); frame++){
					Engine.Frame(Step);
				}
				break;
			case "send":
				int last = rest.LastIndexOf(' ');
				GameObject receiver = last < 0 ? null : Engine.Named(rest.Substring(0, last));
				if(receiver == null){
					return "There is no " + (last < 0 ? rest : rest.Substring(0, last)) + " here.\n";
				}
				receiver.SendMessage(rest.Substring(last + 1));
				break;
			case "":
				return "";
			default:
				return "Unknown command: " + line + "\n";
			}
			Engine.Frame(Step);
		} catch(Exception e){
			Engine.Say("error: " + e.Message);
		}
		return Report();
	}

	private static string Report(){
		string text = "";
		foreach(string line in Engine.TakeReport()){
			text += line + "\n";
		}
		return text;
	}
}
