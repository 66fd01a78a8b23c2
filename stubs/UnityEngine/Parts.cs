// Stand-in for the Unity engine's components and services that the game's scripts call:
// Renderer, ParticleSystem, AudioSource, colliders, Camera, Time, Application, Input, Screen,
// Debug and WaitForSeconds. Nothing is drawn or heard; each keeps the state the scripts read.
using System;
using System.IO;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public int sortingOrder { get; set; }

		public Bounds bounds
		{
			get { return new Bounds(transform); }
		}
	}

	[RequireComponent(typeof(Renderer))]
	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	/// <summary>Two active objects with one start to overlap: OnTriggerEnter2D goes to both.</summary>
	public class Collider2D : Behaviour
	{
		public Bounds bounds
		{
			get { return new Bounds(transform); }
		}
	}

	public class BoxCollider : Component
	{
	}

	/// <summary>Screen units are world units.</summary>
	public class Camera
	{
		public static readonly Camera main = new Camera();

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			return position;
		}
	}

	public static class Time
	{
		public const float deltaTime = 1f / 60f;
	}

	public static class Input
	{
		/// <summary>Set by the host.</summary>
		public static Vector3 mousePosition { get; set; }
	}

	public enum ScreenOrientation
	{
		Portrait,
		LandscapeLeft,
		AutoRotation
	}

	public static class Screen
	{
		public static ScreenOrientation orientation { get; set; }
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Out.WriteLine(message);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		/// <summary>A blank 1x1 PNG: there is no renderer to take a picture of.</summary>
		static readonly byte[] BlankPng = { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 0, 1, 0, 0, 0, 1, 8, 6, 0, 0, 0, 31, 21, 196, 137, 0, 0, 0, 11, 73, 68, 65, 84, 120, 156, 99, 96, 0, 2, 0, 0, 5, 0, 1, 122, 94, 171, 63, 0, 0, 0, 0, 73, 69, 78, 68, 174, 66, 96, 130 };

		public static int loadedLevel { get; internal set; }

		public static string persistentDataPath
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "Game"); }
		}

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}

		public static void CaptureScreenshot(string filename)
		{
			string folder = persistentDataPath;
			Directory.CreateDirectory(folder);
			File.WriteAllBytes(Path.Combine(folder, filename), BlankPng);
		}
	}
}
