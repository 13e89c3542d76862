// A plain stand-in for the Unity engine, which does not run here: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { }
public struct Quaternion { }

public class Object {
    public string name;
    internal static List<GameObject> scene = new();

    /// <summary>
    /// Unity clones every component and appends "(Clone)" to the name, but this stub copies only
    /// the name and position.
    /// </summary>
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
        Debug.Log("Spawned " + original.name);
        return new GameObject { name = original.name, transform = new() { position = position } };
    }

    /// <summary>
    /// Removal is immediate here, while Unity defers destruction to the end of the frame.
    /// </summary>
    public static void Destroy(Object obj) {
        Debug.Log("Destroyed " + obj.name);
        scene.Remove(obj as GameObject);
    }

    public static T FindObjectOfType<T>() where T : Object => scene.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
}

public class GameObject : Object {
    public string tag;
    public Transform transform = new();
    internal List<Component> components = new();

    public GameObject() { scene.Add(this); }

    public T AddComponent<T>() where T : Component, new() { var c = new T { gameObject = this }; components.Add(c); return c; }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

    public void SendMessage(string methodName, object value = null) {
        foreach (var c in components) {
            var m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { value });
        }
    }
}

public class Component : Object {
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}

public class MonoBehaviour : Component { }

public class Transform {
    public Vector3 position;
    public Quaternion rotation;
}

public class AudioClip : Object { }

public class AudioSource : Component {
    public AudioClip clip;
    public void Play() => PlayClipAtPoint(clip, transform.position);
    public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Debug.Log("Played " + clip?.name);
}

public class Collision {
    public GameObject gameObject;
}

public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}
