using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

// The engine's state is static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from empty PlayerPrefs, in a file of the test run, and the example's scene
/// after its first frame.
/// </summary>
public abstract class GameTest
{
    protected GameTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS", Path.Combine(AppContext.BaseDirectory, "playerprefs.txt"));
        PlayerPrefs.DeleteAll();
        Advertisement.result = ShowResult.Finished;
        load();
    }

    protected static UISeter ui => UISeter.instanse;
    protected static string message => MSGManage.instanse.text.text;
    protected static bool messageShown => MSGManage.instanse.gameObject.activeSelf;
    protected static Chess piece => PlayerControl.instanse.chess;

    /// <summary>Loads the scene again, as a restart does, and runs its first frame.</summary>
    protected static void load()
    {
        Scene.load();
        PlayerLoop.Frame();
    }

    /// <summary>A component of the object of that name, hidden ones too.</summary>
    protected static T find<T>(string name) =>
        UnityEngine.Object.FindObjectsOfType<Transform>(true).First(t => t.name == name).GetComponent<T>();
}
