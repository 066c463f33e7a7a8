using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts keep their state in statics, as in Unity, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds a fresh example scene for each test and catches what the stand-ins log.
/// </summary>
public abstract class SceneTest
{
    protected readonly StringWriter log = new StringWriter();
    protected readonly ExampleScene scene;

    protected SceneTest()
    {
        // A Settings left from another test would make this scene's copy destroy itself.
        Settings.Instance = null;
        Application.quitCalled = false;
        Console.SetOut(log);
        scene = new ExampleScene();
    }

    /// <summary>
    /// The lines logged since the last call.
    /// </summary>
    protected string[] TakeLog()
    {
        var lines = log.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        log.GetStringBuilder().Clear();
        return lines;
    }
}
