// Does the engine's part: builds the scene and runs its scripts in fixed steps of 0.02 s.
using System.Reflection;
using UnityEngine;

// Given arguments come first, and defaults fill only the places they leave: no arguments gives 3 s
// with all axes at 0, and "2 1" gives 2 s with vertical at 1.
string[] values = [.. args, .. new[] { "3", "0", "0", "0" }.Skip(args.Length)];
Input.axes["Vertical"] = float.Parse(values[1]);
Input.axes["Horizontal"] = float.Parse(values[2]);
Input.axes["Horizontal2"] = float.Parse(values[3]);

var player = new GameObject().AddComponent<PlayerControllerX>();
player.speed = 15;
player.rotationSpeed = 45;
var camera = new GameObject().AddComponent<FollowPlayerX>();
camera.plane = player.gameObject;
MonoBehaviour[] scripts = { player, camera, new GameObject().AddComponent<PropellerSpin>(), new GameObject().AddComponent<ObstaclePlane>(), new GameObject().AddComponent<RotatingPlane>() };

// The engine calls these private methods by name.
void Call(string method)
{
    foreach (var script in scripts)
    {
        // A script that lacks the method gets null and is skipped; only private instance methods
        // are found.
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
    }
}

Call("Start");
Time.deltaTime = 0.02f;
// Fifty steps of 0.02 s make a second, so "2" runs 100 steps.
for (int step = 0; step < int.Parse(values[0]) * 50; step++)
{
    // Each step runs FixedUpdate on every script before Update.
    Call("FixedUpdate");
    Call("Update");
}

foreach (var script in scripts)
{
    Console.WriteLine($"{script.GetType().Name}: position {script.transform.position.ToString("F2")} forward {script.transform.forward.ToString("F2")} up {script.transform.up.ToString("F2")}");
}
