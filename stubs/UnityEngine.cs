// Stand-in for the Unity engine: only what this code calls.
using System;
using System.Collections;

namespace UnityEngine;

public class Object { public string name; }
public class Behaviour : Object { public bool enabled = true; }
public class AudioClip : Object { }
public struct Vector3 { }
public struct Quaternion { }
public class Rigidbody : Object { public RigidbodyConstraints constraints; public bool isKinematic; }
[Flags] public enum RigidbodyConstraints { None = 0, FreezePositionX = 1, FreezePositionZ = 2, FreezeRotation = 4 }

public class MonoBehaviour : Behaviour
{
    /// <summary>
    /// Only one routine is kept, so a new one replaces the old, unlike Unity, which runs several
    /// coroutines at once.
    /// </summary>
    IEnumerator routine;
    // Kept first, as a step may change state and start the next routine.
    public void StartCoroutine(IEnumerator newRoutine) { routine = newRoutine; RunFrame(); }
    public void StopAllCoroutines() { routine = null; }
    public void RunFrame() { if (routine != null) routine.MoveNext(); }
}

public class Transform : Object
{
    public Vector3 position; public Quaternion rotation; public Transform parent;
    public void SetParent(Transform newParent) { parent = newParent; }
}

public class AudioSource : Behaviour
{
    public void PlayOneShot(AudioClip clip) { Console.WriteLine("Playing " + clip.name); }
}

public static class Input
{
    public static bool[] mouseButtons = new bool[3];
    public static bool GetMouseButton(int button) { return mouseButtons[button]; }
}
