// Stand-in for the game and Unity; AudioSource prints each play and stop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
namespace UnityEngine
{
	public class Object
	{
		public string name;
		/// <summary>
		/// Unity destroys it after the frame; this stub just calls a non-public OnDestroy at once,
		/// if any.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.GetType().GetMethod("OnDestroy", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(obj, null);
		}
	}
	public class GameObject
	{
		/// <summary>
		/// Unity attaches the component; this stub does not.
		/// </summary>
		public T AddComponent<T>() where T : new()
		{
			return new T();
		}
	}
	public class AudioClip : Object
	{
	}
	public class AudioSource
	{
		public AudioClip clip;
		public bool loop, isPlaying;
		public void Play()
		{
			isPlaying = true;
			Console.WriteLine("play " + clip.name + (loop ? ", looping" : ""));
		}
		public void Stop()
		{
			isPlaying = false;
			Console.WriteLine("stop");
		}
	}
	public static class Debug
	{
		public static void LogError(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
public class KSPField : Attribute
{
}
public class FXGroup
{
	public UnityEngine.AudioSource audio;
}
public class PartModule : UnityEngine.Object
{
	public enum StartState { None, Editor, Flying }
	public UnityEngine.GameObject gameObject = new();
	public virtual void OnStart(StartState state)
	{
	}
	public virtual void OnUpdate()
	{
	}
}
public class EventVoid : List<Action>
{
	public void Fire()
	{
		ForEach(handler => handler());
	}
}
public static class GameEvents
{
	public static EventVoid onGamePause = new(), onGameUnpause = new();
}
public class GameDatabase
{
	public static GameDatabase Instance = new();
	public bool ExistsAudioClip(string url)
	{
		return File.Exists("GameData/" + url + ".wav");
	}
	public UnityEngine.AudioClip GetAudioClip(string url)
	{
		return new UnityEngine.AudioClip { name = url };
	}
}
