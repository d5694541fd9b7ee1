// Stand-in for the Unity engine (not the engine itself): time, the device's inputs, saved
// preferences and the application. The accelerometer and GPS are what the host sets; there is no
// browser, so an opened address is only recorded.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float time => Engine.frameCount / 60f;
        public static float deltaTime => 1 / 60f;
    }

    public static class Input
    {
        public static Vector3 acceleration;
    }

    public struct LocationInfo
    {
        public float latitude;
    }

    public static class iPhoneInput
    {
        public static LocationInfo lastLocation;
    }

    public static class PlayerPrefs
    {
        static string file;
        static Dictionary<string, int> values;

        public static string path
        {
            get => file;
            set
            {
                file = value;
                values = null;
            }
        }

        static Dictionary<string, int> Values => values ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => int.Parse(p[1]))
            : new Dictionary<string, int>();

        public static int GetInt(string key) => Values.GetValueOrDefault(key);

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            File.WriteAllLines(file, Values.Select(p => p.Key + "=" + p.Value));
        }
    }

    public static class Application
    {
        public static void LoadLevel(int index) => Engine.LoadScene(index);
        public static void OpenURL(string url) => Engine.opened = url;
        public static void Quit() => Engine.quit = true;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.LoadScene(sceneBuildIndex);
    }
}
