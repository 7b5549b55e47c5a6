// A plain stand-in for the Unity engine and TextMeshPro, so that the scripts in src/ build and run
// under the .NET SDK. It holds only the members the scripts use: no physics, rendering or scenes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        readonly List<Component> components = new List<Component>();
        public string tag = "Untagged";

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public bool CompareTag(string tag) => this.tag == tag;
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    /// <summary>Holds its velocity; nothing moves it.</summary>
    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
    }

    public record struct Vector2(float x, float y);

    public struct LayerMask { }

    public class Collision2D
    {
        public GameObject gameObject;
    }

    /// <summary>Answers for the current frame what the code driving the frame set; 0 for an axis left unset.</summary>
    public static class Input
    {
        public static readonly HashSet<string> buttonsReleased = new HashSet<string>();
        public static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static bool GetButtonUp(string buttonName) => buttonsReleased.Contains(buttonName);

        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }

    /// <summary>Unity's log, not the game's screen: it goes to standard error.</summary>
    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine(message);
    }

    /// <summary>The engine's part: calls a script's Awake, Start or Update by name, public or private.</summary>
    public static class Engine
    {
        public static void Call(string methodName, params MonoBehaviour[] scripts)
        {
            foreach (MonoBehaviour script in scripts)
                script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(script, null);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>This code holds no scenes: LoadScene records the build index it was given.</summary>
    public static class SceneManager
    {
        public static int? loadedBuildIndex;

        public static void LoadScene(int sceneBuildIndex) => loadedBuildIndex = sceneBuildIndex;
    }
}

namespace UnityEngine.UI
{
    public class Graphic : MonoBehaviour { }
}

namespace TMPro
{
    public class TextMeshProUGUI : UnityEngine.UI.Graphic
    {
        public string text;
    }
}
