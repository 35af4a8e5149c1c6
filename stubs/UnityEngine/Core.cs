// Stand-in for Unity's value types, time, randomness, logging and attributes: plain replacements
// with the members the game's scripts call.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => new Vector3(0, 0, 0);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);
        public static Vector3 operator *(float d, Vector3 a) => a * d;
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return a + (b - a) * t;
        }
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
    }

    public static class Mathf
    {
        public static float Min(float a, float b) => Math.Min(a, b);
        public static int Min(int a, int b) => Math.Min(a, b);
    }

    public static class Random
    {
        static readonly System.Random source = new System.Random();
        /// <summary>An int from min up to max, max excluded.</summary>
        public static int Range(int min, int max) => max <= min ? min : source.Next(min, max);
    }

    public static class Time
    {
        public static float time => (float)Host.time;
        /// <summary>
        /// This stub uses a fixed, settable 0.02 s per frame, unlike Unity, where deltaTime is
        /// read-only and measures each real frame.
        /// </summary>
        public static float deltaTime { get; set; } = 0.02f;
        public static float fixedDeltaTime { get; set; } = 0.02f;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            var line = message?.ToString() ?? "Null";
            Host.Logs.Add(line);
            Console.WriteLine(line);
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        internal double until;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }

    public class AsyncOperation
    {
        public bool isDone { get; internal set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip) { }
    }

    public class Collider : Component { }

    public class Animator : Behaviour
    {
        /// <summary>The state the last Play put it in, for the host to read.</summary>
        public string CurrentState { get; private set; }
        public void Play(string stateName) => CurrentState = stateName;
    }

    public enum RuntimePlatform
    {
        OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, Android, LinuxPlayer, LinuxEditor, WebGLPlayer
    }

    public static class Application
    {
        static string dataPath;

        /// <summary>A folder under the user's home unless the host points it elsewhere.</summary>
        public static string persistentDataPath
        {
            get => dataPath ??= System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "Assembly-CSharp");
            // Setting the path also reloads PlayerPrefs from the new folder, unlike Unity, where
            // persistentDataPath and platform below are read-only.
            set { dataPath = value; PlayerPrefs.Load(); }
        }

        public static RuntimePlatform platform { get; set; } = OperatingSystem.IsWindows() ? RuntimePlatform.WindowsPlayer
            : OperatingSystem.IsMacOS() ? RuntimePlatform.OSXPlayer : RuntimePlatform.LinuxPlayer;

        public static void Quit()
        {
            PlayerPrefs.Save();
            Host.HasQuit = true;
        }

        public static void OpenURL(string url)
        {
            Debug.Log("OpenURL: " + url);
            Host.LastOpenedUrl = url;
        }

        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
    }

    /// <summary>
    /// systemMemorySize here comes from the memory the .NET GC reports as available, which a memory
    /// limit can make lower than the machine's RAM, unlike Unity, which reports the device's RAM.
    /// </summary>
    public static class SystemInfo
    {
        /// <summary>This machine's memory in megabytes.</summary>
        public static int systemMemorySize => (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024));
    }

    public static class Handheld
    {
        public static void Vibrate()
        {
            Debug.Log("Vibrate");
            Host.Vibrations++;
        }
    }
}
