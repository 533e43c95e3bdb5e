/*
 * Drives the game through Program.Main with button names and checks what the stubs record: the
 * loaded level name, PlayerPrefs integers, the Levels object's x and console output. Each Play is
 * a fresh start over the same static stub state.
 */
using System;
using System.IO;
using Prime31;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this clears the static prefs, payment flag,
    /// owned set and level name between tests.
    /// </summary>
    public GameTests()
    {
        PlayerPrefs.DeleteAll();
        GoogleIAB.paid = false;
        GoogleIAB.owned.Clear();
        Application.loadedLevelName = null;
    }

    /// <summary>
    /// Gives null when no press loads a level.
    /// </summary>
    static string Play(params string[] buttons)
    {
        Program.Main(buttons);
        return Application.loadedLevelName;
    }

    static float LevelsAfter(params string[] buttons)
    {
        Play(buttons);
        // Each Main makes a new Levels object that replaces the old one under that name, so x
        // starts at 0.
        return GameObject.Find("Levels").transform.localPosition.x;
    }

    [Fact]
    public void MenuButtonsReachTheirScenes()
    {
        Assert.Equal("ThemeSelection", Play("MenuPlay"));
        Assert.Equal("Menu", Play("Home"));
        Assert.Equal("Store", Play("Store"));
    }

    [Fact]
    public void UnderwaterThemeWaitsForThreeLevels()
    {
        Assert.Equal("LevelSelection", Play("BeachTheme"));
        Assert.Equal("LevelSelection", Play("UnderwaterTheme"));
    }

    [Fact]
    public void Level1OpensAndLockedLevelsStayShut()
    {
        Assert.Equal("Level_Start", Play("Level1"));
        Assert.Equal(1, PlayerPrefs.GetInt("CurrentLevel"));
        Assert.Equal("Level_Start", Play("Level2"));
    }

    [Fact]
    public void PagingMovesLevelsOnePageAtMost()
    {
        // Expected: a second Next stays at -400, and Prev from 0 stays at 0.
        Assert.Equal(-400, LevelsAfter("LvlSelNext"));
        Assert.Equal(-400, LevelsAfter("LvlSelNext", "LvlSelNext"));
        Assert.Equal(0, LevelsAfter("LvlSelNext", "LvlSelPrev"));
        Assert.Equal(0, LevelsAfter("LvlSelPrev"));
    }

    [Fact]
    public void PurchasesSetPrefsOnlyWhenPaid()
    {
        Play("NoAds", "UnlockAllLevels");
        Assert.Equal(0, PlayerPrefs.GetInt("NoAdsBuy"));
        Assert.Equal(1, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
        GoogleIAB.paid = true;
        Assert.Equal("Level5", Play("NoAds", "UnlockAllLevels", "Level5"));
        Assert.Equal(1, PlayerPrefs.GetInt("NoAdsBuy"));
        Assert.Equal(5, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
    }

    [Fact]
    public void FirstStartUnlocksLevel1()
    {
        Play();
        Assert.Equal(1, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
    }

    [Fact]
    public void OwnedPurchasesComeBackOnANewStartAndOnRestore()
    {
        GoogleIAB.paid = true;
        Play("UnlockAllLevels", "NoAds");
        // Wiping prefs and then starting again must bring the unlock back from the owned set.
        PlayerPrefs.DeleteAll();
        Play();
        Assert.Equal(5, PlayerPrefs.GetInt("TotalLevelsUnlocked"));
        PlayerPrefs.DeleteAll();
        // Press without a new start, so only Restore can bring NoAdsBuy back.
        Program.Press("Restore");
        Assert.Equal(1, PlayerPrefs.GetInt("NoAdsBuy"));
    }

    [Fact]
    public void MoreOpensTheSiteGameConfigsHolds()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Play();
        // Set after Play, since the GameConfigs made by Main replaces mee.
        GameConfigs.mee.moreGamesUrl = "https://games.test/more";
        Program.Press("More");
        Assert.Contains("Opened https://games.test/more", output.ToString());
    }
}
