// Stand-in for the Unity engine: only what the scripts and the example use.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public Transform transform = new();
    List<object> components = new();

    public T AddComponent<T>() where T : new()
    {
        var component = new T();
        if (component is MonoBehaviour script) script.gameObject = this;
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    /// <summary>
    /// Only non-public instance methods answer here, and an unhandled message passes silently,
    /// whereas Unity also calls public methods and by default logs an error.
    /// </summary>
    public void SendMessage(string methodName, params object[] args)
    {
        foreach (var component in components)
            component.GetType()
                .GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)
                ?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, args, null);
    }
}

public class MonoBehaviour
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public static void print(object message) => Console.WriteLine(message);
}

public class Transform
{
    public Vector3 position;
    public Vector3 eulerAngles;
    public void Rotate(Vector3 eulers) => eulerAngles += eulers;
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 up => new(0, 1, 0);
    public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public record struct Color(float r, float g, float b, float a = 1);

public class Material { public Color color; }

public class Renderer { public Material material = new(); }

public class Collision { }

public static class Time { public static float deltaTime; }
