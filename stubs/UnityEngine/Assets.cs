// Stand-in for the Unity engine (a host program that is not rebuilt here): assets, and the renderer, sound and
// video devices as recorders.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Font : Object { }
	public class AudioClip : Object { }

	public class MovieTexture : Texture
	{
		public AudioClip audioClip;
		public float length = 10;
		float endsAt = -1;
		public void Play() { endsAt = Time.time + length; Host.Log($"movie {name} plays"); }
		public void Stop() => endsAt = -1;
		public bool isPlaying => Time.time < endsAt;
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Dictionary<string, float> floats = new Dictionary<string, float>();
		public void SetFloat(string propertyName, float value) => floats[propertyName] = value;
		internal Material Copy() { Material m = (Material)MemberwiseClone(); m.floats = new Dictionary<string, float>(floats); return m; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material { name = "material" };
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		public bool isPlaying;
		public void Play() { isPlaying = true; Host.Log($"sound {clip?.name} plays on {gameObject.name}{(loop ? " (loop)" : "")}"); }
		public void Stop() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) => Host.Log($"sound {clip?.name} on {gameObject.name}");
		public void PlayOneShot(AudioClip clip, float volumeScale) => PlayOneShot(clip);
	}

	public class Animation : Behaviour
	{
		public string playing;
		public bool Play(string animation) { playing = animation; return true; }
	}

	public class Rigidbody : Component
	{
		public void WakeUp() { }
	}

	// a box of size `size` centred on the object's position; OnTriggerEnter is sent when a trigger starts to overlap
	public class Collider : Component
	{
		public bool isTrigger;
		public Vector3 size = new Vector3(1, 1, 1);
		internal HashSet<Collider> touching = new HashSet<Collider>();
		internal bool Overlaps(Collider o)
		{
			Vector3 a = transform.position, b = o.transform.position;
			return System.Math.Abs(a.x - b.x) * 2 < size.x + o.size.x && System.Math.Abs(a.y - b.y) * 2 < size.y + o.size.y && System.Math.Abs(a.z - b.z) * 2 < size.z + o.size.z;
		}
	}

	// a fixed orthographic view: one world unit is `pixelsPerUnit` pixels, the camera's x,y at the screen's centre
	public class Camera : Behaviour
	{
		public float pixelsPerUnit = 32;
		public Vector3 WorldToScreenPoint(Vector3 p) => new Vector3((p.x - transform.position.x) * pixelsPerUnit + Screen.width / 2, (p.y - transform.position.y) * pixelsPerUnit + Screen.height / 2, p.z - transform.position.z);
		public Vector3 ScreenToWorldPoint(Vector3 p) => new Vector3((p.x - Screen.width / 2) / pixelsPerUnit + transform.position.x, (p.y - Screen.height / 2) / pixelsPerUnit + transform.position.y, p.z + transform.position.z);
	}
}
