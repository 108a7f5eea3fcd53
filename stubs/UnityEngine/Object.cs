// Stand-in for the Unity engine's scene objects (not Unity): a flat scene of GameObjects, their
// components and the messages the engine sends to scripts.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		/// <summary>
		/// Carried out at the end of the frame, as Unity does.
		/// </summary>
		public static void Destroy(Object obj){
			if(obj != null){
				Engine.doomed.Add(obj);
			}
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public bool activeSelf { get; private set; }

		public GameObject(string name){
			this.name = name;
			activeSelf = true;
			Engine.scene.Add(this);
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public void SetActive(bool value){
			if(activeSelf != value){
				activeSelf = value;
				Engine.Say(name + (value ? " appears" : " is hidden"));
			}
		}

		public T AddComponent<T>() where T : Component, new(){
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			if(component is Rigidbody){
				Engine.Say(name + " falls");
			}
			return component;
		}

		public T GetComponent<T>() where T : Component {
			foreach(Component component in components){
				if(component is T){
					return (T)component;
				}
			}
			return null;
		}

		/// <summary>
		/// Active objects only.
		/// </summary>
		public static GameObject Find(string name){
			return Engine.scene.Find(o => o.activeSelf && o.name == name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag){
			return Engine.scene.FindAll(o => o.activeSelf && o.tag == tag).ToArray();
		}

		public void SendMessage(string methodName){
			SendMessage(methodName, null);
		}

		/// <summary>
		/// Every script of the object gets it, enabled or not; with no receiver it throws.
		/// </summary>
		public void SendMessage(string methodName, object value){
			if(!Message(methodName, value)){
				throw new MissingMethodException("SendMessage " + methodName + " has no receiver on " + name);
			}
		}

		internal bool Message(string methodName, object value){
			bool received = false;
			foreach(Component component in components.ToArray()){
				if(component is MonoBehaviour){
					received |= ((MonoBehaviour)component).Call(methodName, value);
				}
			}
			return received;
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public override string name { get { return gameObject.name; } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
	}

	public class Behaviour : Component {
		private bool isEnabled = true;

		public bool enabled {
			get { return isEnabled; }
			set {
				if(isEnabled != value){
					isEnabled = value;
					Switched();
				}
			}
		}

		/// <summary>
		/// Reports what the player notices of the switch.
		/// </summary>
		protected virtual void Switched(){
		}
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;

		/// <summary>
		/// Calls the method of that name, public or not, with the value when it takes one.
		/// </summary>
		internal bool Call(string methodName, object value){
			foreach(MethodInfo method in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)){
				int count = method.GetParameters().Length;
				if(method.Name == methodName && count < 2){
					method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, count == 0 ? null : new object[] { value }, null);
					return true;
				}
			}
			return false;
		}
	}
}
