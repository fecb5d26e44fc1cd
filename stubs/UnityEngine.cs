// Plain stand-in for the engine: only the members the script calls.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public class Object
{
    /// <summary>
    /// This stub tests only for null, while Unity's conversion also gives false for an object that
    /// has been destroyed.
    /// </summary>
    public static implicit operator bool(Object value) => value != null;
}

public class Component : Object
{
    public Transform transform;
}

public class MonoBehaviour : Component;

public class Camera : Component
{
    public static Camera main;
}

public class GameObject : Object
{
    private static readonly Dictionary<string, GameObject> named = new();

    public Transform transform = new();

    public GameObject(string name)
    {
        named[name] = this;
    }

    public static GameObject Find(string name) => named.GetValueOrDefault(name);
}

public class Transform : Component
{
    public Vector3 position;

    public Vector3 eulerAngles;

    /// <summary>
    /// This stub adds straight to the stored angles, while Unity's Rotate by default turns about
    /// the object's own axes.
    /// </summary>
    public void Rotate(float x, float y, float z)
    {
        eulerAngles.x += x;
        eulerAngles.y += y;
        eulerAngles.z += z;
    }

    public void LookAt(Transform target)
    {
        Vector3 offset = target.position - position;
        float across = MathF.Sqrt(offset.x * offset.x + offset.z * offset.z);
        eulerAngles = new Vector3(-MathF.Atan2(offset.y, across), MathF.Atan2(offset.x, offset.z), 0f) * (180f / MathF.PI);
    }
}

public struct Vector3
{
    public float x, y, z;

    public static readonly Vector3 forward = new(0f, 0f, 1f);

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator -(Vector3 left, Vector3 right) => new(left.x - right.x, left.y - right.y, left.z - right.z);

    public static Vector3 operator *(Vector3 vector, float scale) => new(vector.x * scale, vector.y * scale, vector.z * scale);
}

public struct Quaternion
{
    private Vector3 angles;

    public static Quaternion Euler(float x, float y, float z) => new() { angles = new(x, y, z) };

    // Turns about z, then x, then y, left-handed.
    public static Vector3 operator *(Quaternion rotation, Vector3 vector)
    {
        (vector.x, vector.y) = Turn(vector.x, vector.y, rotation.angles.z);
        (vector.y, vector.z) = Turn(vector.y, vector.z, rotation.angles.x);
        (vector.z, vector.x) = Turn(vector.z, vector.x, rotation.angles.y);
        return vector;
    }

    private static (float, float) Turn(float first, float second, float degrees)
    {
        (float sin, float cos) = MathF.SinCos(degrees * MathF.PI / 180f);
        return (first * cos - second * sin, first * sin + second * cos);
    }
}

public static class Mathf
{
    public static float Lerp(float from, float to, float fraction) => from + (to - from) * Math.Clamp(fraction, 0f, 1f);

    // Goes the short way round.
    public static float LerpAngle(float from, float to, float fraction) => Lerp(from, from + ((to - from) % 360f + 540f) % 360f - 180f, fraction);
}

public static class Time
{
    /// <summary>
    /// This stub uses a fixed step, while Unity sets deltaTime to each frame's real duration.
    /// </summary>
    public static float deltaTime = 0.02f;
}
