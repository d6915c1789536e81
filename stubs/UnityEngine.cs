// A stand-in for the Unity engine, which can't be had here.
using System.Reflection;

namespace UnityEngine;

public class Object
{
    public string name { get; set; }

    /// <summary>
    /// Unity returns the clone and copies the original's components; this stub returns nothing and
    /// makes an empty object named with "(Clone)".
    /// </summary>
    public static void Instantiate(GameObject original, Vector3 position, Quaternion rotation)
    {
        var transform = new GameObject(original.name + "(Clone)").transform;
        transform.position = position;
        transform.rotation = rotation;
    }
}

public class GameObject : Object
{
    public static List<GameObject> scene = new();
    public List<Component> components = new();
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
        scene.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }
}

public class Component : Object
{
    public GameObject gameObject { get; set; }
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.components.OfType<T>().FirstOrDefault();
}

public class Transform : Component
{
    public Vector3 position;
    public Quaternion rotation;
    public Transform parent;
    public Transform root => parent?.root ?? this;
    public Transform GetChild(int index) => GameObject.scene.Where(o => o.transform.parent == this).ElementAt(index).transform;
    /// <summary>
    /// Unlike Unity, which moves along the object's own axes by default, this stub adds the offset
    /// in world axes and ignores rotation.
    /// </summary>
    public void Translate(Vector3 translation) => position = new(position.x + translation.x, position.y + translation.y, position.z + translation.z);
}

public class Renderer : Component
{
    public Material material;
}

public class Material : Object;

public class MonoBehaviour : Component
{
    static List<(float time, Action call)> invokes = new();

    public void Invoke(string methodName, float time) => invokes.Add((Time.time + time, () => Call(methodName)));

    void Call(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);

    public static void Play(int frames, float deltaTime)
    {
        Time.deltaTime = deltaTime;
        var scripts = GameObject.scene.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
        scripts.ForEach(script => script.Call("Awake"));
        scripts.ForEach(script => script.Call("Start"));
        for (var frame = 0; frame < frames; frame++)
        {
            scripts.ForEach(script => script.Call("Update"));
            var due = invokes.FindAll(invoke => invoke.time <= Time.time);
            invokes.RemoveAll(due.Contains);
            due.ForEach(invoke => invoke.call());
            Time.time += deltaTime;
        }
    }
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 forward => new(0, 0, 1);
    public static Vector3 operator *(Vector3 vector, float factor) => new(vector.x * factor, vector.y * factor, vector.z * factor);
}

public struct Quaternion;

public static class Time
{
    public static float time, deltaTime;
}

public static class RenderSettings
{
    public static bool fog;
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void SetInt(string key, int value) => values[key] = value;
}
