// Stand-in for the Unity engine: the player loop that the engine runs and the host calls that the
// example makes in place of the editor (scenes, prefabs, taps, button presses). Frames run on a
// simulated clock; Start, Update, coroutines, SendMessage, triggers, Destroy and scene loads work as
// the scripts expect of the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<Object> toDestroy = new List<Object>();
		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		static readonly HashSet<(BoxCollider2D, BoxCollider2D)> touching = new HashSet<(BoxCollider2D, BoxCollider2D)>();
		static int levelToLoad = -1;

		/// <summary>Where the engine's log goes: errors, exceptions, sounds and what stand-ins do.</summary>
		public static Action<string> Log = Console.WriteLine;
		public static float FrameTime = 1f / 60f;
		public static float Time;
		public static int FrameCount;
		public static bool Held;
		public static string PrefsPath = "PlayerPrefs.txt";

		/// <summary>The live objects of the scene, persistent ones included.</summary>
		public static IEnumerable<GameObject> Objects { get { return objects.Where(o => o.Alive); } }

		/// <summary>Forgets every object, scene, coroutine and setting, as a new process would.</summary>
		public static void Reset()
		{
			objects.Clear(); coroutines.Clear(); toDestroy.Clear(); scenes.Clear(); touching.Clear();
			levelToLoad = -1; Time = 0; FrameCount = 0; Held = false;
			PlayerPrefs.loaded = false;
		}

		public static void RegisterScene(int index, Action build) { scenes[index] = build; }

		/// <summary>Loads a scene at once, as the engine does at launch.</summary>
		public static void LoadScene(int index)
		{
			foreach (GameObject go in objects.ToList())
				if (!Root(go).persistent) Kill(go);
			objects.RemoveAll(o => o.destroyed);
			scenes[index]();
			foreach (GameObject go in objects.Where(o => Root(o).persistent).ToList())
				Send(go, "OnLevelWasLoaded", index, true, false);
		}

		internal static void RequestLoad(int index) { levelToLoad = index; }

		static GameObject Root(GameObject go)
		{
			while (go.transform.parent != null) go = go.transform.parent.gameObject;
			return go;
		}

		/// <summary>An object outside the scene, as a prefab asset is: it runs nothing until copied.</summary>
		public static GameObject NewPrefab(string name) { return new GameObject(name, false); }

		public static Sprite NewSprite(string name) { return new Sprite { name = name }; }

		public static AudioClip NewClip(string name) { return new AudioClip { name = name }; }

		/// <summary>Fills each empty Sprite or AudioClip field with a blank placeholder named after it.</summary>
		public static void FillPlaceholders(Component c)
		{
			for (Type t = c.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.GetValue(c) != null) continue;
					if (f.FieldType == typeof(Sprite)) f.SetValue(c, NewSprite(f.Name));
					else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, NewClip(f.Name));
				}
		}

		/// <summary>
		/// Sends OnMouseDown to any active object the caller names, with no collider needed; Unity
		/// sends it only to an object whose collider lies under the pointer.
		/// </summary>
		public static void Tap(GameObject go)
		{
			if (go.activeInHierarchy) Send(go, "OnMouseDown", null, false, false);
		}

		/// <summary>Presses a UI button, if a player could: shown, enabled, interactable, on a shown canvas.</summary>
		public static bool Click(GameObject go)
		{
			Button b = go.GetComponent<Button>();
			Image image = go.GetComponent<Image>();
			if (b == null || !Shown(go) || !b.enabled || !b.interactable || (image != null && !image.enabled))
				return false;
			b.onClick.Invoke();
			return true;
		}

		/// <summary>Whether the object is on screen: it and its parents active, no canvas among them off.</summary>
		public static bool Shown(GameObject go)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
			{
				Canvas canvas = t.GetComponent<Canvas>();
				if (!t.gameObject.activeSelf || (canvas != null && !canvas.enabled)) return false;
			}
			return true;
		}

		public static void RunFrames(int n)
		{
			for (int i = 0; i < n; i++) Frame();
		}

		public static void Frame()
		{
			FrameCount++;
			Time += FrameTime;
			DestroyPending();
			// Neither Awake nor OnEnable is ever called here. Unity calls Awake when an object is
			// loaded or instantiated, and OnEnable each time it is enabled; here scripts get only
			// Start, Update and the messages sent below.
			RunStarts();
			Physics();
			foreach (GameObject go in objects.ToList())
				if (go.Alive && go.activeInHierarchy)
					foreach (Component c in go.components.ToList())
						if (c is MonoBehaviour m && m.enabled && m.started && m.Alive && go.activeInHierarchy)
							Call(m, "Update", null, false);
			RunCoroutines();
			RunStarts();
			DestroyPending();
			if (levelToLoad >= 0)
			{
				int level = levelToLoad;
				levelToLoad = -1;
				LoadScene(level);
			}
		}

		/// <summary>What Destroy was asked for, in this frame or by input before it.</summary>
		static void DestroyPending()
		{
			foreach (Object o in toDestroy.ToList()) Kill(o);
			toDestroy.Clear();
			objects.RemoveAll(o => o.destroyed);
		}

		static void RunStarts()
		{
			for (int pass = 0; pass < 10; pass++)
			{
				bool any = false;
				foreach (GameObject go in objects.ToList())
					if (go.Alive && go.activeInHierarchy)
						foreach (Component c in go.components.ToList())
							if (c is MonoBehaviour m && m.enabled && !m.started && m.Alive)
							{
								m.started = true;
								any = true;
								Call(m, "Start", null, false);
							}
				if (!any) break;
			}
		}

		/// <summary>
		/// Moves bodies by gravity once per rendered frame instead of in fixed steps, and solid
		/// colliders get no collision response. Only OnTriggerEnter2D is sent, never
		/// OnTriggerStay2D, OnTriggerExit2D or OnCollisionEnter2D; Unity's 2D physics steps at a
		/// fixed rate and does all of these.
		/// </summary>
		static void Physics()
		{
			foreach (GameObject go in objects)
			{
				Rigidbody2D body = go.GetComponent<Rigidbody2D>();
				if (body == null || body.isKinematic || !go.activeInHierarchy) continue;
				body.velocity.y += -9.81f * body.gravityScale * FrameTime;
				go.transform.position += (Vector3)(body.velocity * FrameTime);
			}
			List<BoxCollider2D> all = objects.Where(o => o.Alive && o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<BoxCollider2D>()).Where(c => c.enabled).ToList();
			HashSet<(BoxCollider2D, BoxCollider2D)> now = new HashSet<(BoxCollider2D, BoxCollider2D)>();
			foreach (BoxCollider2D a in all)
			{
				if (a.GetComponent<Rigidbody2D>() == null) continue;
				foreach (BoxCollider2D b in all)
				{
					if (a.gameObject == b.gameObject || (!a.isTrigger && !b.isTrigger) || !a.Overlaps(b)) continue;
					if (b.GetComponent<Rigidbody2D>() != null && now.Contains((b, a))) continue;
					now.Add((a, b));
					if (touching.Contains((a, b))) continue;
					Send(a.gameObject, "OnTriggerEnter2D", b, true, false);
					Send(b.gameObject, "OnTriggerEnter2D", a, true, false);
				}
			}
			touching.Clear();
			touching.UnionWith(now);
		}

		internal static void Destroy(Object obj)
		{
			if ((object)obj != null && !toDestroy.Contains(obj)) toDestroy.Add(obj);
		}

		/// <summary>
		/// Marks objects dead without calling OnDisable or OnDestroy, which Unity calls on the
		/// scripts of a destroyed object.
		/// </summary>
		static void Kill(Object obj)
		{
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToList()) Kill(child.gameObject);
				foreach (Component c in go.components) c.destroyed = true;
				if (go.transform.parent != null && !go.transform.parent.gameObject.destroyed) go.transform.parent = null;
			}
			obj.destroyed = true;
		}

		internal static GameObject Clone(GameObject source, Vector3 position, Quaternion rotation)
		{
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject root = CloneTree(source, source.name + "(Clone)", position - source.transform.position, map);
			root.transform.position = position;
			root.transform.rotation = rotation;
			foreach (Object copy in map.Values)
				if (copy is Component c && !(c is Transform))
					for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
						foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						{
							object value = f.GetValue(c);
							if (value is Object o && map.TryGetValue(o, out Object mapped)) f.SetValue(c, mapped);
							else if (value is Object[] array && array.Any(e => (object)e != null && map.ContainsKey(e)))
							{
								Array remapped = (Array)array.Clone();
								for (int i = 0; i < array.Length; i++)
									if ((object)array[i] != null && map.TryGetValue(array[i], out Object m)) remapped.SetValue(m, i);
								f.SetValue(c, remapped);
							}
						}
			return root;
		}

		static GameObject CloneTree(GameObject source, string name, Vector3 shift, Dictionary<Object, Object> map)
		{
			GameObject copy = new GameObject(name, true) { tag = source.tag };
			copy.SetActive(source.activeSelf);
			map[source] = copy;
			map[source.transform] = copy.transform;
			copy.transform.position = source.transform.position + shift;
			copy.transform.rotation = source.transform.rotation;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component c in source.components)
				if (!(c is Transform) && c.Alive)
				{
					Component cc = c.CloneFor(copy);
					if (cc is MonoBehaviour m) m.started = false;
					map[c] = cc;
				}
			foreach (Transform child in source.transform.children)
				CloneTree(child.gameObject, child.gameObject.name, shift, map).transform.parent = copy.transform;
			return copy;
		}

		// ---- messages ----

		static readonly Dictionary<(Type, string, bool), MethodInfo> methods = new Dictionary<(Type, string, bool), MethodInfo>();

		static MethodInfo Find(Type type, string name, bool withArg)
		{
			if (methods.TryGetValue((type, name, withArg), out MethodInfo found)) return found;
			MethodInfo zero = null, one = null;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (m.Name != name) continue;
					int n = m.GetParameters().Length;
					if (n == 0 && zero == null) zero = m;
					if (n == 1 && one == null) one = m;
				}
			found = withArg ? one ?? zero : zero;
			methods[(type, name, withArg)] = found;
			return found;
		}

		internal static void Send(GameObject go, string name, object arg, bool withArg, bool requireReceiver)
		{
			if (!go.activeInHierarchy) return;
			bool received = false;
			foreach (Component c in go.components.ToList())
				if (c is MonoBehaviour m && m.Alive && Find(m.GetType(), name, withArg) != null)
				{
					received = true;
					Call(m, name, arg, withArg);
				}
			if (!received && requireReceiver)
				Log("SendMessage " + name + " has no receiver!");
		}

		static void Call(MonoBehaviour target, string name, object arg, bool withArg)
		{
			MethodInfo m = Find(target.GetType(), name, withArg);
			if (m == null) return;
			try
			{
				object[] args = new object[0];
				if (m.GetParameters().Length == 1)
				{
					Type p = m.GetParameters()[0].ParameterType;
					args = new[] { arg == null || p.IsInstanceOfType(arg) ? arg : Convert.ChangeType(arg, p) };
				}
				object result = m.Invoke(target, args);
				if (result is IEnumerator routine) StartCoroutine(target, routine);
			}
			catch (TargetInvocationException e) { Exception(e.InnerException, target, name); }
			catch (Exception e) { Exception(e, target, name); }
		}

		static void Exception(Exception e, MonoBehaviour target, string where)
		{
			Log("Exception in " + target.GetType().Name + "." + where + ": " + e.GetType().Name + ": " + e.Message);
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { owner = owner };
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in coroutines.ToList())
			{
				if (co.done) continue;
				if (!co.owner.Alive || !co.owner.gameObject.activeInHierarchy) { co.done = true; continue; }
				if (co.waitFor != null && !co.waitFor.done) continue;
				if (Time + 1e-6f < co.resumeAt) continue;
				Step(co);
			}
			coroutines.RemoveAll(c => c.done);
		}

		static void Step(Coroutine co)
		{
			co.waitFor = null;
			co.resumeAt = 0;
			while (co.stack.Count > 0)
			{
				IEnumerator e = co.stack.Peek();
				bool more;
				try { more = e.MoveNext(); }
				catch (Exception ex) { Exception(ex, co.owner, "coroutine"); co.done = true; return; }
				if (!more) { co.stack.Pop(); continue; }
				object y = e.Current;
				if (y is WaitForSeconds w) co.resumeAt = Time + w.seconds;
				else if (y is Coroutine inner) co.waitFor = inner;
				else if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
				else co.resumeAt = Time + FrameTime / 2;
				return;
			}
			co.done = true;
		}
	}
}
