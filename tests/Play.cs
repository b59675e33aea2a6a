using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scripts share statics and PlayerPrefs, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the game afresh, with no objects and no saved values, and plays it as the example
/// does: scenes loaded by name, buttons pressed, seconds waited.
/// </summary>
public abstract class Play
{
    protected readonly StringWriter screen = new StringWriter();
    protected readonly Game game;

    protected Play()
    {
        Engine.Reset();
        game = new Game(screen);
    }

    protected void Do(params string[] commands)
    {
        foreach (string command in commands) Assert.True(game.Execute(command));
    }

    protected static T Get<T>() where T : MonoBehaviour
    {
        return SceneManager.Find<T>();
    }

    protected static T Add<T>() where T : MonoBehaviour
    {
        return (T)SceneManager.Add(typeof(T));
    }
}
