using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh world for each test: its own persistentDataPath, time, scene and input.</summary>
public abstract class World : IDisposable
{
    protected readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));

    protected World()
    {
        Application.persistentDataPath = DataPath;
        Application.platform = RuntimePlatform.LinuxPlayer;
        Host.Reset();
    }

    public virtual void Dispose()
    {
        Host.Reset();
        if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
    }

    /// <summary>Adds a script to a new object, as a scene holds it.</summary>
    protected static T Make<T>(string name = null) where T : Component, new() => new GameObject(name ?? typeof(T).Name).AddComponent<T>();

    /// <summary>A new object with an Animator, as the scripts' npc fields hold.</summary>
    protected static GameObject Npc(string name = "npc")
    {
        var go = new GameObject(name);
        go.AddComponent<Animator>();
        return go;
    }

    protected static string State(GameObject go) => go.GetComponent<Animator>().CurrentState;

    /// <summary>Fills every empty object and text field of the script with a new one, as a scene wires them.</summary>
    protected static T Wire<T>(T script) where T : Component
    {
        foreach (var f in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
        {
            if (f.GetValue(script) != null) continue;
            if (f.FieldType == typeof(GameObject)) f.SetValue(script, Npc(f.Name));
            else if (f.FieldType == typeof(UnityEngine.UI.Text)) f.SetValue(script, Make<UnityEngine.UI.Text>(f.Name));
            else if (f.FieldType == typeof(TMPro.TextMeshProUGUI) || f.FieldType == typeof(TMPro.TMP_Text)) f.SetValue(script, Make<TMPro.TextMeshProUGUI>(f.Name));
            else if (f.FieldType == typeof(TMPro.TMP_InputField)) f.SetValue(script, Make<TMPro.TMP_InputField>(f.Name));
        }
        return script;
    }

    /// <summary>The indices of the objects that are shown, as one string.</summary>
    protected static string Shown(GameObject[] objects) => string.Concat(System.Linq.Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf));

    protected static string Text(object script, string field) => Get(script, field) switch
    {
        UnityEngine.UI.Text t => t.text,
        TMPro.TMP_Text t => t.text,
        _ => null,
    };

    /// <summary>Sets a field the way the Inspector does, private serialized ones included.</summary>
    protected static void Set(object target, string field, object value) =>
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);

    protected static object Get(object target, string field) =>
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);

    /// <summary>A saved time string the given hours back, written the way the scripts write it.</summary>
    protected static string HoursAgo(double hours) => DateTime.Now.AddHours(-hours).AddMinutes(-1).ToString(System.Globalization.CultureInfo.InvariantCulture);

    /// <summary>Asserts that the time saved under the key, as the scripts write it, is within a minute of now.</summary>
    protected static void AssertSavedNow(string key) =>
        Assert.InRange(DateTime.Now - DateTime.Parse(PlayerPrefs.GetString(key), System.Globalization.CultureInfo.InvariantCulture), TimeSpan.Zero, TimeSpan.FromMinutes(1));
}

public static class Reflect
{
    /// <summary>Adds a script given by its type, as a scene file names it.</summary>
    public static Component Add(this GameObject go, System.Type type) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);

    public static System.Type Script(string name) => typeof(LevelMenu).Assembly.GetType(name, true);
}
