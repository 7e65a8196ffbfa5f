// Plain stand-in for the Unity engine, which can't be had here: only the members the scripts call.
using System;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
    {
        t = Math.Clamp(t, 0f, 1f);
        return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
    }
}

public static class Mathf
{
    public static float PingPong(float t, float length)
    {
        return length - MathF.Abs(t - MathF.Floor(t / (2 * length)) * 2 * length - length);
    }
}

public static class Time
{
    public static float time;
}

public class GameObject
{
    public string tag;
}

public class Collision
{
    public GameObject gameObject;
}

public class Transform
{
    public Vector3 position;
}

// A body's Rigidbody stands where its transform stands: one object serves as both.
public class Rigidbody : Transform
{
}

public class MonoBehaviour
{
    public Transform transform = new Rigidbody();

    public T GetComponent<T>()
    {
        return (T)(object)transform;
    }

    // The engine calls a script's private messages by name.
    public void SendMessage(string methodName, object value = null)
    {
        MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic);
        method.Invoke(this, value == null ? null : new[] { value });
    }
}
