// Stand-in for the Unity engine: the built-in components and assets the scripts touch. What a
// player would see or hear is kept on them (texts, sprites, sounds played) for the example to print.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class GUISkin : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public bool isKinematic;
		public float gravityScale = 1;
	}

	public class Collider2D : Behaviour
	{
		public bool isTrigger;
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 offset;
		public Vector2 size = new Vector2(1, 1);

		internal bool Overlaps(BoxCollider2D other)
		{
			Vector3 a = transform.position, b = other.transform.position;
			Vector3 sa = transform.localScale, sb = other.transform.localScale;
			float ax = a.x + offset.x * sa.x, ay = a.y + offset.y * sa.y, bx = b.x + other.offset.x * sb.x, by = b.y + other.offset.y * sb.y;
			return System.Math.Abs(ax - bx) * 2 < System.Math.Abs(size.x * sa.x) + System.Math.Abs(other.size.x * sb.x)
				&& System.Math.Abs(ay - by) * 2 < System.Math.Abs(size.y * sa.y) + System.Math.Abs(other.size.y * sb.y);
		}
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float pitch = 1;
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
			Engine.Log("sound: " + (clip != null ? clip.name : "(no clip)") + " (" + name + ")");
		}

		public void Stop() { isPlaying = false; }

		public void PlayOneShot(AudioClip clip) { PlayOneShot(clip, 1); }

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Engine.Log("sound: " + (clip != null ? clip.name : "(no clip)") + " (" + name + ")");
		}
	}

	public class Animator : Behaviour
	{
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) { bools[name] = value; }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play() { isPlaying = true; }

		public void Stop() { isPlaying = false; }
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Camera : Behaviour { }

	public class Canvas : Behaviour
	{
		public Camera worldCamera;
	}

	public static class Input
	{
		public static bool GetMouseButton(int button) { return button == 0 && Engine.Held; }
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Application
	{
		/// <summary>Loads the scene at the end of this frame; objects kept by DontDestroyOnLoad stay.</summary>
		public static void LoadLevel(int index) { Engine.RequestLoad(index); }

		/// <summary>No browser or share sheet is here: the link is logged.</summary>
		public static void OpenURL(string url) { Engine.Log("open URL: " + url); }
	}
}
