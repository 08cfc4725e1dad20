// The start: plays Unity's part, opening each scene and starting its script.
using System;
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Example
{
    public static void Main(string[] args)
    {
        SceneManager.LoadScene(0);
        var splash = Start<SplashScr>(args);
        Thread.Sleep(TimeSpan.FromSeconds(splash._f_WaitTime + 1));
        Console.WriteLine(SceneManager.GetActiveScene().name);
        SceneManager.LoadScene(int.Parse(args[0]));
        Start<CustomCA>(args);
    }

    // Sets the fields named in name=value arguments (the inspector's values), then calls Start.
    public static T Start<T>(params string[] args) where T : MonoBehaviour, new()
    {
        var script = new T();
        foreach (var arg in args)
        {
            var pair = arg.Split('=');
            var field = typeof(T).GetField(pair[0]);
            field?.SetValue(script, Convert.ChangeType(pair[1], field.FieldType));
        }
        typeof(T).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
        return script;
    }
}
