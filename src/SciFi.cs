/*
 * Plays a configured looping clip from a part in any start state other than Editor or None.
 * OnStart builds the AudioSource and subscribes to pause events, pause stops the sound and unpause
 * plays it, OnUpdate restarts it unless playing or paused, and OnDestroy unsubscribes.
 */
using System.Collections.Generic;
using UnityEngine;

public class SciFi : PartModule
{
	[KSPField]
	public FXGroup SoundGroup = null;
	[KSPField]
	public string ambient;
	private bool paused;
	public override void OnStart(StartState state)
	{
		if (state == StartState.Editor || state == StartState.None) return;
		// Check if the audio files exist
		if (!GameDatabase.Instance.ExistsAudioClip(ambient))
		{
			Debug.LogError("Scifi: Audio file not found: " + ambient);
			// Returning here leaves SoundGroup.audio unset, so OnUpdate's null check keeps the
			// part silent.
			return;
		}
		SoundGroup.audio = gameObject.AddComponent<AudioSource>();
		SoundGroup.audio.clip = GameDatabase.Instance.GetAudioClip(ambient);
		SoundGroup.audio.Stop();
		SoundGroup.audio.loop = true;
		GameEvents.onGamePause.Add(OnPause);
		GameEvents.onGameUnpause.Add(OnUnPause);
		base.OnStart(state);
	}
	private void OnPause()
	{
		// Stop any playing audio
		SoundGroup.audio.Stop();
		paused = true;
	}
	private void OnUnPause()
	{
		paused = false;
		SoundGroup.audio.Play();
	}
	private void OnDestroy()
	{
		GameEvents.onGamePause.Remove(OnPause);
		GameEvents.onGameUnpause.Remove(OnUnPause);
	}
	public override void OnUpdate()
	{
		base.OnUpdate();
		//ContinueAmbient
		if (SoundGroup.audio != null && !SoundGroup.audio.isPlaying && !paused) SoundGroup.audio.Play();
	}
}
