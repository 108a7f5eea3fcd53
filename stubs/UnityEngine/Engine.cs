// Stand-in for the Unity engine's player loop (not Unity): the host (the example) registers a
// builder for each level, walks the player in and out of triggers, presses keys, clicks and types,
// and runs frames; what the player would see and hear is reported as lines of text.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public static class Engine {
		private static readonly Dictionary<string, Action> levels = new Dictionary<string, Action>();
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static readonly List<string> drawn = new List<string>();
		private static List<string> lastDrawn = new List<string>();
		private static readonly List<string> report = new List<string>();
		/// <summary>
		/// The triggers the player is in, and whether each has had OnTriggerEnter.
		/// </summary>
		private static readonly Dictionary<GameObject, bool> inside = new Dictionary<GameObject, bool>();
		private static readonly List<GameObject> left = new List<GameObject>();
		private static bool building;
		internal static string levelToLoad, clicked, typed;
		internal static KeyCode? released;
		public static bool quitting { get; internal set; }

		public static void Register(string level, Action build){
			levels[level] = build;
		}

		public static void Say(string line){
			if(!building){
				report.Add(line);
			}
		}

		/// <summary>
		/// What was reported since the last call.
		/// </summary>
		public static string[] TakeReport(){
			string[] lines = report.ToArray();
			report.Clear();
			return lines;
		}

		/// <summary>
		/// Clears the scene, builds the level and sends Awake to every script of it.
		/// </summary>
		public static void Load(string level){
			Action build;
			if(!levels.TryGetValue(level, out build)){
				Say("Level '" + level + "' couldn't be loaded: no level has that name");
				return;
			}
			scene.Clear();
			inside.Clear();
			left.Clear();
			doomed.Clear();
			lastDrawn.Clear();
			quitting = false;
			Say("loading " + level);
			building = true;
			try {
				build();
			} finally {
				building = false;
			}
			foreach(MonoBehaviour script in Scripts(false)){
				script.Call("Awake", null);
			}
		}

		/// <summary>
		/// Any object of the scene by name, shown or hidden.
		/// </summary>
		public static GameObject Named(string name){
			return scene.Find(o => o.name == name);
		}

		public static void Enter(GameObject trigger){
			if(!inside.ContainsKey(trigger)){
				inside[trigger] = false;
			}
		}

		public static void Leave(GameObject trigger){
			bool entered;
			if(inside.TryGetValue(trigger, out entered)){
				inside.Remove(trigger);
				if(entered){
					left.Add(trigger);
				}
			}
		}

		public static void Press(KeyCode key){
			released = key;
		}

		public static void Click(string label){
			clicked = label;
		}

		public static void Type(string text){
			typed = text;
		}

		/// <summary>
		/// One frame: Start, the player's triggers, Update, OnGUI, then destroys and a level load.
		/// </summary>
		public static void Frame(float seconds){
			Time.deltaTime = seconds;
			try {
				Run(null);
				Triggers();
				Run("Update");
				drawn.Clear();
				Run("OnGUI");
				if(!drawn.SequenceEqual(lastDrawn)){
					Say("screen: " + (drawn.Count == 0 ? "nothing" : string.Join(" | ", drawn)));
					lastDrawn = new List<string>(drawn);
				}
			} finally {
				released = null;
				clicked = null;
				typed = null;
			}
			foreach(Object obj in doomed.ToArray()){
				GameObject o = obj as GameObject;
				if(o != null && scene.Remove(o)){
					inside.Remove(o);
					Say(o.name + " is removed");
				}
			}
			doomed.Clear();
			if(levelToLoad != null){
				string level = levelToLoad;
				levelToLoad = null;
				Load(level);
			}
		}

		private static IEnumerable<MonoBehaviour> Scripts(bool activeOnly){
			return scene.Where(o => o.activeSelf || !activeOnly).SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
		}

		/// <summary>
		/// Sends the message (none: only Start) to each enabled script of an active object, Start
		/// first.
		/// </summary>
		private static void Run(string message){
			foreach(MonoBehaviour script in Scripts(true)){
				if(script.enabled && script.gameObject.activeSelf){
					if(!script.started){
						script.started = true;
						script.Call("Start", null);
					}
					if(message != null){
						script.Call(message, null);
					}
				}
			}
		}

		private static void Triggers(){
			GameObject player = GameObject.Find("First Person Controller");
			Collider playerCollider = player == null ? null : player.GetComponent<Collider>();
			foreach(GameObject o in left){
				o.Message("OnTriggerExit", playerCollider);
			}
			left.Clear();
			foreach(GameObject o in inside.Keys.ToList()){
				if(!o.activeSelf || !o.components.OfType<Collider>().Any(c => c.enabled)){
					inside[o] = false;
				} else {
					o.Message(inside[o] ? "OnTriggerStay" : "OnTriggerEnter", playerCollider);
					inside[o] = true;
				}
			}
		}
	}
}
