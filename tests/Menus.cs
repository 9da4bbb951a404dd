/*
 * Drives the menu scenes through button clicks. Each test checks which scene the host ends on,
 * which buttons are drawn, and what LoadStage's level flags, Menu1.levelgo and the saved
 * preferences hold. Levels are unlocked by writing LoadStage.levelNgo directly before a menu
 * opens. Setting Test on a menu instance shows its buttons without any unlocks.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Menus : Play
{
    [Fact]
    public void MainMenuOpensTheLevelMenuItsPagesAndQuits()
    {
        Open("MainMenu");
        Assert.False(iPhoneSettings.screenCanDarken);
        // RATE, MOREGAMES and the four numbered buttons each log one open call, six in all.
        foreach (string button in new[] { "RATE", "MOREGAMES", "#4", "#5", "#6", "#7" }) Click(button);
        Assert.Equal(6, Log.Count(l => l.StartsWith("open ")));
        Assert.Contains("open market://details?id=com.example.MS", Log);
        Click("START");
        Assert.Equal("Menu", Host.Scene);

        Open("MainMenu");
        Click("EXIT");
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void LevelMenuShowsUnlockedLevelsAndOpensTheChosenOne()
    {
        // With only level 5 unlocked, the menu shows 1, which needs no flag here, and 5, then the
        // Menu button.
        LoadStage.level5go = 1;
        Open("Menu");
        Assert.Equal(new[] { "1", "5", "Menu" }, Buttons());
        Click("5");
        // Choosing a level stores its number in Menu1.levelgo and goes to the loading scene.
        Assert.Equal(5, Menu1.levelgo);
        Assert.Equal("preload", Host.Scene);

        Open("Menu");
        Click("Menu");
        Assert.Equal("MainMenu", Host.Scene);
    }

    [Fact]
    public void ALockedLevelButtonStaysHiddenUnlessTestIsSet()
    {
        // Level 36's flag does not show 37. Once 37's own flag is set, the next frame shows it
        // without reopening the menu.
        LoadStage.level36go = 1;
        Open("Menu");
        Assert.DoesNotContain("37", Buttons());
        LoadStage.level37go = 1;
        Host.Frame();
        Assert.Contains("37", Buttons());

        // After a restart clears the unlocks, Test alone gives 41 buttons.
        Restart();
        Open("Menu");
        Host.Get<Menu1>().Test = true;
        Host.Frame();
        Assert.Equal(41, Buttons().Length);
    }

    [Fact]
    public void ChapterMenuOpensUnlockedChaptersAndGoesBack()
    {
        Open("ChooseMenu");
        // Two buttons show with nothing unlocked, and #0 opens CMenu1. Once level 17 is unlocked,
        // #1 opens CMenu3.
        Assert.Equal(2, Buttons().Length);
        Click("#0");
        Assert.Equal("CMenu1", Host.Scene);

        LoadStage.level17go = 1;
        Open("ChooseMenu");
        Click("#1");
        Assert.Equal("CMenu3", Host.Scene);

        Open("ChooseMenu");
        // With Test set, six buttons show, and the last, #5, returns to the main menu.
        Host.Get<ChooseMenu>().Test = true;
        Host.Frame();
        Assert.Equal(6, Buttons().Length);
        Click("#5");
        Assert.Equal("MainMenu", Host.Scene);
    }

    [Fact]
    public void ChapterLevelMenusOpenTheirUnlockedLevels()
    {
        LoadStage.level26go = 1;
        Open("CMenu4");
        Assert.Equal(new[] { "26", "" }, Buttons());
        Click("26");
        Assert.Equal(26, Menu1.levelgo);
        Assert.Equal("preload", Host.Scene);

        Open("CMenu5");
        Host.Get<CMenu5>().Test = true;
        Host.Frame();
        // With Test set, CMenu5 lists levels 33 to 40 followed by its unlabeled button.
        Assert.Equal(Enumerable.Range(33, 8).Select(i => i.ToString()).Append(""), Buttons());
        Click("40");
        Assert.Equal(40, Menu1.levelgo);

        Open("CMenu5");
        Click("#0");
        Assert.Equal("ChooseMenu", Host.Scene);
    }

    [Fact]
    public void LoadingScreenOpensLevelsOneToFortyOnceLoadable()
    {
        // preload opens LevelN for the number in levelgo. It stays on preload when that scene is
        // missing, and for 0 and 41 even after extra frames.
        Menu1.levelgo = 12;
        Open("preload");
        Assert.Equal("Level12", Host.Scene);

        Engine.Scenes.Remove("Level3");
        Menu1.levelgo = 3;
        Open("preload");
        Assert.Equal("preload", Host.Scene);

        foreach (int other in new[] { 0, 41 })
        {
            Menu1.levelgo = other;
            Open("preload");
            Host.Frames(3);
            Assert.Equal("preload", Host.Scene);
        }
    }

    [Fact]
    public void MoneyReadsTheSavedTotal()
    {
        Open("MainMenu");
        Assert.Equal(0, Money.Moneys);
        // Money reads the saved total when a scene opens, so the 120 shows only after reopening.
        PlayerPrefs.SetInt("Moneys", 120);
        Open("MainMenu");
        Assert.Equal(120, Money.Moneys);
    }

    [Fact]
    public void WinningALevelUnlocksTheNextAcrossARestart()
    {
        // A new temp file lets the preferences outlive Restart, which reads them again from the
        // same file. The finally block removes the file.
        PlayerPrefs.File = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        try
        {
            Open("MainMenu");
            Click("START");
            Click("1");
            // Level 1 is won within five frames with no input here, and the win sets level2go.
            Host.Frames(5);
            Assert.True(An.Win);
            Assert.Equal(1, LoadStage.level2go);

            // After the restart the statics are zeroed, yet the level menu still lists level 2,
            // read back from the file.
            Restart();
            Open("MainMenu");
            Click("START");
            Host.Frame();
            Assert.Equal(new[] { "1", "2", "Menu" }, Buttons());
        }
        finally
        {
            File.Delete(PlayerPrefs.File);
        }
    }
}
