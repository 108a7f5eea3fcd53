// Stand-in for the Unity engine's components and assets (not Unity): no physics, rendering or
// audio; each reports what the player would see or hear.
namespace UnityEngine {
	public class Collider : Component {
		public bool enabled = true;
	}

	public class BoxCollider : Collider {
	}

	public class CapsuleCollider : Collider {
	}

	public class CharacterController : Collider {
	}

	public class Rigidbody : Component {
	}

	public class Renderer : Component {
		private bool isEnabled = true;
		private Material shown;

		public bool enabled {
			get { return isEnabled; }
			set {
				if(isEnabled != value){
					isEnabled = value;
					Engine.Say(name + (value ? " is visible" : " is invisible"));
				}
			}
		}

		public Material material {
			get { return shown; }
			set {
				if(shown != value){
					shown = value;
					Engine.Say(name + " shows " + value.name);
				}
			}
		}
	}

	public class MeshRenderer : Renderer {
	}

	public class Camera : Behaviour {
		protected override void Switched(){
			Engine.Say("camera " + name + (enabled ? " on" : " off"));
		}
	}

	public class Light : Behaviour {
		protected override void Switched(){
			Engine.Say("light " + name + (enabled ? " on" : " off"));
		}
	}

	public class Animator : Behaviour {
		protected override void Switched(){
			Engine.Say("animator of " + name + (enabled ? " on" : " off"));
		}
	}

	public class AudioListener : Behaviour {
	}

	public class Animation : Behaviour {
		/// <summary>
		/// Unlike Unity, where Play returns a bool and plays nothing when no such clip exists, both
		/// overloads here return nothing and always report the animation as playing.
		/// </summary>
		public void Play(){
			Engine.Say("animation of " + name + " plays");
		}

		public void Play(string animation){
			Engine.Say("animation \"" + animation + "\" of " + name + " plays");
		}
	}

	public class AudioSource : Behaviour {
		public void Play(){
			Engine.Say("sound of " + name + " plays");
		}

		public void PlayOneShot(AudioClip clip){
			Engine.Say("sound \"" + clip.name + "\" plays");
		}
	}

	/// <summary>
	/// The hint line: shown while enabled.
	/// </summary>
	public class GUIText : Behaviour {
		private string shown = "";

		public string text {
			get { return shown; }
			set {
				if(shown != value){
					shown = value;
					if(enabled){
						Engine.Say("hint: " + value);
					}
				}
			}
		}

		protected override void Switched(){
			Engine.Say(enabled ? "hint: " + text : "hint hidden");
		}
	}

	/// <summary>
	/// Assets are blank placeholders known by name.
	/// </summary>
	public class Material : Object {
	}

	public class Texture2D : Object {
	}

	public class AudioClip : Object {
	}
}
