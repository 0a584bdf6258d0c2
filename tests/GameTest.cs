using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// Each test starts an empty scene with empty saved progress, kept in a file of its own outside the checkout.
public class GameTest : IDisposable
{
    /// <summary>
    /// Each instance gets a new file name, and xUnit makes one instance per test, so tests never
    /// share saved progress.
    /// </summary>
    protected string prefsPath = Path.Combine(Path.GetTempPath(), "Tanabata-" + Guid.NewGuid() + ".txt");
    protected MoveManager moveManager;
    protected ItemManager itemManager;
    protected ButtonPassManager buttonPassManager;

    public GameTest()
    {
        Load();
    }

    public void Dispose()
    {
        File.Delete(prefsPath);
    }

    // Starts the scene again, with the progress saved so far and each of these keys saved as 1.
    protected void Load(params string[] saved)
    {
        // This is set before SetInt so that these keys go into this test's file.
        PlayerPrefs.path = prefsPath;
        foreach (string key in saved)
        {
            PlayerPrefs.SetInt(key, 1);
        }
        Scene.Load(prefsPath);
        moveManager = Scene.moveManager;
        itemManager = Scene.itemManager;
        buttonPassManager = Scene.buttonPassManager;
    }

    // Types each tap, as the example does; "Name*3" taps it three times.
    protected void Play(string taps)
    {
        foreach (string tap in taps.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] repeat = tap.Split('*');
            for (int i = 0; i < (repeat.Length == 2 ? int.Parse(repeat[1]) : 1); i++)
            {
                Scene.Play(repeat[0]);
            }
        }
    }

    // A puzzle that answers buttonNo = 1 on its last tap, and not before.
    protected void SolvedByTheLastTapOnly(string taps)
    {
        // This needs two taps or more, and a last "Name*3" counts as one step, so all three taps
        // come after the first check.
        int last = taps.LastIndexOf(' ');
        Play(taps.Substring(0, last));
        Xunit.Assert.Equal(0, buttonPassManager.buttonNo);
        Play(taps.Substring(last));
        Xunit.Assert.Equal(1, buttonPassManager.buttonNo);
    }

    // What the stand-in writes (sounds, URLs, scenes) while these taps are played.
    protected string Output(string taps)
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Console.Out is shared by the whole process, but tests run one at a time, so only these
        // taps are captured.
        Console.SetOut(output);
        try
        {
            Play(taps);
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    protected static Sprite Shown(GameObject placeholder)
    {
        return placeholder.GetComponent<Image>().sprite;
    }

    protected static Vector3 Position(GameObject placeholder)
    {
        return placeholder.transform.localPosition;
    }
}
