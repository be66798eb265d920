// A plain stand-in for the Unity engine, which is not rebuilt: the members called, drawing by printing.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    public class MonoBehaviour { }

    public class GameObject {
        static readonly Dictionary<string, GameObject> scene = new();
        readonly List<MonoBehaviour> components = new();

        /// <summary>
        /// Reusing a name replaces the earlier object in this name-keyed lookup, where Unity's Find
        /// searches the active objects in the scene.
        /// </summary>
        public GameObject(string name) => scene[name] = this;

        public static GameObject Find(string name) => scene.GetValueOrDefault(name);

        public T AddComponent<T>() where T : MonoBehaviour, new() {
            components.Add(new T());
            return (T)components[^1];
        }

        public MonoBehaviour GetComponent(Type type) => components.Find(type.IsInstanceOfType);
    }

    public class GUISkin { }

    public record GUIStyle(string name) {
        public static implicit operator GUIStyle(string name) => new(name);
    }

    public record struct Rect(float x, float y, float width, float height);

    public static class Screen {
        public static int width = 800, height = 600;
    }

    public static class GUI {
        public static GUISkin skin;
        public static (float x, float y)? click; // null: no click

        public static void Label(Rect position, string text, GUIStyle style) => Console.WriteLine($"Label {style.name} {position}");

        public static bool Button(Rect position, string text, GUIStyle style) {
            Console.WriteLine($"Button {style.name} {position}");
            // Returns true only when the single click given before the pass falls inside the rect,
            // with the right and bottom edges excluded. Unity reads real mouse events instead.
            return click is (float x, float y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
        }
    }

    public static class Application {
        public static int loadedLevel;

        public static void LoadLevel(int index) {
            Console.WriteLine($"LoadLevel {index}");
            loadedLevel = index;
        }

        public static void OpenURL(string url) => Console.WriteLine($"OpenURL {url}");
    }
}
