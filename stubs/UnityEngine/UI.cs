// Stand-in for the Unity engine's UI (UnityEngine.UI), and the two engine namespaces the scripts
// import without using a member of them (each holds one empty class so that the import resolves).
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Image : Behaviour
	{
		public Sprite sprite;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
		public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent
		{
			readonly List<Action> listeners = new List<Action>();

			public void AddListener(Action call) { listeners.Add(call); }

			public void Invoke()
			{
				foreach (Action call in listeners) call();
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class Placeholder { }
}

namespace UnityEngine.EventSystems
{
	public static class Placeholder { }
}
