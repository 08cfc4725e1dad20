// Stand-in for the Unity engine: the members the scripts call.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        // Calls the named public method once the seconds have passed, as the frame loop does.
        public void Invoke(string methodName, float time) => Task.Delay(TimeSpan.FromSeconds(time)).ContinueWith(_ => GetType().GetMethod(methodName)?.Invoke(this, null));
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    // Kept in memory; SetInt is for a test's own call only.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out var value) ? value : defaultValue;
        public static void SetInt(string key, int value) => ints[key] = value;
    }
}

namespace UnityEngine.Networking
{
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
        public int buildIndex;
    }

    // No build settings: a scene opened by name has build index -1, one opened by index no name.
    public static class SceneManager
    {
        static Scene activeScene;
        public static Scene GetActiveScene() => activeScene;
        public static void LoadScene(string sceneName) => activeScene = new Scene { name = sceneName, buildIndex = -1 };
        public static void LoadScene(int sceneBuildIndex) => activeScene = new Scene { buildIndex = sceneBuildIndex };
    }
}
