using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the game as the example does (the same scene builder) and gives the tests the player's
/// and the physics' side: taps, keys, contacts, waiting game time.
/// </summary>
public static class Play
{
    /// <summary>A fresh launch: nothing saved, or what the test saved before.</summary>
    public static void Launch(bool clearSaves = true)
    {
        Host.Reset();
        if (clearSaves) PlayerPrefs.DeleteAll();
        Host.Load(Scene.Build);
        Host.Frame(0.02f);
    }

    /// <summary>Reloads the scene as Application.LoadLevel(0) does, keeping what was saved.</summary>
    public static void Relaunch()
    {
        Host.Load(Scene.Build);
        Host.Frame(0.02f);
    }

    public static T Get<T>(string name)
    {
        return Obj(name).GetComponent<T>();
    }

    public static GameObject Obj(string name)
    {
        GameObject go = Host.FindAny(name);
        Assert.True(go != null, "no object " + name);
        return go;
    }

    public static bool Shown(string name)
    {
        GameObject go = Host.FindAny(name);
        return go != null && Host.ActiveInHierarchy(go);
    }

    public static string Text(string name)
    {
        return Get<UILabel>(name).text;
    }

    public static MainScript Main { get { return Get<MainScript>("MainObj"); } }
    public static MainMenuScript Menu { get { return Get<MainMenuScript>("MainMenuButtonsPanel"); } }

    public static void Wait(float seconds)
    {
        Host.Run(seconds);
    }

    public static void Key(KeyCode key)
    {
        Host.PressKey(key);
        Host.Frame(0.02f);
    }

    public static void Contact(string a, string b, ContactKind kind)
    {
        Host.Contact(Obj(a), Obj(b), kind);
    }

    public static GameObject Child(string parent, string child)
    {
        return Obj(parent).transform.FindChild(child).gameObject;
    }

    public static void NoErrors()
    {
        Assert.True(Host.Errors.Count == 0, string.Join(Environment.NewLine, Host.Errors));
    }

    /// <summary>Runs frames of 1/50 s, a millisecond of real time apart, until done() holds: replies
    /// of the stand-in server arrive on other threads. Fails after realSeconds of real time.</summary>
    public static void Until(Func<bool> done, double realSeconds = 20)
    {
        System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(clock.Elapsed.TotalSeconds < realSeconds, "timed out; errors: " + string.Join(Environment.NewLine, Host.Errors));
            Host.Frame(0.02f);
            System.Threading.Thread.Sleep(1);
        }
    }
}
