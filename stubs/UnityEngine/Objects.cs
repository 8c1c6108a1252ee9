// Stand-in for the Unity engine (a host program that is not rebuilt here): objects, components and messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;
		static bool Dead(Object o) => (object)o == null || o.destroyed;
		public static implicit operator bool(Object o) => !Dead(o);
		public static bool operator ==(Object a, Object b) => Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object b ? this == b : o == null && Dead(this);
		public override int GetHashCode() => base.GetHashCode();
		public override string ToString() => name;

		public static void Destroy(Object obj) { if (obj) Host.destroys.Add(obj); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject ?? ((Component)original).gameObject;
			GameObject clone = source.Clone();
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			Host.spawned.Add(clone);
			return original is Component c ? clone.components[source.components.IndexOf(c)] : clone;
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool active = true;
		public bool asset;
		internal List<Component> components = new List<Component>();

		public GameObject(string name) { this.name = name; AddComponent(typeof(Transform)); Host.objects.Add(this); }

		public Transform transform => (Transform)components[0];
		public Renderer renderer => GetComponent<Renderer>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Animation animation => GetComponent<Animation>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public GameObject gameObject => this;

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}
		public Component GetComponent(Type type) => components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.destroyed);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public IEnumerable<Component> Components => components.ToArray();

		public void SendMessage(string methodName) => SendMessage(methodName, null);
		public void SendMessage(string methodName, object value, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
			{
				MethodInfo m = c.GetType().GetMethods(Host.Flags).FirstOrDefault(x => x.Name == methodName && x.GetParameters().Length <= 1);
				if (m == null) continue;
				received = true;
				Host.Run(() => Host.Call(c, m, value), $"{c.GetType().Name}.{methodName}");
			}
			if (!received && options == SendMessageOptions.RequireReceiver && Host.unreceived.Add((this, methodName))) Host.Log($"SendMessage {methodName} has no receiver! (on {name})");
		}

		static IEnumerable<GameObject> Live => Host.objects.Where(o => o.active && !o.destroyed && !o.asset).ToArray();
		public static GameObject Find(string name) => Live.FirstOrDefault(o => o.name == name);
		/// <summary>
		/// A tag that no object carries gives null in this stub, since there is no list of defined
		/// tags. Unity throws instead when the tag is not defined in its tag manager.
		/// </summary>
		public static GameObject FindWithTag(string tag) => Live.FirstOrDefault(o => o.tag == tag);
		public static GameObject[] FindGameObjectsWithTag(string tag) => Live.Where(o => o.tag == tag).ToArray();

		internal GameObject Clone()
		{
			GameObject clone = new GameObject(name + "(Clone)") { tag = tag, active = active };
			clone.components.Clear();
			foreach (Component c in components)
			{
				Component copy = c.Copy();
				copy.gameObject = clone;
				if (copy is MonoBehaviour mb) mb.started = false;
				clone.components.Add(copy);
			}
			foreach (Component copy in clone.components)
				for (Type t = copy.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(Host.Flags | BindingFlags.DeclaredOnly))
					{
						object v = f.GetValue(copy);
						if (v == this) f.SetValue(copy, clone);
						else if (v is Component k && k.gameObject == this) f.SetValue(copy, clone.components[components.IndexOf(k)]);
						else if (v is Array a) f.SetValue(copy, a.Clone());
						else if (v is Material m) f.SetValue(copy, m.Copy());
					}
			return clone;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public AudioSource audio => gameObject.audio;
		public Animation animation => gameObject.animation;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public bool active { get => gameObject.active; set => gameObject.active = value; }
		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public void SendMessage(string methodName) => gameObject.SendMessage(methodName);
		public void SendMessage(string methodName, object value) => gameObject.SendMessage(methodName, value);
		internal Component Copy() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal float wakeAt;
		internal Coroutine waitFor;
		internal bool done;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void Invoke(string methodName, float time) => Host.invokes.Add((this, methodName, Time.time + time));
		public Coroutine StartCoroutine(IEnumerator routine) => Host.StartCoroutine(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => Host.StartCoroutine(this, routine);
		public Coroutine StartCoroutine(string methodName) => StartCoroutine((IEnumerator)Host.Call(this, GetType().GetMethod(methodName, Host.Flags), null));
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Vector3 localScale = new Vector3(1, 1, 1);
		/// <summary>
		/// localPosition is the same field as position in this stub, which has no parent
		/// transforms. In Unity, localPosition is relative to the parent.
		/// </summary>
		public Vector3 localPosition { get => position; set => position = value; }
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value.x, value.y, value.z); }
		public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
	}
}
