// Stand-in for the Unity engine's input, time, screen, immediate-mode GUI and application calls
// (not Unity): they answer what the host (the example) does and record what is drawn.
namespace UnityEngine {
	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height){
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public enum KeyCode {
		E,
		Escape
	}

	public static class Input {
		/// <summary>
		/// True only in the frame the host released the key.
		/// </summary>
		public static bool GetKeyUp(KeyCode key){
			return Engine.released == key;
		}
	}

	public static class Time {
		public static float deltaTime { get; internal set; }
	}

	public static class Screen {
		public static int width { get { return 1024; } }
		public static int height { get { return 768; } }
	}

	public static class GUI {
		public static void Box(Rect position, Texture2D image){
			Engine.drawn.Add("box " + (image == null ? "(none)" : image.name));
		}

		public static void Label(Rect position, string text){
			Engine.drawn.Add("label: " + text);
		}

		/// <summary>
		/// True in the frame after the host clicked that label.
		/// </summary>
		public static bool Button(Rect position, string text){
			Engine.drawn.Add("button " + text);
			return Engine.clicked == text;
		}

		/// <summary>
		/// Returns what the host typed, cut to maxLength, else the text it got.
		/// </summary>
		public static string TextField(Rect position, string text, int maxLength){
			if(Engine.typed != null){
				text = Engine.typed.Length > maxLength ? Engine.typed.Substring(0, maxLength) : Engine.typed;
			}
			Engine.drawn.Add("text field: " + text);
			return text;
		}
	}

	public static class Application {
		/// <summary>
		/// Carried out at the end of the frame.
		/// </summary>
		public static void LoadLevel(string name){
			Engine.levelToLoad = name;
		}

		public static void Quit(){
			Engine.quitting = true;
			Engine.Say("the game quits");
		}
	}
}
