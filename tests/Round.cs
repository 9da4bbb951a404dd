/*
 * Plays whole rounds: start-up resets, kill-mode and key-mode wins, time over, death, grass, the
 * animation choice, interstitial requests, and how a win unlocks the next level through LoadStage
 * and PlayerPrefs. OpenUnstarted keeps the Level object off through the first frame, so statics
 * can be preset before play, and Begin turns it on. The other tests open a level normally and
 * change An's statics between frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Round : Play
{
    /// <summary>Opens the level with play not yet begun: its "Level" object, which holds GameStart, stays off.</summary>
    void OpenUnstarted(string level)
    {
        // Load runs no frame, so the Level object is off before any of its scripts update.
        Host.Load(level);
        Host.Find("Level").activeSelf = false;
        Host.Frame();
    }

    void Begin()
    {
        Host.Find("Level").activeSelf = true;
        Host.Frame();
    }

    [Fact]
    public void EveryLevelRecordsItsNumberAndShowsIt()
    {
        // Each of the 40 levels sets Level1.level to its number on opening. By the next frame it
        // shows one button labeled with its scene name.
        for (int n = 1; n <= 40; n++)
        {
            Open("Level" + n);
            Assert.Equal(n, Level1.level);
            Host.Frame();
            Assert.Equal(new[] { "Level" + n }, Buttons());
        }
    }

    [Fact]
    public void StartResetsTheRoundAndKeepsOneGoalMarker()
    {
        // These flags are set before loading, so the assertions show that the start clears them.
        An.Win = An.Timer = An.ApeDead = An.CageOpenn = An.Grass = true;
        An.AIMan = An.Keys = 3;
        OpenUnstarted("Level2");
        Assert.False(An.Win || An.Timer || An.ApeDead || An.CageOpenn || An.Grass);
        Assert.Equal(0, An.AIMan + An.Keys);
        // Level2 destroys KillM and keeps KeyM. Level1 destroys KeyM and turns KMode on.
        Assert.Contains("destroy KillM", Log);
        Assert.DoesNotContain("destroy KeyM", Log);

        OpenUnstarted("Level1");
        Assert.Contains("destroy KeyM", Log);
        Assert.True(An.KMode);
    }

    [Fact]
    public void KillModeIsWonWhenEveryCountedEnemyIsDown()
    {
        OpenUnstarted("Level1");
        Assert.Equal("idle", Clip("Player"));
        // With AIManG 2, an AIMan of 1 keeps the round going, and raising AIMan to 2 wins within
        // two frames.
        An.AIManG = 2;
        An.AIMan = 1;
        Begin();
        Host.Frames(3);
        Assert.False(An.Win);

        An.AIMan = 2;
        Host.Frames(2);
        Assert.True(An.Win);
        // A win shows W, plays Win with BoSound then Win2Sound, and unlocks level 2. It sets
        // MenuCan between 1.1 and 2.1 seconds later.
        Assert.True(Shown("W"));
        Assert.Equal("Win", Clip("Player"));
        Assert.Equal(new[] { "BoSound", "Win2Sound" }, Sounds("Player"));
        Assert.Equal(1, LoadStage.level2go);
        Wait(1.1f);
        Assert.Equal(false, An.MenuCan);
        Wait(1);
        Assert.Equal(true, An.MenuCan);
    }

    [Fact]
    public void KeyModeShowsTheCageOnceEveryKeyIsFoundAndIsWonWhenItOpens()
    {
        OpenUnstarted("Level2");
        // The cage stays hidden until Keys reaches KeysG. It then shows and spawns exactly one
        // CageE, and opening it wins.
        An.KeysG = 3;
        Begin();
        Assert.False(Shown("Cage"));
        An.Keys = 3;
        Host.Frame();
        Assert.True(Shown("Cage"));
        Assert.Single(Log, "instantiate CageE(Clone)");
        Assert.False(An.Win);
        An.CageOpenn = true;
        Host.Frames(2);
        Assert.True(An.Win);
    }

    [Fact]
    public void TimeOverShowsKAndPlaysTime()
    {
        Open("Level2");
        // Within three frames of Timer, K shows, the Time clip plays, and BoSound, DeadSound and
        // Dead2Sound play in that order.
        An.Timer = true;
        Host.Frames(3);
        Assert.True(Shown("K"));
        Assert.Equal("Time", Clip("Player"));
        Assert.Equal(new[] { "BoSound", "DeadSound", "Dead2Sound" }, Sounds("Player"));
    }

    [Fact]
    public void AProjectileHitThenDeathPlaysDeadInSlowMotionAndShowsL()
    {
        Open("Level2");
        // ApeDead alone does not play Dead; a projectile entering the player is also needed.
        An.ApeDead = true;
        Host.Frame();
        Assert.NotEqual("Dead", Clip("Player"));

        Trigger("Player", "enter", "Projectile");
        Assert.Equal("Dead", Clip("Player"));
        // Death runs at timeScale 0.2, which is back to 1 within 2.6 seconds of unscaled time. L
        // shows between 2.6 and 4.7 seconds.
        Assert.Equal(0.2f, Time.timeScale);
        Assert.Contains("print DDDDDDDDDDD", Log);
        Wait(2.6f);
        Assert.Equal(1f, Time.timeScale);
        Assert.False(Shown("L"));
        Wait(2.1f);
        Assert.True(Shown("L"));
    }

    [Fact]
    public void GrassDarkensTheApeUntilItIsLeft()
    {
        Open("Level2");
        // Two stays in grass give one ViSound. Leaving hides ApeBlack and brings the ape's red
        // channel from 0.3 back to 1.
        Trigger("Player", "stay", "Grass");
        Trigger("Player", "stay", "Grass");
        Assert.True(Shown("ApeBlack"));
        Assert.Equal(0.3f, Host.Find("ApeB").GetComponent<Renderer>().material.color.r);
        Assert.Equal(new[] { "ViSound" }, Sounds("Player"));
        Trigger("Player", "exit", "Grass");
        Assert.False(Shown("ApeBlack"));
        Assert.Equal(1f, Host.Find("ApeB").GetComponent<Renderer>().material.color.r);
    }

    [Fact]
    public void StickRunGrassJumpAndFightPickTheAnimation()
    {
        Open("Level2");
        An an = Host.Get<An>();
        an.WalkAnimSpeed = 2;
        an.RunAnimSpeed = 3;
        // A stick of (0.2, −0.2) stays idle while (0, −0.5) walks. The Run button raises Walk's
        // speed from WalkAnimSpeed to RunAnimSpeed.
        An.ManStick = new Vector2(0.2f, -0.2f);
        Host.Frame();
        Assert.Equal("idle", Clip("Player"));
        An.ManStick = new Vector2(0, -0.5f);
        Host.Frame();
        Assert.Equal("Walk", Clip("Player"));
        Assert.Equal(2, Host.Find("Player").GetComponent<Animation>()["Walk"].speed);
        Input.buttons.Add("Run");
        Host.Frame();
        Assert.Equal(3, Host.Find("Player").GetComponent<Animation>()["Walk"].speed);
        Input.buttons.Clear();
        An.Grass = true;
        Host.Frame();
        Assert.Equal("SlowWalk", Clip("Player"));
        An.JumpG = true;
        Host.Frame();
        Assert.Equal("Jump", Clip("Player"));
        KillSo.KillAn = true;
        An.RandomKill = 2;
        Host.Frame();
        Assert.Equal("Fight03", Clip("Player"));
        KillSo.KillAn = false;
        // PauseOk returns to idle even though Grass and JumpG are still set.
        GameButton.PauseOk = true;
        Host.Frame();
        Assert.Equal("idle", Clip("Player"));
    }

    [Fact]
    public void OneInterstitialIsRequestedAfterARound()
    {
        Open("Level1");
        // After a death 1.5 seconds in, five more seconds log exactly one interstitial request.
        Wait(1.5f);
        An.ApeDead = true;
        Trigger("Player", "enter", "Projectile");
        Wait(5);
        Assert.Single(Log, "ad interstitial requested");
    }

    [Fact]
    public void LevelGoUnlocksOnlyTheNextLevel()
    {
        // Opening Level39 sets level40go within three frames, both in LoadStage and in the saved
        // preferences.
        Open("Level39");
        Host.Frames(3);
        Assert.Equal(1, LoadStage.level40go);
        Assert.Equal(1, PlayerPrefs.GetInt("level40go", 0));

        Restart();
        Open("Level40");
        // Winning Level40 writes no preferences and leaves every LoadStage field at 0.
        An.CageOpenn = true;
        Host.Frames(3);
        Assert.True(An.Win);
        Assert.DoesNotContain(Log, l => l.StartsWith("prefs"));
        Assert.All(typeof(LoadStage).GetFields().Where(f => f.IsStatic), f => Assert.Equal(0, f.GetValue(null)));
    }

    [Fact]
    public void LoadStageSyncsOnlyInMenusOrAfterAWin()
    {
        // A saved unlock for level 3 is not read into LoadStage during play; it appears only after
        // the win.
        PlayerPrefs.SetInt("level3go", 1);
        Open("Level2");
        Host.Frames(2);
        Assert.Equal(0, LoadStage.level3go);
        An.CageOpenn = true;
        Host.Frames(2);
        Assert.Equal(1, LoadStage.level3go);
    }
}
