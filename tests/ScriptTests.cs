/*
 * Checks SaveLoadScr's load and save of player progress and the two achievement components'
 * reports, running against the stub PlayerPrefs file and Console. The constructor removes the
 * prefs file, so each test starts from a first run. Achievement tests redirect Console to read
 * what Debug.Log prints.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class: these tests share the prefs file and the console.
public class ScriptTests
{
    public ScriptTests()
    {
        // xUnit builds a new instance for each test, so this runs before each one; File.Delete
        // does not throw when the file is absent.
        File.Delete("PlayerPrefs.txt");
    }

    static void SendStart(MonoBehaviour component)
    {
        // Only non-public Start is looked up; a public Start would make GetMethod return null and
        // Invoke throw.
        component.GetType().GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);
    }

    [Fact]
    public void FirstRunStoresTheDefaultsAndTheNextStartLoadsThem()
    {
        // The stored CharSelect is 1, not this 2, while tosrs takes TotalStars' 5.
        SaveLoadScr.CharSelect = 2;
        SaveLoadScr.TotalStars = 5;
        new SaveLoadScr().Start();
        Assert.Equal(1, PlayerPrefs.GetInt("LevelsUnlocked"));
        Assert.Equal(1, PlayerPrefs.GetInt("CharSelect"));
        Assert.Equal(1, PlayerPrefs.GetInt("GlobalVolume"));
        Assert.Equal(5, PlayerPrefs.GetInt("tosrs"));

        // Statics are scrambled so the asserted values can only come from the file.
        SaveLoadScr.LevelsUnlocked = 9;
        SaveLoadScr.CharSelect = 2;
        SaveLoadScr.TotalStars = 0;
        new SaveLoadScr().Start();
        Assert.Equal(1, SaveLoadScr.LevelsUnlocked);
        Assert.Equal(1, SaveLoadScr.CharSelect);
        Assert.Equal(5, SaveLoadScr.TotalStars);
    }

    [Fact]
    public void StoredProgressLoadsAndTheSessionValuesReset()
    {
        PlayerPrefs.SetInt("LevelsUnlocked", 6);
        PlayerPrefs.SetInt("GlobalVolume", 0);
        PlayerPrefs.SetInt("WdLcStr", 3);
        PlayerPrefs.SetInt("TrfE", 1);
        PlayerPrefs.SetInt("tosrs", 12);
        PlayerPrefs.SetInt("CharSelect", 2);
        PlayerPrefs.SetInt("EnemiesSmacked", 40);
        // Non-default session values show that Start resets them to 0, 1, 4 and 0.
        SaveLoadScr.Score = 99;
        SaveLoadScr.CurrentWorld = 3;
        SaveLoadScr.CurrentLevel = 9;
        SaveLoadScr.WaLaStr = 2;

        new SaveLoadScr().Start();

        Assert.Equal(6, SaveLoadScr.LevelsUnlocked);
        Assert.Equal(0, SaveLoadScr.GlobalVolume);
        Assert.Equal(3, SaveLoadScr.WdLcStr);
        Assert.Equal(1, SaveLoadScr.TrfE);
        Assert.Equal(12, SaveLoadScr.TotalStars);
        Assert.Equal(2, SaveLoadScr.CharSelect);
        Assert.Equal(40, SaveLoadScr.EnemiesSmacked);
        Assert.Equal(0, SaveLoadScr.Score);
        Assert.Equal(1, SaveLoadScr.CurrentWorld);
        Assert.Equal(4, SaveLoadScr.CurrentLevel);
        Assert.Equal(0, SaveLoadScr.WaLaStr);
    }

    [Fact]
    public void EachAchievementReportsItsOwnIdOnStart()
    {
        StringWriter console = new StringWriter();
        // The stub Social calls back at once, so both log lines are written before the assert.
        Console.SetOut(console);
        SendStart(new GCUnlockAchievement { achievement1Name = "com.test.first" });
        SendStart(new GCUnlockAchievementB { achievement1Name = "com.test.second" });
        Assert.Equal("Successfully reported achievement com.test.first" + Environment.NewLine
            + "Successfully reported achievement com.test.second" + Environment.NewLine, console.ToString());
    }

    [Fact]
    public void AnEmptyAchievementIdIsLoggedAsAFailure()
    {
        StringWriter console = new StringWriter();
        Console.SetOut(console);
        SendStart(new GCUnlockAchievement { achievement1Name = "" });
        SendStart(new GCUnlockAchievementB { achievement1Name = "" });
        // The trailing space is the separator before the empty id.
        string line = "Failed to report achievement " + Environment.NewLine;
        Assert.Equal(line + line, console.ToString());
    }
}
