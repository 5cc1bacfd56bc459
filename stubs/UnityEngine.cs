// Stand-in for the Unity engine, not run here: only what this project calls; turns are about y alone.
using System;
using System.Linq;
namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public float magnitude => MathF.Sqrt(x * x + y * y + z * z);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => a + b * -1;
    public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
}

public struct Quaternion
{
    private float yaw;
    /// <summary>
    /// Keeps only the y angle, unlike Unity, which builds the rotation from all three angles.
    /// </summary>
    public static Quaternion Euler(float x, float y, float z) => new() { yaw = y * MathF.PI / 180 };
    public static Vector3 operator *(Quaternion q, Vector3 v) { var (s, c) = MathF.SinCos(q.yaw); return new(v.x * c + v.z * s, v.y, v.z * c - v.x * s); }
}

public static class Mathf
{
    public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0, 1);
    // Into -180..180: the short way.
    public static float LerpAngle(float a, float b, float t) => Lerp(a, a + ((b - a) % 360 + 540) % 360 - 180, t);
}

public static class Time { public static float deltaTime = 0.02f; }
public class MonoBehaviour : Component { }
public class Rigidbody : Component { public Vector3 velocity; }
public class Camera : Component { public float fieldOfView; }

public class Component { public Transform transform; public T GetComponent<T>() => transform.components.OfType<T>().FirstOrDefault(); }

// Also stands for its game object, holding its components.
public class Transform : Component
{
    public Vector3 position, eulerAngles;
    internal Component[] components;
    public Transform(params Component[] components) { this.components = components; foreach (var component in components.Append(this)) component.transform = this; }
    /// <summary>
    /// Turns about y alone, unlike Unity, which also tilts up or down to face the target.
    /// </summary>
    public void LookAt(Transform target) { var direction = target.position - position; eulerAngles.y = (MathF.Atan2(direction.x, direction.z) * 180 / MathF.PI + 360) % 360; }
}
