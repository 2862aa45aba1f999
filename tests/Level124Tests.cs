/*
 * Drives level 124 through scripted input lines and checks its state after each stretch. It covers
 * the full route from the menu to the portal, single puzzles on a fresh level, and a
 * leave-and-continue round trip. Each test gets a Host from Setup and feeds it lines through run.
 * run expands the "tiles" and "moves" shorthand into single taps and passes every other line to
 * the host unchanged. The shared stages only make sense when run in order, each starting where the
 * previous one left off.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class Level124Tests
{
    // The way through, stage by stage: the lower boards and the stairs lever, the crossing and the
    // boulder, the upper boards and the house, the lift, the keys and the portal. "tiles A1 1 4"
    // taps path tiles, "moves B1 01" moves the top disc of rod 0 onto rod 1.
    static readonly string[][] stages =
    {
        new[] { "tap note1", "tap RockMover", "wait 1", "tap note2", "tap zoomA1", "tiles A1 1 4 7 8", "tap keyPickup00", "key Escape",
            "tap zoomB1", "moves B1 01 01", "tap B2rod0Pickup", "key Escape",
            "tap zoomStairs00", "press item0", "tap keyTarget02", "drag handle00 0 -150", "wait 1" },
        new[] { "tap zoomPlateau00", "tap zoomCross00", "tap zoomA2", "tiles A2 1 9 11 7 4 8 12 14", "tap B2rod1Pickup",
            "key Escape", "tap zoomB2", "press item2", "tap B2target1", "press item3", "tap B2target0",
            "moves B2 20 21 20 10", "tap zoomStairs01", "tap zoomPlateau01", "wait 5" },
        new[] { "tap zoomA3", "tiles A3 1 3 7 5 9 8 16 17 11 10 2 14 15", "tap B3rod0Pickup", "key Escape",
            "tap zoomB3", "press item4", "tap B3target1", "moves B3 20 21 21 21 02 20 02 20", "tap note3",
            "moves B3 10 12 10 20", "tap handlePickup", "key Escape",
            "tap zoomHouseLever", "drag handle -250 0", "wait 5.5", "tap zoomHouse", "tap zoomA4",
            "tiles A4 1 2 3 11 7 10 5 13 9 6 17 12 22 20 21 15 19 16 18 14 4 8", "tap keyPickup01", "key Escape" },
        new[] { "tap zoomLiftPortal", "press item5", "tap liftPanelTarget", "drag handlePlaced 0 250", "wait 11",
            "tap zoomStairs00", "tap keyTarget02", "press item0", "tap keyTarget00", "press item1", "tap keyTarget01",
            "drag handle00 0 -400", "wait 1", "tap portalKeyPickup", "drag handle00 0 150", "wait 1",
            "tap zoomPlateau00", "tap zoomPortal", "press item6", "tap portalKeyTarget", "tap portal", "wait 3" },
    };

    /// <summary>
    /// Expands shorthand line by line. "tiles A2 1 9" becomes "tap A2rotate01" and "tap
    /// A2rotate09", then one 1.5 s wait. A1 keeps its numbers unpadded, so "tiles A1 4" taps
    /// A1rotate4. "moves B2 20" taps B2target2, then B2target0, then waits 0.7 s. Only the first
    /// two characters of each move token are read.
    /// </summary>
    static void run(Host host, params string[] lines)
    {
        foreach (string line in lines)
        {
            string[] w = line.Split(' ');
            if (w[0] == "tiles")
            {
                foreach (string n in w.Skip(2))
                    host.run("tap " + w[1] + "rotate" + (w[1] == "A1" ? n : n.PadLeft(2, '0')));
                // The wait comes once per tiles line, not per tile, so a board split over two
                // lines gets a pause between the parts.
                host.wait(1.5f);
            }
            else if (w[0] == "moves")
                foreach (string m in w.Skip(2))
                {
                    host.run("tap " + w[1] + "target" + m[0]);
                    host.run("tap " + w[1] + "target" + m[1]);
                    host.wait(0.7f);
                }
            else
                host.run(line);
        }
    }

    /// <summary>
    /// Name of the GameObject behind the active camera, used to check which view a step ended on.
    /// </summary>
    static string view() { return CameraControls.getCurrentCamera().gameObject.name; }

    [Fact]
    public void PlaysFromTheMenuThroughEveryPuzzleToThePortal()
    {
        Host host = Setup.fromMenu(6);
        Assert.Equal("Level124", StandInHost.sceneName);
        run(host, stages[0]);
        // After stage 0 only one key sits in keyTarget02, and the stairs stop halfway at 0.5, as
        // in the stairs theory below.
        Assert.Equal(0.5f, LevelBase124.stairs.current);
        run(host, stages[1]);
        Assert.True(LevelBase.wasStamped(LevelBase124.rockBlock));
        Assert.Equal(6, CameraControls.cameraStackLockIndex);
        run(host, stages[2]);
        Assert.True(LevelBase.wasStamped(LevelBase124.B3door) && LevelBase.wasStamped(LevelBase124.A4Door));
        // The first five steps of the last stage place the lift handle and wait 11 s. The stack
        // lock must then point at camLiftPortal before the key and portal steps run.
        run(host, stages[3].Take(5).ToArray());
        Assert.Equal(1, LevelBase124.tunnelLift.current);
        Assert.Equal("camLiftPortal", CameraControls.cameraStack[CameraControls.cameraStackLockIndex].reference.gameObject.name);
        run(host, stages[3].Skip(5).ToArray());
        Assert.Equal("Menu", StandInHost.sceneName);
        // Progress arrays are indexed one below the level number, so Level124 is slot 123.
        Assert.Equal(1, PlayerSave.current.levelFinished[123]);
        Assert.Equal(7, PlayerSave.current.notesCollected[123]);
    }

    [Theory]
    [InlineData("A1", "1 2 4 7 8", false)]
    [InlineData("A1", "1 2 w 0 1 4 7 8", true)]
    [InlineData("A3", "1 3 7 5 9 8 16 17", false)]
    [InlineData("A4", "1 2 3 11 7 10 5 13 9 6 17 12 22 20 21 15 19 16 18 14 4", false)]
    public void APathBoardOpensOnlyWhenEveryPathIsTracedWithoutAWrongTile(string board, string clicks, bool opens)
    {
        Host host = Setup.level(124);
        // Split(" w ") turns the click list into separate tiles lines, each followed by its own
        // 1.5 s wait. "1 2 w 0 1 4 7 8" runs "tiles A1 1 2" and then "tiles A1 0 1 4 7 8".
        foreach (string part in clicks.Split(" w "))
            run(host, "tiles " + board + " " + part);
        // The door is read by reflection as a static field named board + "Door", e.g. A1Door;
        // GetValue(null) works only because the field is static.
        Assert.Equal(opens, LevelBase.wasStamped((Element)typeof(LevelBase124).GetField(board + "Door").GetValue(null)));
    }

    [Theory]
    [InlineData("B1", "01")]
    [InlineData("B2", "20 21 20 10")]
    public void AHanoiDoorStaysShutWhileTheDiscsAreSplitOrTheirRodsAreMissing(string board, string moves)
    {
        Host host = Setup.level(124);
        run(host, "moves " + board + " " + moves, "wait 1");
        // B1 is checked against B1door, while the B2 case checks doorTriM.
        Assert.False(LevelBase.wasStamped(board == "B1" ? LevelBase124.B1door : LevelBase124.doorTriM));
    }

    [Theory]
    [InlineData("20 21 21 21 02 20 02")]
    [InlineData("20 21 21 21 02 20 01 10 02 20")]
    public void Note3StaysLockedWithoutFourUnbrokenMovesOfDisc2BetweenTheOuterRods(string moves)
    {
        Host host = Setup.level(124);
        // A3 is solved and rod 0 placed on target 1 first, so only the B3 moves under test decide
        // note3.
        run(host, "tiles A3 1 3 7 5 9 8 16 17 11 10 2 14 15", "tap B3rod0Pickup", "press item4", "tap B3target1",
            "moves B3 " + moves, "wait 1");
        Assert.False(LevelBase124.note3.usable);
    }

    [Theory]
    [InlineData("02", 0.5f, true, false)]
    [InlineData("00", 0, false, false)]
    [InlineData("00 01", 1, false, true)]
    public void TheStairsLeverGoesOnlyAsFarAsThePlacedKeysAllow(string slots, float stairs, bool plateau, bool portalKey)
    {
        Host host = Setup.level(124);
        run(host, "tiles A1 1 4 7 8", "tap keyPickup00", "tiles A4 1 2 3 11 7 10 5 13 9 6 17 12 22 20 21 15 19 16 18 14 4 8", "tap keyPickup01");
        // Each slot gets whichever key is still held: item0 while inventory slot 0 is filled,
        // otherwise item1.
        foreach (string slot in slots.Split(' ', StringSplitOptions.RemoveEmptyEntries))
            run(host, "press item" + (CameraControls.inventory[0] != null ? 0 : 1), "tap keyTarget" + slot);
        // The lever is always dragged the full 400 down, so the stairs value follows the placed
        // keys: 0.5 with 02, 0 with 00 alone, 1 with 00 and 01.
        run(host, "drag handle00 0 -400", "wait 1.5");
        Assert.Equal(stairs, LevelBase124.stairs.current);
        Assert.Equal(plateau, LevelBase124.zoomPlateau00.usable);
        Assert.Equal(portalKey, LevelBase124.portalKeyPickup.usable);
    }

    [Fact]
    public void LeavingPastTheBoulderAndContinueRestoreTheBoardsTheKeysAndTheStackLock()
    {
        Host host = Setup.fromMenu(6);
        run(host, stages[0]);
        run(host, stages[1]);
        // Leaves A3 after five tiles and B3 after one move, then escapes out of the level, which
        // must write a save.
        run(host, "tap zoomA3", "tiles A3 1 3 7 5 9", "key Escape", "tap zoomB3", "moves B3 20", "key Escape", "key Escape", "wait 1");
        Assert.True(CameraControls.levelSaveExists(124));
        host.run("press Level6");
        host.run("press Continue");
        host.wait(3);
        Assert.Equal("Level124", StandInHost.sceneName);
        // Continue must restore the plateau view, the stack lock of 6, the stairs at 0.5 and the
        // key shown in slot 02.
        Assert.Equal("camPlateau01", view());
        Assert.Equal(6, CameraControls.cameraStackLockIndex);
        Assert.Equal(0.5f, LevelBase124.stairs.current);
        Assert.True(LevelBase124.keyPlaced02.visible);
        // The remaining tiles and B3 moves pick up exactly where the partial run stopped, so both
        // boards must have come back from the save.
        run(host, "tiles A3 8 16 17 11 10 2 14 15", "tap B3rod0Pickup", "press item4", "tap B3target1",
            "moves B3 21 21 20 12 10 20");
        Assert.True(LevelBase.wasStamped(LevelBase124.A3Door) && LevelBase.wasStamped(LevelBase124.B3door));
        host.run("key Escape");
        Assert.Equal("Menu", StandInHost.sceneName);
    }
}
