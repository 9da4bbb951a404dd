/*
 * Exercises Level2's interactive objects: the enter, hit, jump and roll buttons, the doors, the
 * car siren, the parking corners and countdown, the time bar, enemies, the blade and the fail
 * effect. Each test sets the scripts' static flags directly, such as An.OpenD or Crack.CrackOver.
 * It then drives the host with touches, triggers, collisions and frames. Finally it reads back
 * flags, animation clips, played sounds, textures and the host's Log. Play resets every static
 * before each test, so a flag set here affects only the test that sets it.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelObjects : Play
{
    /// <summary>
    /// Runs after Play's constructor has reset the statics, so each test starts in Level2 with one
    /// frame already run.
    /// </summary>
    public LevelObjects() => Open("Level2");

    [Fact]
    public void EnterButtonGetsTheCarUnlessTheRoundHasEnded()
    {
        // The touch is acted on in the following frame. GOk is true after that frame and false
        // after the next, so the button's flag lasts one frame.
        Host.Touch("EnterButton");
        Host.Frame();
        Assert.True(Enter.GOk && An.OpenD && An.GetCar && An.InAn);
        Assert.False(An.InOk);
        Host.Frame();
        Assert.False(Enter.GOk);

        // Clears the flags the first press set, so the second press, made with CrackOver on, shows
        // whether the button still acts after the round ended.
        An.OpenD = An.GetCar = false;
        Crack.CrackOver = true;
        Host.Touch("EnterButton");
        Host.Frames(2);
        Assert.False(An.OpenD || An.GetCar);
    }

    [Fact]
    public void DoorOpensOnceForTheCarAndOnEveryStayWhenOut()
    {
        // With OpenD set, the first stay opens the door and clears OpenD. The second stay then
        // adds no further sound, which the single DoorSound checks.
        An.OpenD = true;
        Trigger("Door", "stay", "Player");
        Trigger("Door", "stay", "Player");
        Assert.Equal("Open", Clip("Door"));
        Assert.Equal(new[] { "DoorSound" }, Sounds("Door"));
        Assert.True(An.InOk);
        Assert.False(An.OpenD);
        Trigger("Door", "exit", "Player");
        Assert.False(An.InOk);

        // With OutAn set the door reacts on every stay instead: two stays put two
        // ApplyDamage(False) messages in the log.
        An.OutAn = true;
        Trigger("Door", "stay", "Player");
        Trigger("Door", "stay", "Player");
        Assert.Equal(2, Log.Count(l => l == "message ApplyDamage(False) from Door"));
        Assert.Equal(2, Sounds("Door").Count);
    }

    [Fact]
    public void OOTakesTheDoorsColliderAway2SecondsLaterUntilItClears()
    {
        Collider door = Host.Find("Door").GetComponent<Collider>();
        An.OO = true;
        // Waiting 1.9 and then 0.2 seconds brackets the 2-second delay: the collider is still on
        // just before it and off just after.
        Wait(1.9f);
        Assert.True(door.enabled);
        Wait(0.2f);
        Assert.False(door.enabled);
        // While the collider is off, a stay leaves OpenD set, so the door does not react.
        An.OpenD = true;
        Trigger("Door", "stay", "Player");
        Assert.True(An.OpenD);
        // Clearing OO turns the collider back on by the next frame.
        An.OO = false;
        Host.Frame();
        Assert.True(door.enabled);
    }

    [Fact]
    public void AutomaticDoorOpensOncePerCanOpenShWhileThePlayerIsInside()
    {
        // CanOpenSh allows one opening: two stays give one sound and the Open clip, and leaving
        // clears SHOpen.
        OPENAU.CanOpenSh = true;
        Trigger("AutoDoor", "stay", "Player");
        Trigger("AutoDoor", "stay", "Player");
        Assert.True(An.SHOpen);
        Assert.Equal("Open", Clip("AutoDoor"));
        Assert.Single(Sounds("AutoDoor"));
        Trigger("AutoDoor", "exit", "Player");
        Assert.False(An.SHOpen);

        // Set again with no player contact, CanOpenSh is cleared within 2.1 seconds.
        OPENAU.CanOpenSh = true;
        Wait(2.1f);
        Assert.False(OPENAU.CanOpenSh);
    }

    [Fact]
    public void SirenLoopsWhileInTheCarAndStopsOnWinCrackOrLeaving()
    {
        // The siren is the car's AudioSource. It must loop while GetCar holds and stop when GetCar
        // clears, CrackOver is set or Win is set.
        AudioSource siren = Host.Find("Car").GetComponent<AudioSource>();
        An.GetCar = true;
        Host.Frame();
        Assert.True(siren.isPlaying && siren.loop);
        An.GetCar = false;
        Host.Frame();
        Assert.False(siren.isPlaying);

        An.GetCar = true;
        Host.Frame();
        Crack.CrackOver = true;
        Host.Frame();
        Assert.False(siren.isPlaying);
        // CrackOver is reset before Win is tested, so the last check depends on Win alone.
        Crack.CrackOver = false;
        An.Win = true;
        Host.Frame();
        Assert.False(siren.isPlaying);
    }

    [Fact]
    public void ParkingCountsWhileAllFourCornersHold()
    {
        // A corner sets its own static flag while the car is in it and clears it when the car
        // leaves.
        Trigger("LD", "enter", "Car");
        Assert.True(ParkLd.LdOK);
        Trigger("LD", "exit", "Car");
        Assert.False(ParkLd.LdOK);

        // Here the car receives each corner as the other collider, the reverse of the first part.
        // With all four held for a few frames, WinP becomes 1.
        foreach (string corner in new[] { "LD", "LU", "RD", "RU" }) Host.Trigger("Car", "enter", corner);
        Host.Frames(3);
        Assert.Equal(1, An.WinP);
        // Leaving one corner drops WinP to 0 at once, and a stay in that corner restores it to 1,
        // so a stay counts as being in the corner.
        Trigger("Car", "exit", "RU");
        Assert.Equal(0, An.WinP);
        Trigger("Car", "stay", "RU");
        Assert.Equal(1, An.WinP);
    }

    [Fact]
    public void CountdownShowsItsTexturesWhileAllCornersHold()
    {
        // The countdown object is switched on only after all four corners hold. It shows
        // DiamondTexture2 after 2.1 seconds.
        foreach (string corner in new[] { "LD", "LU", "RD", "RU" }) Host.Trigger(corner, "enter", "Car");
        Host.Find("Countdown").active = true;
        GUITexture countdown = Host.Find("Countdown").GetComponent<GUITexture>();
        Wait(2.1f);
        Assert.Equal("DiamondTexture2", countdown.texture.name);
        // While a corner is out, the texture does not advance for a second. After the car
        // re-enters, five more seconds reach DiamondTexture4.
        Trigger("RU", "exit", "Car");
        Wait(1);
        Assert.Equal("DiamondTexture2", countdown.texture.name);
        Trigger("RU", "enter", "Car");
        Wait(5);
        Assert.Equal("DiamondTexture4", countdown.texture.name);
    }

    [Fact]
    public void TimeBarCracksAtFullAndTheFaceFollowsFaceC()
    {
        // A progress of 0.99 leaves CrackOver off and a progress of 1 sets it, so the crack comes
        // at full progress.
        Hbar.progress = 0.99f;
        Host.Frame();
        Assert.False(Crack.CrackOver);
        Hbar.progress = 1;
        Host.Frame();
        Assert.True(Crack.CrackOver);

        // FaceC picks the face texture by number: 3 shows DiamondTexture3.
        Hbar.FaceC = 3;
        Host.Frame();
        Assert.Equal("DiamondTexture3", Host.Find("Face").GetComponent<GUITexture>().texture.name);
    }

    [Fact]
    public void TimeBarLookStopsOnAWin()
    {
        // Host.Load runs no frame, so TimeOk can be set on the new instance before the bar's first
        // frame.
        Host.Load("Level2");
        Hbar bar = Host.Get<Hbar>();
        bar.TimeOk = 4;
        Host.Frame();
        // With TimeOk 4, progress 0.5 is expected to give Look 2. After a win, moving progress to
        // 0.75 must leave Look at 2.
        Hbar.progress = 0.5f;
        Host.Frame();
        Assert.Equal(2, bar.Look);
        An.Win = true;
        Hbar.progress = 0.75f;
        Host.Frame();
        Assert.Equal(2, bar.Look);
    }

    [Fact]
    public void HitButtonHitsOnlyInKillMode()
    {
        // Without KillMan the touch leaves HitOk off. The extra frame separates this press from
        // the next.
        Host.Touch("HitButton");
        Host.Frame();
        Assert.False(Hit.HitOk);
        Host.Frame();

        // In kill mode HitOk holds for exactly one frame after the touch.
        KillSo.KillMan = true;
        Host.Touch("HitButton");
        Host.Frame();
        Assert.True(Hit.HitOk);
        Host.Frame();
        Assert.False(Hit.HitOk);
    }

    [Fact]
    public void JumpButtonStopsTheBody()
    {
        // The frame before the touch shows the velocity survives a normal frame, so the zero
        // afterwards comes from the jump button.
        Rigidbody body = Host.Find("Player").GetComponent<Rigidbody>();
        body.velocity = new Vector3(1, 2, 3);
        Host.Frame();
        Assert.Equal(1, body.velocity.x);
        Host.Touch("JumpButton");
        Host.Frame();
        Assert.Equal(0, body.velocity.sqrMagnitude);
    }

    [Fact]
    public void RollAcceptsOnePressThenClearsItsFlagsInTurn()
    {
        Host.Touch("RollButton");
        Host.Frame();
        Assert.True(Roll.ROk && Roll.LOk && Roll.FOk && Roll.FowardOk);
        // After one accepted press F equals one Time.step. The later checks compare F against this
        // value to tell whether a press was accepted.
        Assert.Equal(Time.step, Roll.F);
        Host.Frame();
        // A press made while ROk is still on is ignored, so F stays at one step.
        Host.Touch("RollButton");
        Host.Frames(2);
        Assert.Equal(Time.step, Roll.F);
        Wait(0.75f);
        Assert.False(Roll.ROk);
        Assert.True(Roll.LOk);
        // With ROk cleared but LOk still on, a press is still ignored.
        Host.Touch("RollButton");
        Host.Frames(2);
        Assert.Equal(Time.step, Roll.F);
        Wait(0.8f);
        Assert.True(Roll.LOk);
        Wait(0.2f);
        Assert.False(Roll.LOk);
        // Only after LOk also clears, between 0.8 and 1.0 seconds, is a new press accepted,
        // bringing F to two steps.
        Host.Touch("RollButton");
        Host.Frames(2);
        Assert.Equal(2 * Time.step, Roll.F);
    }

    [Fact]
    public void EnemyChasesInsideTenGivesUpBeyondTwentyDiesOnContactAndWaitsWithNoPlayer()
    {
        Transform enemy = Host.Find("Enemy").transform;
        // Speed 0 keeps the enemy in place, so only its rotation shows whether it is chasing.
        Host.Find("Enemy").GetComponent<MeleGo>().speed = 0;
        Quaternion before = enemy.rotation;
        Host.Frame();
        Assert.Equal(before, enemy.rotation);
        // At z 9 it turns, and at z 15 it keeps turning. After a frame at z 21, moving it back to
        // 15 leaves it still, so once it gives up it does not resume at 15.
        enemy.position = new Vector3(0, 0, 9);
        Host.Frames(2);
        Assert.NotEqual(before, enemy.rotation);
        enemy.position = new Vector3(0, 0, 15);
        before = enemy.rotation;
        Host.Frame();
        Assert.NotEqual(before, enemy.rotation);
        enemy.position = new Vector3(0, 0, 21);
        Host.Frame();
        before = enemy.rotation;
        enemy.position = new Vector3(0, 0, 15);
        Host.Frame();
        Assert.Equal(before, enemy.rotation);

        // Contact with the player spawns projectile2 and destroys the enemy. The spawned clone is
        // destroyed within five seconds.
        Host.Collide("Enemy", "Player");
        Host.Frame();
        Assert.Contains("instantiate projectile2(Clone)", Log);
        Assert.Contains("destroy Enemy", Log);
        Wait(5);
        Assert.Contains("destroy projectile2(Clone)", Log);

        // The preload scene has no player, so a new MeleAi stays at the origin.
        Host.Load("preload");
        Transform lone = new GameObject("Lone").AddComponent<MeleAi>().transform;
        Host.Frames(2);
        Assert.Equal(new Vector3(0, 0, 0), lone.position);
    }

    [Fact]
    public void EnemyDiesOnASkull()
    {
        // A Skull entering the enemy also kills it, but spawns projectile3.
        Trigger("Enemy", "enter", "Skull");
        Assert.Contains("instantiate projectile3(Clone)", Log);
        Assert.Contains("destroy Enemy", Log);
    }

    [Fact]
    public void MeleGoWalksTowardTheApeAndStopsWhenItIsGone()
    {
        Host.Frame();
        Transform enemy = Host.Find("Enemy").transform;
        // The constructor's frame and this one make two frames, so the enemy is expected at 15 − 2
        // × Time.step, compared to four decimals.
        Assert.Equal(15 - 2 * Time.step, enemy.position.z, 4);

        // After ApeB is destroyed the enemy moves one more step over the next two frames and then
        // stops.
        UnityEngine.Object.Destroy(Host.Find("ApeB"));
        Host.Frames(2);
        Assert.Equal(15 - 3 * Time.step, enemy.position.z, 4);
    }

    [Fact]
    public void BladeBleedsAndAttachesToTheClosestMele()
    {
        // Of the two MELE objects, Near is expected to be closest to the blade. The blade takes
        // Near as its parent and moves to its z of 1.
        new GameObject("Near") { tag = "MELE" }.transform.position = new Vector3(1, 0, 1);
        new GameObject("Far") { tag = "MELE" }.transform.position = new Vector3(9, 0, 0);
        Trigger("Blade", "enter", "Player");
        Assert.Contains("instantiate blood(Clone)", Log);
        Transform blade = Host.Find("Blade").transform;
        Assert.Equal("Near", blade.parent.gameObject.name);
        Assert.Equal(1, blade.position.z);
    }

    [Fact]
    public void FailEffectShrinksByOneAFrameAndStopsAtZero()
    {
        Assert.False(Shown("Fail"));
        Transform fail = Host.Find("Fail").transform;
        // From 2.5 one frame gives 1.5, and two more give zero rather than −0.5, so the shrink
        // stops at zero. A further frame leaves it there.
        fail.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        Host.Find("Fail").active = true;
        Host.Frame();
        Assert.Equal(1.5f, fail.localScale.y);
        Host.Frames(2);
        Assert.Equal(new Vector3(0, 0, 0), fail.localScale);
        Host.Frame();
        Assert.Equal(0, fail.localScale.x);
    }
}
