// A plain stand-in for the Unity engine, so src/ runs: no physics, rendering, clock or rotation maths.
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Reflection.BindingFlags;

namespace UnityEngine;

public class Object
{
    // For a host to read: Destroy's delay, and whether the object is kept.
    public float? destroyDelay;
    public bool kept;

    /// <summary>
    /// Only records the delay; Unity destroys the object after it.
    /// </summary>
    public static void Destroy(Object obj, float t = 0) => obj.destroyDelay = t;
    public static void DontDestroyOnLoad(Object target) => target.kept = true;

    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var copy = new GameObject { tag = original.tag };
        copy.transform.position = position;
        copy.transform.rotation = rotation;
        foreach (var c in original.components)
        {
            var clone = (Component)c.MemberwiseClone();
            clone.gameObject = copy;
            copy.components.Add(clone);
        }
        // Runs Start at once but never Awake, and copies components shallowly without children;
        // Unity calls Awake here and clones the whole hierarchy.
        copy.SendMessage("Start");
        return copy;
    }
}

public class GameObject : Object
{
    // Every GameObject made, so a host finds what was spawned.
    public static List<GameObject> all = new();
    public string tag = "Untagged";
    public Transform transform;
    internal List<Component> components = new();

    public GameObject()
    {
        transform = new() { gameObject = this };
        all.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        components.Add(c);
        Send(c, "Awake");
        return c;
    }

    public T GetComponentInChildren<T>() where T : class =>
        components.OfType<T>().FirstOrDefault()
        ?? all.Where(g => g.transform.parent == transform).Select(g => g.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);

    // How a host delivers engine messages.
    public void SendMessage(string name, params object[] args) => components.ToList().ForEach(c => Send(c, name, args));

    static void Send(Component c, string name, params object[] args) =>
        c.GetType().GetMethod(name, Instance | Public | NonPublic)?.Invoke(c, args);
}

public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public bool CompareTag(string tag) => gameObject.tag == tag;
    public T GetComponentInChildren<T>() where T : class => gameObject.GetComponentInChildren<T>();
}

public class Transform : Component
{
    public Transform parent;
    /// <summary>
    /// forward and up are fixed and ignore rotation, unlike Unity, which derives them from it.
    /// </summary>
    public Vector3 position, localPosition, forward = new(0, 0, 1), up = new(0, 1, 0);
    public Quaternion rotation, localRotation;
}

public class MonoBehaviour : Component { }
public class Collider : Component { }
public class ScriptableObject : Object { }
public class Texture2D : Object { }
public class SerializeField : Attribute { }
public enum ForceMode { Impulse }

public class Rigidbody : Component
{
    public Vector3 force, torque;
    /// <summary>
    /// Replaces force and ignores the mode; Unity adds each call's force.
    /// </summary>
    public void AddForce(Vector3 f, ForceMode mode) => force = f;
    public void AddTorque(Vector3 t, ForceMode mode) => torque = t;
}

public class ParticleSystem : Component
{
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class Collision { public ContactPoint[] contacts; }

public record struct ContactPoint(Vector3 point);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 zero => default;
    public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
}

// Holds the Euler angles given.
public record struct Quaternion(float x, float y, float z)
{
    public static Quaternion identity => default;
    public static Quaternion Euler(Vector3 e) => new(e.x, e.y, e.z);
}
