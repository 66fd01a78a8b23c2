// The console player: the host's part that the Unity editor and device play. It runs the
// stand-in engine's frame loop at 1/60 s, starts at build index 0, builds each scene by build
// index (Scenes.cs) and reads one command a line from standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

static class Program
{
	const int DragFrames = 6;

	static void Main()
	{
		// Both hooks must be set before the first Open, which checks SceneCount and then calls
		// SceneSetup to build the scene.
		Engine.SceneSetup = Scenes.Build;
		Engine.SceneCount = Scenes.Count;
		Engine.Open(0);
		string line;
		// ReadLine returns null at the end of input, which ends the player. Splitting with
		// RemoveEmptyEntries ignores extra spaces, and a blank line yields no words.
		while ((line = Console.ReadLine()) != null)
			Run(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
	}

	static void Run(string[] words)
	{
		if (words.Length == 0)
			return;
		try
		{
			switch (words[0])
			{
				case "load":
					Engine.Open(int.Parse(words[1], CultureInfo.InvariantCulture));
					break;
				case "click":
					Click(Active(words[1]));
					break;
				case "drag":
					// The fourth number is optional and defaults to 0 seconds of hold at the
					// target point.
					Drag(Active(words[1]), new Vector3(Number(words[2]), Number(words[3])), words.Length > 4 ? Number(words[4]) : 0f);
					break;
				case "wait":
					Frames(Number(words[1]), null, null);
					break;
				case "show":
					Show(words[1]);
					break;
				case "list":
					Console.WriteLine("objects: " + string.Join(", ", Engine.Objects.Where(go => go.activeInHierarchy).Select(go => go.name)));
					break;
				case "state":
					// Reflection prints every public field of the shared GameManager (the flags
					// and counters) as a name and value pair.
					Console.WriteLine("state: " + string.Join(", ", typeof(GameManager).GetFields().Select(f => f.Name + " " + f.GetValue(GameManager.Instance))));
					break;
				default:
					Console.WriteLine("unknown command: " + words[0] + " (load N, click NAME, drag NAME X Y [SECONDS], wait SECONDS, show NAME, list, state)");
					break;
			}
		}
		catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException)
		{
			// ArgumentException carries the message from Active or Show. A missing word (index) or
			// a bad number (format) prints the usage line instead. Other exceptions are not caught
			// and end Main.
			Console.WriteLine(e is ArgumentException ? e.Message : "usage: load N, click NAME, drag NAME X Y [SECONDS], wait SECONDS, show NAME, list, state");
		}
	}

	static float Number(string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	/// <summary>Only an active object can be pressed, as only a visible one can be touched; of two
	/// of one name, the button.</summary>
	static GameObject Active(string name)
	{
		// An active object with a tk2dButton wins. Otherwise any active object of that name is
		// used, and the throw is caught in Run.
		return Engine.Objects.FirstOrDefault(go => go.name == name && go.activeInHierarchy && go.GetComponent<tk2dButton>() != null)
			?? GameObject.Find(name) ?? throw new ArgumentException("no active object named " + name);
	}

	static void Frames(float seconds, GameObject target, string pointerEvent)
	{
		// The frame count is seconds times 60, rounded. For example, 0.5 gives 30 frames and 0.01
		// gives 1, while 0 or a negative value runs no frame.
		for (int i = (int)Math.Round(seconds * 60f); i > 0; i--)
			Engine.Frame(target, pointerEvent);
	}

	static void Click(GameObject target)
	{
		// The press and the release fall on two separate frames, both at the object's world
		// position.
		Input.mousePosition = target.transform.position;
		Engine.Frame(target, "OnMouseDown");
		Engine.Frame(target, "OnMouseUp");
	}

	/// <summary>Presses on the object, moves the pointer to the point over a few frames, holds it
	/// there, then releases.</summary>
	static void Drag(GameObject target, Vector3 point, float hold)
	{
		Vector3 start = target.transform.position;
		// Taking the start's z keeps the Lerp in the object's plane.
		point.z = start.z;
		Input.mousePosition = start;
		Engine.Frame(target, "OnMouseDown");
		for (int i = 1; i <= DragFrames; i++)
		{
			// The pointer reaches the point on the last of the DragFrames frames. From (0,0) to
			// (3,0) it steps 0.5, 1, 1.5 … 3.
			Input.mousePosition = Vector3.Lerp(start, point, (float)i / DragFrames);
			Engine.Frame(target, "OnMouseDrag");
		}
		// The hold keeps the pointer on the point, sending OnMouseDrag each frame. A hold of 0
		// adds no frames.
		Frames(hold, target, "OnMouseDrag");
		Engine.Frame(target, "OnMouseUp");
	}

	static void Show(string name)
	{
		// OrderBy on a bool sorts false first, so an active object is preferred, but an inactive
		// one can still be shown.
		GameObject go = Engine.Objects.Where(o => o.name == name).OrderBy(o => !o.activeInHierarchy).FirstOrDefault()
			?? throw new ArgumentException("no object named " + name);
		string state = name + ": active " + go.activeInHierarchy + ", position " + go.transform.position
			+ ", scale " + go.transform.localScale + ", rotation " + go.transform.localRotation.eulerAngles;
		tk2dSprite sprite = go.GetComponent<tk2dSprite>();
		if (sprite != null)
			state += (sprite.Collection == null ? "" : ", sprite " + sprite.SpriteName) + ", alpha " + sprite.color.a.ToString("F2", CultureInfo.InvariantCulture) + (sprite.scale.x < 0 ? ", mirrored" : "");
		if (go.GetComponent<tk2dButton>() != null)
			state += ", button " + (go.GetComponent<tk2dButton>().enabled ? "enabled" : "disabled");
		if (go.particleSystem != null)
			state += ", particles " + (go.particleSystem.isPlaying ? "playing" : "stopped");
		if (go.audio != null)
			state += ", sound " + (go.audio.isPlaying ? "playing" : "stopped");
		if (go.GetComponent<tk2dSpriteAnimator>() != null)
			state += ", animation " + (go.GetComponent<tk2dSpriteAnimator>().Playing ? "playing" : "stopped");
		if (go.GetComponent<DDrag>() != null)
			state += ", draggable";
		Console.WriteLine(state);
	}
}
