/*
 * Plays level 111 through a Host fed typed commands and reads results from shared statics: scene
 * name, open quests, stamps, element flags, inventory and the save. Tests enter from the menu or
 * start in the level via Setup.level, and the helpers chain door, handle, disc and key in the
 * order each unlocks the next.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Level111Tests
{

    /// <summary>The first Play from the menu leads into level 111.</summary>
    static Host fromTheMenu()
    {
        Host host = Setup.start();
        host.run("press Play");
        host.wait(3);
        return host;
    }

    static void pressButtons(Host host, string buttons)
    {
        // Each number is appended to "button", so "00 01" taps button00 then button01; the one
        // wait comes after all taps, not between them.
        foreach (string b in buttons.Split(' '))
            host.run("tap button" + b);
        host.wait(1);
    }

    /// <summary>Door, handle and disc, then the portal key taken.</summary>
    static void openTheWayAndTakeTheKey(Host host)
    {
        // The door drag must reach -150 before zoomPuzzle1 can be used, and the handle must be
        // pulled before the disc drag of -300 lets the bridge rise, as the theories below show.
        Setup.run(host, "tap zoomDoor1", "drag handleDoor 0 -150", "tap zoomPuzzle1", "drag handle -150 0", "wait 1",
            "drag disc -300 0", "wait 2", "tap zoomPortal", "tap portalKeyPickUp");
    }

    [Fact]
    public void PlaysFromTheMenuToItsFinishWithNote3()
    {
        Host host = fromTheMenu();
        Assert.Equal("Level111", StandInHost.sceneName);
        openTheWayAndTakeTheKey(host);
        Setup.run(host, "tap zoomPuzzle2", "tap zoomPuzzle2R");
        pressButtons(host, "00 01 02 09 10 11");
        // With the six above, these make the ten-button set that, per the theory below, opens the
        // note door and frees note3.
        pressButtons(host, "03 05 06 08");
        Setup.run(host, "tap note3", "tap zoomDoor2", "press item0", "tap portalKeyTarget");
        Assert.Empty(LevelBase.openQuests);
        host.run("tap portal");
        host.wait(3);
        Assert.Equal("Menu", StandInHost.sceneName);
        // Save arrays are indexed one below the level number, so level 111 is slot 110.
        Assert.Equal(1, PlayerSave.current.levelFinished[110]);
        Assert.Equal(4, PlayerSave.current.notesCollected[110]);
    }

    /// <summary>
    /// The first two rows are the pattern and its mirror; one button short opens nothing, and both
    /// the ten-button set and 04 07 open only the note door.
    /// </summary>
    [Theory]
    [InlineData("00 01 02 09 10 11", true, false)]
    [InlineData("03 04 05 06 07 08", true, false)]
    [InlineData("00 01 02 09 10", false, false)]
    [InlineData("00 01 02 03 05 06 08 09 10 11", false, true)]
    [InlineData("04 07", false, true)]
    public void TheButtonsOpenThePortalDoorOrTheNoteDoorOnTheirPatternOrItsMirror(string buttons, bool portalDoor, bool noteDoor)
    {
        Host host = Setup.level(111);
        pressButtons(host, buttons);
        Assert.Equal(portalDoor, LevelBase.wasStamped(LevelBase111.portalDoor));
        Assert.Equal(portalDoor, LevelBase111.zoomDoor2.usable);
        Assert.Equal(noteDoor, LevelBase111.note3.usable);
    }

    [Theory]
    [InlineData(true, -300, true)]
    [InlineData(true, 730, true)]
    [InlineData(true, 150, false)]
    [InlineData(false, -300, false)]
    public void TheBridgeRisesOnceThePulledHandleFreesTheDiscAndItSettlesAtZeroOrHalf(bool pull, float dx, bool rises)
    {
        Host host = Setup.level(111);
        // The one-second wait lets the pulled handle settle; without the pull even the -300 drag
        // raises nothing, and a drag of 150 raises nothing either.
        if (pull) Setup.run(host, "drag handle -150 0", "wait 1");
        host.run("drag disc " + dx + " 0");
        host.wait(2);
        Assert.Equal(rises, LevelBase.wasStamped(LevelBase111.Bridge));
        Assert.Equal(rises, LevelBase111.zoomPuzzle2.usable);
    }

    [Theory]
    [InlineData(-100, false)]
    [InlineData(-150, true)]
    public void TheDoorOpensWhenDraggedDownFarEnough(float dy, bool opens)
    {
        Host host = Setup.level(111);
        host.run("drag handleDoor 0 " + dy);
        Assert.Equal(opens, !LevelBase.openQuests.Contains("OpenDoor"));
        Assert.Equal(opens, LevelBase111.zoomPuzzle1.usable);
    }

    [Fact]
    public void ThePortalOpensOnlyWithTheKeySelectedOnItsTarget()
    {
        Host host = Setup.level(111);
        // Taps on the portal and its target before the key is selected change nothing: the scene
        // stays and the key stays in slot 0.
        Setup.run(host, "tap portal", "tap portalKeyPickUp", "tap portalKeyTarget");
        Assert.Equal("Level111", StandInHost.sceneName);
        Assert.NotNull(CameraControls.inventory[0]);
        Assert.False(LevelBase111.portal.usable);
        Setup.run(host, "press item0", "tap portalKeyTarget");
        Assert.Null(CameraControls.inventory[0]);
        Assert.True(LevelBase111.portal.usable && LevelBase111.portalKeyPlaced.visible);
    }

    /// <summary>
    /// An inactive hint counts as 0; otherwise alpha times horizontal scale, so alpha 0.5 at scale
    /// 0.4 gives 0.2, and a hint shrunk to scale 0 reads as hidden.
    /// </summary>
    static float alpha(UnityEngine.UI.Image hint) { return hint.gameObject.activeInHierarchy ? hint.color.a * hint.transform.localScale.x : 0; }

    [Fact]
    public void TheTutorialHintsShowOnTheirViewUntilTheStepIsDone()
    {
        Host host = Setup.level(111);
        host.run("tap zoomDoor1");
        Assert.True(alpha(InGameUI.tutorialDragDown) > 0);
        Setup.run(host, "drag handleDoor 0 -150", "tap zoomPuzzle1", "wait 2");
        Assert.Equal(0, alpha(InGameUI.tutorialDragDown));
        Assert.True(alpha(InGameUI.tutorialDragRight) > 0);
        Setup.run(host, "drag handle -150 0", "tap zoomPortal", "wait 2", "tap portalKeyPickUp", "wait 0.5");
        Assert.Equal(0, alpha(InGameUI.tutorialDragRight));
        Assert.True(alpha(InGameUI.tutorialItem) > 0);
        Setup.run(host, "press item0", "wait 0.5");
        Assert.Equal(0, alpha(InGameUI.tutorialItem));
        Assert.True(alpha(InGameUI.tutorialPlaceKey) > 0);
    }

    [Fact]
    public void LeavingMidLevelThenContinueRestoresIt()
    {
        Host host = fromTheMenu();
        openTheWayAndTakeTheKey(host);
        // Four Escapes back out to the menu; Level1 then Continue reload the level from its save,
        // which the checks below read back.
        Setup.run(host, "key Escape", "key Escape", "key Escape", "key Escape", "wait 2", "press Level1", "press Continue", "wait 3");
        Assert.Equal("Level111", StandInHost.sceneName);
        Assert.NotNull(CameraControls.inventory[0]);
        Assert.True(LevelBase.wasStamped(LevelBase111.Bridge));
        Assert.Equal(1, LevelBase111.handle.current);
        Assert.Equal(new[] { "SolveButtonsPuzzle", "GetPortalKey-PlacePortalKey" }, LevelBase.openQuests);
    }
}
