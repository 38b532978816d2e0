// A stand-in for the Unity engine: only the members that src/Assets calls.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

/// <summary>
/// Imitates the Unity members the scripts call, dispatching SendMessage by reflection.
/// </summary>
public class Object
{
    /// <summary>
    /// Does nothing in this stub, unlike Unity, which removes the object.
    /// </summary>
    public static void Destroy(Object obj)
    {
    }
}

public class GameObject : Object
{
    public string tag;
    public bool activeSelf = true;
    internal List<Component> components = new();

    public void SetActive(bool value)
    {
        activeSelf = value;
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public void SendMessage(string methodName, object value = null)
    {
        foreach (Component component in components)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(component, value == null ? null : new[] { value });
        }
    }
}

public class Component : Object
{
    public GameObject gameObject;
    public string tag => gameObject.tag;

    public T GetComponent<T>()
    {
        return gameObject.components.OfType<T>().FirstOrDefault();
    }
}

public class MonoBehaviour : Component
{
}

public class Collider2D : Component
{
}

public class Rigidbody2D : Component
{
    public Vector2 position;

    /// <summary>
    /// Moves at once here, while Unity moves the body during the next physics step.
    /// </summary>
    public void MovePosition(Vector2 position)
    {
        this.position = position;
    }
}

public struct Vector2
{
    public float x;
    public float y;

    public Vector2(float x, float y)
    {
        this.x = x;
        this.y = y;
    }

    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.x + b.x, a.y + b.y);
    public static Vector2 operator *(Vector2 a, float d) => new(a.x * d, a.y * d);
}

public static class Input
{
    // The keyboard, set by the example
    public static Dictionary<string, float> axes = new();

    public static float GetAxis(string axisName)
    {
        return axes.GetValueOrDefault(axisName);
    }
}

public static class Time
{
    public static float fixedDeltaTime = 0.02f;
}

public static class Application
{
    public static event System.Action quitting;

    public static void Quit()
    {
        quitting?.Invoke();
    }
}
