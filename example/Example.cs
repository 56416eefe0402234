// Does the game's part: starts, updates, pauses, unpauses and destroys the module.
using System;
public static class Example
{
	public static void Main(string[] args)
	{
		var part = new SciFi { SoundGroup = new FXGroup(), ambient = args[0] };
		part.OnStart(Enum.Parse<PartModule.StartState>(args[1]));
		part.OnUpdate();
		GameEvents.onGamePause.Fire();
		part.OnUpdate();
		GameEvents.onGameUnpause.Fire();
		UnityEngine.Object.Destroy(part);
		GameEvents.onGamePause.Fire();
	}
}
