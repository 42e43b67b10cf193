// Stand-in for the Unity engine, which cannot run here: only the members that src/ calls,
// plus GameObject.AddComponent and Engine.Frame, with which a caller plays the engine's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
    {
        var from = original as GameObject;
        // The copy keeps the original's name, where Unity appends "(Clone)".
        var copy = new GameObject(from.name);
        copy.transform.position = position;
        copy.transform.rotation = rotation;
        foreach (var c in from.components)
        {
            var k = (Component)c.MemberwiseClone();
            k.gameObject = copy;
            copy.components.Add(k);
        }
        return copy as T;
    }

    public static T[] FindObjectsOfType<T>() where T : Object =>
        GameObject.live.SelectMany(g => g.components).OfType<T>().ToArray();
}

public class GameObject : Object
{
    internal static List<GameObject> live = new();
    internal List<Component> components = new();
    public string name;
    public Transform transform = new();

    public GameObject(string name)
    {
        this.name = name;
        live.Add(this);
    }

    public static GameObject Find(string name) => live.Find(g => g.name == name);

    public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        return c;
    }
}

public class Component : Object
{
    public GameObject gameObject { get; internal set; }
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine) => Engine.Resume(routine);
}

public class Rigidbody2D : Component
{
    /// <summary>
    /// Nothing here moves a body by its velocity, unlike Unity, where physics updates the position
    /// each step.
    /// </summary>
    public Vector2 velocity;
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = Quaternion.identity;
    public Vector3 localEulerAngles => new Vector3(0, 0, (rotation.Radians() * 180 / MathF.PI % 360 + 360) % 360);
    public Vector3 up => new Vector3(-MathF.Sin(rotation.Radians()), MathF.Cos(rotation.Radians()), 0);
}

public struct Vector2
{
    public float x, y;

    public static implicit operator Vector2(Vector3 v) => new Vector2 { x = v.x, y = v.y };
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);

    public static Vector3 operator *(Vector3 v, float f) => new Vector3(v.x * f, v.y * f, v.z * f);
}

// A rotation about z only, which is all this 2D game turns by.
public struct Quaternion
{
    float z, w;

    public static Quaternion identity => Euler(0, 0, 0);

    public static Quaternion Euler(float x, float y, float z) =>
        new Quaternion { z = MathF.Sin(z * MathF.PI / 360), w = MathF.Cos(z * MathF.PI / 360) };

    internal float Radians() => 2 * MathF.Atan2(z, w);
}

public static class Mathf
{
    public static float PingPong(float t, float length) =>
        length - MathF.Abs(t - MathF.Floor(t / (2 * length)) * 2 * length - length);

    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
}

public static class Time
{
    public static float time { get; internal set; }
    public static float deltaTime { get; internal set; }
    // Frames here are as long as the caller says, so the smoothed step is the step.
    public static float smoothDeltaTime => deltaTime;
}

public class WaitForSeconds
{
    internal float seconds;

    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public static class Application
{
    // The scene last asked for, -1 before any.
    public static int loadedLevel = -1;

    /// <summary>
    /// Only records the index, whereas Unity loads the scene and then destroys the current scene's
    /// objects, which here all stay live.
    /// </summary>
    public static void LoadLevelAsync(int index) => loadedLevel = index;
}

public static class Engine
{
    static HashSet<MonoBehaviour> started = new();
    static List<(IEnumerator routine, float at)> waiting = new();

    internal static void Resume(IEnumerator routine)
    {
        if (routine.MoveNext())
            waiting.Add((routine, Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
    }

    /// <summary>
    /// Looks up only non-public methods, so a public Start or Update is never called here, unlike
    /// Unity, which calls them either way.
    /// </summary>
    static void Call(object script, string method) =>
        script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);

    // Runs one frame as the engine does: Start before a script's first Update, then Update, then due coroutines.
    public static void Frame(float step)
    {
        Time.time += step;
        Time.deltaTime = step;
        var scripts = Object.FindObjectsOfType<MonoBehaviour>();
        foreach (var s in scripts.Where(started.Add))
            Call(s, "Start");
        foreach (var s in scripts)
            Call(s, "Update");
        foreach (var c in waiting.Where(c => c.at <= Time.time).ToList())
        {
            waiting.Remove(c);
            Resume(c.routine);
        }
    }
}
