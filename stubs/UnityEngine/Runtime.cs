// Stand-in for the rest of the Unity engine that the game's scripts call: time, random numbers,
// math, vectors, colours, PlayerPrefs (a real store kept in a file), scene loading, Resources,
// audio, animation and particles (state only: nothing is drawn or heard), WWW (a real HTTP GET).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace UnityEngine
{
    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Random
    {
        static System.Random rng = new System.Random();
        public static void InitState(int seed) { rng = new System.Random(seed); }
        public static int Range(int min, int max) { return max <= min ? min : rng.Next(min, max); }
        public static float Range(float min, float max) { return min + (float)rng.NextDouble() * (max - min); }
    }

    public static class Mathf
    {
        public static float Clamp(float v, float min, float max) { return v < min ? min : v > max ? max : v; }
    }

    public static class Debug
    {
        /// <summary>Nothing reads a log here, so messages are dropped.</summary>
        public static void Log(object message) { }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
        /// <summary>
        /// Prints the floats with default formatting, unlike Unity, which prints a fixed number of
        /// decimals.
        /// </summary>
        public override string ToString() { return "(" + x + ", " + y + ")"; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 one { get { return new Vector3(1, 1, 1); } }
        public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
    }

    public struct Quaternion
    {
        public static Quaternion identity { get { return new Quaternion(); } }
    }

    /// <summary>
    /// PlayerPrefs: a key/value store saved to a file (UNITY_PREFS, or prefs.json in the working
    /// folder) at the end of each frame, on Reload and when the process ends.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;
        static bool dirty;
        static PlayerPrefs() { AppDomain.CurrentDomain.ProcessExit += (s, e) => Save(); }
        public static string FilePath = Environment.GetEnvironmentVariable("UNITY_PREFS") ?? "prefs.json";

        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (File.Exists(FilePath))
                    foreach (var line in File.ReadAllLines(FilePath))
                    {
                        var p = line.Split('\t');
                        if (p.Length < 3) continue;
                        string v = Uri.UnescapeDataString(p[2]);
                        values[Uri.UnescapeDataString(p[0])] = p[1] == "i" ? int.Parse(v) : p[1] == "f" ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : (object)v;
                    }
                return values;
            }
        }

        /// <summary>Forgets the values held in memory, so that the next read loads the file again (a restart).</summary>
        public static void Reload() { Save(); values = null; }

        internal static void Save()
        {
            if (!dirty) return;
            dirty = false;
            File.WriteAllLines(FilePath, Values.Select(kv => Uri.EscapeDataString(kv.Key) + "\t" + (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t" +
                Uri.EscapeDataString(Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture))));
        }

        static T Get<T>(string key, T def) { return Values.TryGetValue(key, out var v) && v is T t ? t : def; }
        public static int GetInt(string key) { return Get(key, 0); }
        public static int GetInt(string key, int defaultValue) { return Get(key, defaultValue); }
        public static float GetFloat(string key) { return Get(key, 0f); }
        public static string GetString(string key) { return Get(key, ""); }
        public static string GetString(string key, string defaultValue) { return Get(key, defaultValue); }
        public static void SetInt(string key, int value) { Values[key] = value; dirty = true; }
        public static void SetFloat(string key, float value) { Values[key] = value; dirty = true; }
        public static void SetString(string key, string value) { Values[key] = value ?? ""; dirty = true; }
        public static void DeleteAll() { Values.Clear(); dirty = true; Save(); }
    }

    public enum SystemLanguage { English, Russian, Turkish, Spanish, Unknown }
    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class Application
    {
        /// <summary>
        /// A settable field that starts as English, unlike Unity, where it is a read-only property
        /// reporting the device's language.
        /// </summary>
        public static SystemLanguage systemLanguage = SystemLanguage.English;
        /// <summary>
        /// Likewise fixed unless assigned, whereas Unity reports the device's current connection.
        /// </summary>
        public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        public static void LoadLevel(string name) { Engine.RequestScene(name); }
    }

    public static class Resources
    {
        /// <summary>The asset the host registered under the path, else a blank placeholder of the asked type.</summary>
        public static Object Load(string path) { return Load<GameObject>(path); }
        public static T Load<T>(string path) where T : Object, new()
        {
            // A path with no registered asset still yields an object, unlike Unity's
            // Resources.Load, which returns null when nothing is found at the path.
            if (path != null && Engine.assets.TryGetValue(path, out var a) && a is T t) return t;
            if (typeof(T) == typeof(GameObject)) return (T)(Object)Engine.Prefab(new GameObject(path));
            return new T { name = path };
        }
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class Camera : Behaviour
    {
        public static Camera main { get { return Engine.Roots().SelectMany(r => r.transform.Walk(false)).Select(t => t.gameObject.GetComponent<Camera>()).FirstOrDefault(c => c != null); } }
        /// <summary>
        /// Fixed at 0.5625 unless assigned, unlike Unity, where it follows the camera's viewport
        /// width over height.
        /// </summary>
        public float aspect = 9f / 16f;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool mute, isPlaying;
        bool paused;
        public void Play() { isPlaying = true; paused = false; }
        public void Stop() { isPlaying = paused = false; }
        public void Pause() { paused = paused || isPlaying; isPlaying = false; }
        /// <summary>Resumes only a paused source; a stopped one stays stopped.</summary>
        public void UnPause() { isPlaying = isPlaying || paused; paused = false; }
    }

    public class Animator : Behaviour
    {
        public float speed = 1f;
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { return bools.TryGetValue(name, out var v) && v; }
    }

    public class ParticleSystem : Component
    {
        public EmissionModule emission = new EmissionModule();
        public class EmissionModule { public bool enabled = true; }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class Coroutine : YieldInstruction
    {
        internal Engine.Routine routine;
        internal Coroutine(Engine.Routine r) { routine = r; }
    }

    /// <summary>WWW: a real HTTP GET, made before the constructor returns; the coroutine that yields it goes on in the next frame.</summary>
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        public WWW(string url)
        {
            // A failed or timed-out request leaves text empty and reports no error, unlike Unity's
            // WWW, which sets its error property.
            try { text = client.GetStringAsync(url).GetAwaiter().GetResult(); }
            catch (HttpRequestException) { text = ""; }
            catch (System.Threading.Tasks.TaskCanceledException) { text = ""; }
        }
        public string text { get; private set; }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
    }
}
