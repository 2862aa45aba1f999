/*
 * Checks the shared level machinery through small levels. It covers menu entry and finishing, the
 * save round trip, element stamps and hotspots, state offsets, quests, items, and the back key
 * against the camera stack lock. Most tests open a level through Setup.level and call LevelBase
 * and CameraControls directly, using the host only to press keys and let time pass.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelFrameworkTests
{

    static string view() { return CameraControls.getCurrentCamera().gameObject.name; }

    /// <summary>
    /// Returns the first object of that name that is active in the hierarchy, or null, so NotNull
    /// means the screen is shown.
    /// </summary>
    static GameObject shown(string name)
    {
        return StandInHost.objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);
    }

    [Fact]
    public void Level133FromTheSecretButtonPotsBreakInACascadeAndTheGoldPotFinishesIt()
    {
        Host host = Setup.start(null, dir =>
        {
            // The start callback points the save at the given directory and sets all three custom
            // episode entries to 1 before flushing.
            StandInHost.SetDataPath(dir);
            PlayerSave.init();
            PlayerSave.current.customEpisodeData[0] = PlayerSave.current.customEpisodeData[1] = PlayerSave.current.customEpisodeData[2] = 1;
            PlayerSave.flush();
        });
        host.wait(3);
        host.run("tap SupaSecretButton");
        host.wait(2);
        Assert.Equal("Level133", StandInHost.sceneName);
        host.run("tap Pot000");
        host.wait(7);
        // Skip(1).Take(119) covers pots 1 to 119, and the inner Skip(1) leaves out the first
        // ElementReference of each pot. All the others must reach 1 from the single tap on Pot000.
        Assert.All(LevelBase133.PotList.Skip(1).Take(119).SelectMany(p => p.gameObject.GetComponentsInChildren<ElementReference>().Skip(1)),
            r => Assert.Equal(1, r.reference.current));
        Assert.True(LevelBase133.GoldZoom.usable);
        host.run("tap GoldZoom");
        host.run("tap Pot120");
        host.wait(6);
        Assert.Equal("Menu", StandInHost.sceneName);
        Assert.NotNull(shown("LevelScreen"));
        Assert.Equal(1, PlayerSave.current.levelFinished[132]);
    }

    [Fact]
    public void AMenuLevelOpensThroughAdsAndEscapeReturnsWithASaveThatContinueRestores()
    {
        Host host = Setup.start();
        host.run("press Play");
        host.wait(3);
        Assert.Equal("Level111", StandInHost.sceneName);
        // A stamp made just before Escape must come back after Continue.
        LevelBase.stampNow(LevelBase111.firstDoor, 1);
        host.run("key Escape");
        host.wait(1);
        Assert.NotNull(shown("LevelScreen"));
        host.run("press Level1");
        host.run("press Continue");
        host.wait(3);
        Assert.Equal("Level111", StandInHost.sceneName);
        Assert.True(LevelBase.wasStamped(LevelBase111.firstDoor));
    }

    [Fact]
    public void Level132ZoomsTakesNotesFourToSixAndThePortalFinishesIt()
    {
        Host host = Setup.level(132);
        host.run("tap zoomCam1");
        Assert.Equal("camCam1", view());
        foreach (string line in new[] { "tap note4", "tap note5", "tap note6", "tap zoomPortal", "tap portal" })
            host.run(line);
        host.wait(3);
        Assert.Equal("Menu", StandInHost.sceneName);
        // 0x38 is 8 + 16 + 32, one bit each for notes 4, 5 and 6; note4 alone gives 8, as in the
        // save test below.
        Assert.Equal(0x38, PlayerSave.current.notesCollected[131]);
        Assert.Equal(1, PlayerSave.current.levelFinished[131]);
    }

    [Fact]
    public void Level130StartsOnItsFixedCamera()
    {
        Setup.level(130);
        Assert.Equal("camMain", view());
        Assert.Equal(CameraType.Fixed, CameraControls.getCurrentCamera().cameraType);
    }

    [Fact]
    public void StampsRunOnceADirectionAndReachTheirEndAtTheirSpeed()
    {
        Host host = Setup.level(130);
        Element e = LevelBase130.portalStep;
        Assert.False(LevelBase.wasStamped(e));
        // The first stamp in a direction returns true, and a second one the same way returns
        // false. The asserted timings match a 0.5 s delay and speed 2: 0 at 0.4 s, about 0.5 at
        // 0.75 s, committed 1 by 1.25 s.
        Assert.True(LevelBase.stampNow(e, 2, 0.5f));
        Assert.False(LevelBase.stampNow(e, 5));
        host.wait(0.4f);
        Assert.Equal(0, e.current);
        host.wait(0.35f);
        Assert.InRange(e.current, 0.4f, 0.6f);
        host.wait(0.5f);
        Assert.Equal(1, e.commited);
        // Reversing is accepted. At speed 10 the element is back to 0 within 0.2 s, and wasStamped
        // stays true.
        Assert.True(LevelBase.stampNow(e, -10));
        host.wait(0.2f);
        Assert.Equal(0, e.current);
        Assert.True(LevelBase.wasStamped(e));
    }

    [Fact]
    public void HotspotsIncludeBothEndsAndPickTheNearest()
    {
        Setup.level(130);
        Element e = LevelBase130.Plane;
        Hotspot[] stops = LevelBase.regularHotspots(4);
        // Four steps give five stops, both ends included.
        Assert.Equal(new[] { 0, 0.25f, 0.5f, 0.75f, 1 }, stops.Select(h => h.position));
        LevelBase.stateSet(e, 0.6f);
        // At 0.6 the nearest stop is index 2 (0.5, 0.1 away) rather than 3 (0.75, 0.15 away).
        // selectedHotspot still gives -1 until the element sits on a stop.
        Assert.Equal(2, LevelBase.pickHotspotIndex(e, stops));
        Assert.Equal(-1, LevelBase.selectedHotspot(e, stops));
        LevelBase.moveTowardsHotspot(e, LevelBase.pickHotspot(e, stops), 1);
        Assert.Equal(2, LevelBase.selectedHotspot(e, stops));
    }

    [Fact]
    public void StateOffsetMovesFromTheCommittedStateWithinItsRangeAndCommitsOnRequest()
    {
        Setup.level(130);
        Element e = LevelBase130.Plane;
        LevelBase.stateSet(e, 0.5f);
        LevelBase.stateOffset(e, 0.2f, false);
        LevelBase.stateOffset(e, 0.3f, false);
        // Offsets do not add up: each one applies to the committed 0.5, so the second gives 0.5 +
        // 0.3 = 0.8, and commited stays 0.5.
        Assert.Equal(0.8f, e.current, 3);
        Assert.Equal(0.5f, e.commited);
        LevelBase.stateOffset(e, 0.9f, true);
        // 0.5 + 0.9 would be 1.4, but the committed value stops at the end of the range, 1.
        Assert.Equal(1, e.commited);
        CameraControls.setElementAxis(e, Vector3.up, RepeatMode.Repeat);
        LevelBase.stateOffset(e, 0.5f);
        // On a Repeat axis the same call goes from 1 to 1.5 without clamping.
        Assert.Equal(1.5f, e.current);
    }

    [Fact]
    public void QuestsCloseOnceAndUnknownOnesAreIgnored()
    {
        Setup.level(130);
        LevelBase.initQuests(new[] { "A", "B" }, new[] { "A", "B" });
        // A second solve of A and an unknown name must both leave only B open.
        LevelBase.solveQuest("A");
        LevelBase.solveQuest("A");
        LevelBase.solveQuest("Other");
        Assert.Equal(new[] { "B" }, LevelBase.openQuests);
    }

    enum Items { Key, Rod }

    [Fact]
    public void ItemsAreTakenSelectedByTheirSlotAndUsedUp()
    {
        Host host = Setup.level(130);
        LevelBase.initItems(typeof(Items), new ItemTransformOffset[2], LevelBase130.SSSymbol_1, LevelBase130.SSSymbol_2);
        host.run("press item1");
        // Pressing slot 1 before the Rod is taken selects nothing.
        Assert.False(LevelBase.usingItem(Items.Rod));
        CameraControls.takeItem(Items.Rod);
        // One frame passes before the Rod's symbol is checked as hidden.
        host.frames(1);
        Assert.False(LevelBase130.SSSymbol_2.visible);
        host.run("press item1");
        Assert.True(LevelBase.usingItem(Items.Rod));
        CameraControls.removeUsedItem();
        Assert.False(LevelBase.usingItem(1));
        Assert.Null(CameraControls.inventory[1]);
    }

    [Fact]
    public void BackStopsAtTheLockThenLeavesTheLevel()
    {
        Host host = Setup.level(133);
        host.run("tap PottyZoom");
        host.run("tap InsideZoom");
        // With the lock set at 1 after two zooms, the first Escape stops at camPotty and the
        // second leaves the level.
        CameraControls.limitCameraStackFromHere(1);
        host.run("key Escape");
        Assert.Equal("camPotty", view());
        host.run("key Escape");
        Assert.Equal("Menu", StandInHost.sceneName);
    }

    [Fact]
    public void ElementsTheClockTheCameraStackAndTheNotesComeBackFromTheSave()
    {
        Host host = Setup.level(132);
        host.run("tap zoomCam1");
        host.run("tap note4");
        LevelBase.stampNow(LevelBase132.lava1, -2);
        CameraControls.limitCameraStackFromHere();
        host.wait(2);
        float clock = LevelTime.time;
        host.run("key Escape");
        Assert.True(CameraControls.levelSaveExists(132));
        Assert.Equal(132, Menu.lastLevel);
        host.run("scene Level132");
        Assert.Equal(new[] { "camMain", "camCam1" }, CameraControls.cameraStack.Select(c => c.reference.gameObject.name));
        Assert.Equal(1, CameraControls.cameraStackLockIndex);
        Assert.False(LevelBase132.note4.visible);
        // note4, taken before leaving, restores notesTaken to 8. lava1 keeps its -2 direction, and
        // the clock resumes within 0.1 s of where it stopped.
        Assert.Equal(8, CameraControls.notesTaken);
        Assert.Equal(-2, LevelBase132.lava1.direction);
        Assert.Same(LevelBase132.camCam1, CameraControls.getCurrentCamera());
        Assert.InRange(LevelTime.time, clock, clock + 0.1f);
    }

    [Fact]
    public void FinishingRecordsProgressOnceAndSaysWhetherItWasDoneBefore()
    {
        Host host = Setup.level(130);
        PlayerSave.current.levelFinished[129] = 1;
        PlayerSave.current.notesCollected[129] = 1;
        CameraControls.notesTaken = 4;
        CameraControls.finishLevel(LevelBase130.camThroughPortal);
        CameraControls.notesTaken = 2;
        CameraControls.finishLevel(LevelBase130.camMain);
        // The earlier 1 and the first finish's 4 combine to 5. The second finish with 2 adds
        // nothing, and levelAlreadyCompleted reports that the level was already done.
        Assert.Equal(5, PlayerSave.current.notesCollected[129]);
        Assert.True(CameraControls.levelAlreadyCompleted);
        Assert.True(Menu.finishedLastLevelSignal);
        host.wait(2);
        Assert.Equal("Menu", StandInHost.sceneName);
    }

    [Fact]
    public void TheLastLevelOfTheEpisodeLeadsToTheEnding()
    {
        Host host = Setup.level(125);
        CameraControls.finishLevel(LevelBase125.camMain);
        host.wait(2);
        // Finishing Level125 goes on to Level132 instead of returning to the menu.
        Assert.Equal("Level132", StandInHost.sceneName);
    }
}
