/*
 * Base class for the tests: Start points PlayerPrefs at a temp file made for each test instance
 * and sets the static score before the scene is built. Parallel runs are turned off because Engine
 * and the scores are static.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the example's scenes as a player does, with PlayerPrefs in a file of the test's own.
public abstract class Play
{
    protected readonly string prefs = Path.GetTempFileName();

    protected string Start(int scene, int score = 0)
    {
        PlayerPrefs.path = prefs;
        androidScript.playerScore = score;
        return Host.Start(scene);
    }

    protected static string Do(string line) => Host.Command(line);

    protected static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);

    protected static T Script<T>() where T : Component => Engine.objects.Select(o => o.GetComponent<T>()).First(c => c != null);

    protected static float Distance(string name)
    {
        var p = Find(name).transform.position;
        // Distance in the x-z plane, ignoring height.
        return (float)System.Math.Sqrt(p.x * p.x + p.z * p.z);
    }
}
