using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: an empty scene, cleared PlayerPrefs in a file of its own, a seeded Random,
/// and the game's statics back at their initial values. Lay out objects with Obj and Add.
/// </summary>
public abstract class GameTest : IDisposable
{
    static readonly List<(FieldInfo field, object value)> initial = Snapshot();

    static List<(FieldInfo, object)> Snapshot()
    {
        var fields = new List<(FieldInfo, object)>();
        foreach (var type in typeof(GameManager).Assembly.GetTypes().Where(t => !t.IsGenericTypeDefinition))
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            foreach (var f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral && !f.IsInitOnly && !f.Name.Contains("<")) fields.Add((f, f.GetValue(null)));
        }
        return fields;
    }

    protected GameTest()
    {
        Engine.Reset();
        PlayerPrefs.FilePath = Path.Combine(Path.GetTempPath(), "game-tests-prefs-" + Environment.ProcessId + ".txt");
        PlayerPrefs.Reload();
        PlayerPrefs.DeleteAll();
        UnityEngine.Random.InitState(7);
        Application.systemLanguage = SystemLanguage.English;
        Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
        ResetStatics();
    }

    /// <summary>Puts the game's statics back at their initial values, as a new start of the program does.</summary>
    protected static void ResetStatics()
    {
        foreach (var (field, value) in initial) field.SetValue(null, value);
    }

    /// <summary>The program is quit: what was saved stays, the scene, its registered builders and assets and the statics are gone.</summary>
    protected static void Quit()
    {
        Engine.Reset();
        PlayerPrefs.Reload();
        ResetStatics();
    }

    /// <summary>Set by a test that expects a script to throw inside a frame.</summary>
    protected bool AllowErrors;

    public void Dispose()
    {
        var errors = Engine.Errors.ToList();
        Engine.Reset();
        if (!AllowErrors && errors.Count > 0) throw new AggregateException("a script threw inside a frame", errors);
    }

    /// <summary>A new GameObject under the parent (or at the root), with components of the given types.</summary>
    protected static GameObject Obj(string name, GameObject parent = null, params Type[] components)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform);
        foreach (var t in components) go.AddComponent(t);
        return go;
    }

    /// <summary>Adds a component to a new GameObject and hands it back for wiring.</summary>
    protected static T Add<T>(string name, GameObject parent = null) where T : Component
    {
        return Obj(name, parent).AddComponent<T>();
    }

    /// <summary>A button wired to a script's handler, as the scene's Inspector wires it.</summary>
    protected static Button Btn(string name, UnityEngine.Object target, string method, GameObject parent = null)
    {
        var b = Add<Button>(name, parent);
        b.onClick.AddPersistentListener(target, method);
        return b;
    }

    /// <summary>The SoundManager with its three sources.</summary>
    protected static SoundManager Sound()
    {
        var s = Add<SoundManager>("SoundManager");
        s.efxSource = s.gameObject.AddComponent<AudioSource>();
        s.musicSource = s.gameObject.AddComponent<AudioSource>();
        s.CashSource = s.gameObject.AddComponent<AudioSource>();
        return s;
    }

    /// <summary>The notice area with its "info/info" prefab, as the player sees it; hands back the newest notice's text.</summary>
    protected static Func<string> Notices()
    {
        var prefab = Obj("info", null, typeof(infoSelf));
        Obj("text", prefab, typeof(Text));
        Engine.RegisterAsset("info/info", prefab);
        var im = Add<infoManager>("infoManager").transform;
        return () => im.childCount == 0 ? null : im.GetChild(im.childCount - 1).GetChild(0).GetComponent<Text>().text;
    }

    /// <summary>Runs frames for the given seconds.</summary>
    protected static void Frames(float seconds = 0.1f, float step = 0.1f) { Engine.Run(seconds, step); }
}
