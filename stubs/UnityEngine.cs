// Stand-in for the Unity engine, which is not rebuilt: only the members that the game's scripts call.
// Blank objects stand for the scene's art and widgets, and PlayerLoop plays the scenes' frames.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// A thing in a scene. Changes() tells what a player would see change on it since the last call.
    /// </summary>
    public class Object
    {
        public string name;
        readonly Dictionary<string, string> reported = new Dictionary<string, string>();

        protected virtual IEnumerable<(string key, string value)> Shown() { yield break; }

        public List<string> Changes()
        {
            var changes = new List<string>();
            foreach (var (key, value) in Shown())
            {
                if (!reported.TryGetValue(key, out var old) || old != value)
                    changes.Add(key + ": " + value);
                reported[key] = value;
            }
            return changes;
        }
    }

    public class GameObject : Object
    {
        public bool activeSelf { get; private set; }
        public void SetActive(bool value) => activeSelf = value;
        protected override IEnumerable<(string key, string value)> Shown() { yield return (name, activeSelf ? "shown" : "hidden"); }
    }

    public class Sprite : Object { }

    public class AudioClip : Object { }

    /// <summary>There is no sound device: a clip plays until it is stopped.</summary>
    public class AudioSource : Object
    {
        public AudioClip clip;
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
        public void PlayOneShot(AudioClip clip) { }
    }

    /// <summary>
    /// Keeps each parameter by name. There is no state machine: a trigger stays set until the end of
    /// the next frame, when a transition would have taken it.
    /// </summary>
    public class Animator : Object
    {
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        readonly List<string> triggers = new List<string>();

        public void SetBool(string name, bool value) => parameters[name] = value;
        public bool GetBool(string name) => parameters.TryGetValue(name, out var value) && value is true;
        public void SetInteger(string name, int value) => parameters[name] = value;

        public void SetTrigger(string name)
        {
            parameters[name] = true;
            triggers.Add(name);
        }

        internal void TakeTriggers()
        {
            foreach (var trigger in triggers)
                parameters[trigger] = false;
            triggers.Clear();
        }

        protected override IEnumerable<(string key, string value)> Shown() =>
            parameters.Select(p => (name + "." + p.Key, p.Value.ToString()));
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white => new Color(1, 1, 1, 1);
        public static Color green => new Color(0, 1, 0, 1);
        public static Color red => new Color(1, 0, 0, 1);
    }

    public static class Application
    {
        public static int targetFrameRate;

        /// <summary>The save folder: the GAME_SAVE_DIR setting, or "save" in the working folder.</summary>
        public static string persistentDataPath => Environment.GetEnvironmentVariable("GAME_SAVE_DIR") ?? "save";

        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }

    /// <summary>Game time of the frames played, 60 to a second, not the wall clock.</summary>
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime => 1f / 60;
    }

    public enum KeyCode { Escape }

    public static class Input
    {
        internal static KeyCode? down;
        public static bool GetKeyDown(KeyCode key) => down == key;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The upper bound is left out.</summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>Values by key, kept in one file in Application.persistentDataPath once Save is called.</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> values;

        static string FilePath => Path.Combine(Application.persistentDataPath, "playerprefs.json");

        static Dictionary<string, string> Values => values ??= File.Exists(FilePath)
            ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
            : new Dictionary<string, string>();

        public static bool HasKey(string key) => Values.ContainsKey(key);
        public static string GetString(string key) => Values.TryGetValue(key, out var value) ? value : "";
        public static void SetString(string key, string value) => Values[key] = value;

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
        }

        /// <summary>A new start of the program reads the file again.</summary>
        internal static void Forget() => values = null;
    }

    public class MonoBehaviour
    {
        readonly List<(float at, string method)> invokes = new List<(float at, string method)>();

        /// <summary>Calls the named method, private ones too, once that much game time has passed.</summary>
        public void Invoke(string methodName, float time) => invokes.Add((Time.time + time, methodName));

        public static void DontDestroyOnLoad(MonoBehaviour target) => PlayerLoop.Kept.Add(target);

        internal void Call(string method) =>
            GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);

        internal void RunDueInvokes()
        {
            foreach (var due in invokes.Where(i => i.at <= Time.time).ToList())
            {
                invokes.Remove(due);
                Call(due.method);
            }
        }
    }

    /// <summary>
    /// The engine's player loop: builds a scene as the editor would have laid it out, then plays frames
    /// at 60 a second, calling each Update and the Invokes that are due.
    /// </summary>
    public static class PlayerLoop
    {
        static Func<MonoBehaviour[]>[] scenes;
        static int pending = -1;
        static int frames;
        internal static readonly HashSet<MonoBehaviour> Kept = new HashSet<MonoBehaviour>();

        public static int Scene { get; private set; } = -1;

        /// <summary>The components of the loaded scene and those kept from an earlier one.</summary>
        public static readonly List<MonoBehaviour> Live = new List<MonoBehaviour>();

        /// <summary>The blank objects of the loaded scene.</summary>
        public static readonly List<Object> Objects = new List<Object>();

        /// <summary>Starts the program anew on scene 0 of the given scenes.</summary>
        public static void Start(Func<MonoBehaviour[]>[] buildScenes)
        {
            scenes = buildScenes;
            pending = -1;
            frames = 0;
            Time.time = 0;
            Input.down = null;
            Kept.Clear();
            Live.Clear();
            PlayerPrefs.Forget();
            Load(0);
        }

        internal static void LoadLater(int scene) => pending = scene;

        /// <summary>Loads the scene that was asked for, if any.</summary>
        public static void LoadPending()
        {
            if (pending < 0)
                return;
            int scene = pending;
            pending = -1;
            Load(scene);
        }

        static void Load(int scene)
        {
            Scene = scene;
            Live.RemoveAll(c => !Kept.Contains(c));
            Objects.Clear();
            var added = scenes[scene]();
            foreach (var component in added)
                Supply(component);
            Live.AddRange(added);
            foreach (var component in added)
                component.Call("Awake");
            foreach (var component in added)
                component.Call("Start");
        }

        /// <summary>
        /// What the scene would supply: each null public field of an engine type gets a blank object
        /// named after its class and field, each null public array of those or of string 20 blank
        /// elements, and each null public string "", as Unity deserialises it.
        /// </summary>
        static void Supply(MonoBehaviour component)
        {
            foreach (var field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.GetValue(component) != null)
                    continue;
                string name = component.GetType().Name + "." + field.Name;
                var type = field.FieldType;
                if (type == typeof(string))
                    field.SetValue(component, "");
                else if (typeof(Object).IsAssignableFrom(type))
                    field.SetValue(component, Blank(type, name));
                else if (type.IsArray && (type.GetElementType() == typeof(string) || typeof(Object).IsAssignableFrom(type.GetElementType())))
                {
                    var array = Array.CreateInstance(type.GetElementType(), 20);
                    for (int i = 0; i < array.Length; i++)
                        array.SetValue(type.GetElementType() == typeof(string) ? "" : Blank(type.GetElementType(), name + "[" + i + "]"), i);
                    field.SetValue(component, array);
                }
            }
        }

        static Object Blank(Type type, string name)
        {
            var blank = (Object)Activator.CreateInstance(type);
            blank.name = name;
            blank.Changes();
            Objects.Add(blank);
            return blank;
        }

        public static void Frame()
        {
            Time.time = ++frames / 60f;
            foreach (var component in Live.ToList())
                component.Call("Update");
            foreach (var component in Live.ToList())
                component.RunDueInvokes();
            foreach (var animator in Objects.OfType<Animator>())
                animator.TakeTriggers();
            Input.down = null;
            LoadPending();
        }

        public static void Play(float seconds)
        {
            for (int i = (int)Math.Round(seconds * 60); i > 0; i--)
                Frame();
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Object
    {
        public string text = "";
        public Color color;
        protected override IEnumerable<(string key, string value)> Shown() { yield return (name, text); }
    }

    public class Image : Object
    {
        public Sprite sprite;
        public Color color;
    }

    public class Button : Object
    {
        public bool interactable = true;
        protected override IEnumerable<(string key, string value)> Shown() { yield return (name, interactable ? "enabled" : "disabled"); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Unity loads the scene at the end of the frame; PlayerLoop does the same.</summary>
        public static void LoadScene(int sceneBuildIndex) => PlayerLoop.LoadLater(sceneBuildIndex);
    }
}
