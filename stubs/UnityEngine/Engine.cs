// Stand-in for the Unity engine's player loop: scene loads by build index, Awake/Start/Update,
// coroutines, mouse events, 2D trigger enters and end-of-frame destroys, in fixed frames of 1/60 s.
// The host (player/) builds each scene through SceneSetup and calls Frame. Not the engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Where the game's log, the ads and the engine's own lines go.</summary>
		public static TextWriter Out = Console.Out;

		/// <summary>The host's set-up of a build index: creates that scene's objects.</summary>
		public static Action<int> SceneSetup;

		/// <summary>How many build indices the host's set-up has: 0 to SceneCount - 1.</summary>
		public static int SceneCount;

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyQueue = new List<Object>();
		internal static int pendingLevel = -1;
		internal static int frame;
		internal static bool building;

		static readonly List<Routine> routines = new List<Routine>();
		static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public int wakeFrame;
		}

		public static IReadOnlyList<GameObject> Objects
		{
			get { return objects; }
		}

		/// <summary>Every object not kept by DontDestroyOnLoad goes, the set-up builds the scene, then
		/// Awake for all, then Start. An index outside the build is refused and the open scene stays.</summary>
		public static void Open(int level)
		{
			pendingLevel = -1;
			if (level < 0 || level >= SceneCount)
			{
				Out.WriteLine("no scene at build index " + level);
				return;
			}
			foreach (GameObject go in objects.ToArray())
				if (!Kept(go))
					Remove(go);
			touching.Clear();
			Application.loadedLevel = level;
			Out.WriteLine("level " + level + " loaded");
			building = true;
			try
			{
				SceneSetup(level);
			}
			finally
			{
				building = false;
			}
			foreach (MonoBehaviour behaviour in Behaviours())
				if (!behaviour.awoken && behaviour.gameObject.activeInHierarchy)
					Awake(behaviour);
			RunStarts();
			FlushDestroys();
		}

		/// <summary>One frame: the host's pointer event, triggers, pending Starts, Updates,
		/// coroutines, destroys, then a pending level load.</summary>
		public static void Frame(GameObject pointerTarget = null, string pointerEvent = null)
		{
			frame++;
			if (pointerTarget != null && !pointerTarget.destroyed)
				Send(pointerTarget, pointerEvent, null);
			Triggers();
			RunStarts();
			foreach (MonoBehaviour behaviour in Behaviours())
				if (behaviour.started && Running(behaviour))
					Call(behaviour, "Update", null);
			foreach (Routine routine in routines.ToArray())
				if (routine.wakeFrame <= frame)
					Step(routine);
			FlushDestroys();
			if (pendingLevel >= 0)
				Open(pendingLevel);
		}

		internal static void Awake(MonoBehaviour behaviour)
		{
			behaviour.awoken = true;
			Call(behaviour, "Awake", null);
		}

		internal static void StartRoutine(MonoBehaviour owner, IEnumerator steps)
		{
			Routine routine = new Routine { owner = owner, steps = steps };
			routines.Add(routine);
			Step(routine);
		}

		/// <summary>Calls the named method if the behaviour has one; an exception is printed and the
		/// frame goes on, as the engine does.</summary>
		internal static bool Call(MonoBehaviour behaviour, string name, object argument)
		{
			MethodInfo method = Method(behaviour.GetType(), name);
			if (method == null)
				return false;
			try
			{
				method.Invoke(behaviour, method.GetParameters().Length == 0 ? null : new[] { argument });
			}
			catch (TargetInvocationException e)
			{
				Report(e.InnerException, behaviour.GetType().Name + "." + name);
			}
			return true;
		}

		/// <summary>An engine event: to every running behaviour of the object.</summary>
		static void Send(GameObject go, string name, object argument)
		{
			foreach (Component component in go.components.ToArray())
				if (component is MonoBehaviour behaviour && Running(behaviour))
					Call(behaviour, name, argument);
		}

		static void Report(Exception e, string where)
		{
			Out.WriteLine("Exception: " + e.GetType().Name + ": " + e.Message + " (in " + where + ", at " + e.TargetSite?.DeclaringType?.Name + "." + e.TargetSite?.Name + ")");
		}

		static MethodInfo Method(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo found))
			{
				for (Type t = type; t != null && found == null; t = t.BaseType)
					found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
				methods[(type, name)] = found;
			}
			return found;
		}

		static bool Running(MonoBehaviour behaviour)
		{
			return !behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy;
		}

		static IEnumerable<MonoBehaviour> Behaviours()
		{
			return objects.ToArray().SelectMany(go => go.components.ToArray()).OfType<MonoBehaviour>().Where(b => !b.destroyed).ToArray();
		}

		static void RunStarts()
		{
			foreach (MonoBehaviour behaviour in Behaviours())
				if (!behaviour.started && Running(behaviour))
				{
					if (!behaviour.awoken)
						Awake(behaviour);
					behaviour.started = true;
					Call(behaviour, "Start", null);
				}
		}

		/// <summary>A routine stops with its owner; WaitForSeconds wakes it on the first frame at or
		/// after that time, anything else on the next frame.</summary>
		static void Step(Routine routine)
		{
			if (routine.owner.destroyed || !routine.owner.gameObject.activeInHierarchy)
			{
				routines.Remove(routine);
				return;
			}
			bool more;
			try
			{
				more = routine.steps.MoveNext();
			}
			catch (Exception e)
			{
				Report(e, routine.owner.GetType().Name + " coroutine");
				more = false;
			}
			if (!more)
			{
				routines.Remove(routine);
				return;
			}
			WaitForSeconds wait = routine.steps.Current as WaitForSeconds;
			routine.wakeFrame = frame + (wait == null ? 1 : Math.Max(1, (int)Math.Ceiling(wait.seconds / Time.deltaTime - 1e-3)));
		}

		static void Triggers()
		{
			Collider2D[] colliders = objects.Where(go => go.activeInHierarchy).SelectMany(go => go.components).OfType<Collider2D>().Where(c => !c.destroyed).ToArray();
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Length; i++)
				for (int j = i + 1; j < colliders.Length; j++)
				{
					Collider2D a = colliders[i], b = colliders[j];
					if (a.gameObject == b.gameObject || !a.bounds.Overlaps(b.bounds))
						continue;
					now.Add((a, b));
					if (touching.Contains((a, b)))
						continue;
					Send(a.gameObject, "OnTriggerEnter2D", b);
					Send(b.gameObject, "OnTriggerEnter2D", a);
				}
			touching.Clear();
			touching.UnionWith(now);
		}

		static void FlushDestroys()
		{
			Object[] queue = destroyQueue.ToArray();
			destroyQueue.Clear();
			foreach (Object obj in queue)
			{
				if (obj is GameObject go)
					Remove(go);
				else if (obj is Component component && !(component is Transform))
				{
					component.destroyed = true;
					component.gameObject.components.Remove(component);
				}
			}
		}

		static void Remove(GameObject go)
		{
			foreach (GameObject child in objects.Where(o => o.transform.parent == go.transform).ToArray())
				Remove(child);
			go.destroyed = true;
			foreach (Component component in go.components)
				component.destroyed = true;
			objects.Remove(go);
		}

		static bool Kept(GameObject go)
		{
			return go.kept || (go.transform.parent != null && Kept(go.transform.parent.gameObject));
		}
	}
}
