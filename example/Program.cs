// Plays the engine's part: one frame a line (pickup, break, press, release, unused, other).
using System;
using UnityEngine;
using CreepyGirl;
using CreepyGirl.Shield;
using CreepyGirl.Shield.States;

var sounds = new SoundManager { audioSource = new AudioSource(), soundsArray = new[] { new AudioClip(), new AudioClip { name = "pickup" } } };
var manager = new ShieldStateManager { Configs = new ShieldConfigs { ShieldRigidbody = new Rigidbody(), ShieldTransform = new Transform(), GirlShieldPositionTransform = new Transform { name = "girl" }, SoundManager = sounds, HealthManager = new HealthManager() } };
manager.Start();
// The empty first line runs and prints one frame before input is read; the loop stops when
// ReadLine returns null.
for (var line = ""; line != null; line = Console.ReadLine())
{
    if (line == "pickup") ShieldStateManager.HasBeenPickedUp = true;
    if (line == "break") ShieldStateManager.IsBroken = true;
    // The button keeps its value across frames until the next press or release line.
    if (line == "press" || line == "release") Input.mouseButtons[0] = line == "press";
    // The new state's first step runs inside ChangeState, and RunFrame below advances it once more
    // in the same line.
    if (line == "unused") manager.ChangeState(new ShieldUnused(manager, manager.Configs));
    manager.RunFrame();
    Console.WriteLine(manager.State.GetStateName() + ": vulnerable " + manager.IsGirlVulnerable + ", held by " + manager.Configs.ShieldTransform.parent?.name);
}
