/*
 * Plays level 126 with helpers that turn short codes into taps. board presses pacman and rocket
 * buttons, plates swaps or turns library plates, and the route helpers chain zooms, boards and
 * pickups into whole garden visits. The full run depends on these helpers running in order,
 * because each pickup fills the next inventory slot that a later "press item" line selects. The
 * other tests start a fresh level and check one rule each: door switches, wrong board runs, where
 * the plate walk ends, the ring piece and the notes. A save-and-continue round trip is checked as
 * well.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Level126Tests
{
    // The way through: the pacman boards' buttons (0-3 directions), the rocket boards' Go/Rotate,
    // and the library plate moves ("ab" swaps plate a with plate b, R/L turn the centre plate).
    const string PACMAN1 = "3312123103322", PACMAN2 = "2223130002032123230002222", PACMAN3 = "2230033212320200011221223301323132";
    const string ROCKET1 = "GGRGGRGG", ROCKET2 = "RRRGRGGRG", ROCKET3 = "RRRGGRG";
    const string RIGHT_PATH = "65 84 R R 84", LEFT_PATH = "74 R 74 84 R 85 35 R 35", HIDDEN_ROOM = "35 L 35 R 65 R R 65", UP_PATH = "L 65 51";

    static string view() { return CameraControls.getCurrentCamera().gameObject.name; }

    /// <summary>
    /// Waits only when a positive time is given, so a tap without one is followed straight away by
    /// the next command.
    /// </summary>
    static void tap(Host host, string name, float wait = 0)
    {
        host.run("tap " + name);
        if (wait > 0) host.wait(wait);
    }

    /// <summary>Presses a board's buttons: digits a pacman board's (0-3 directions, 4 reset), G, R and
    /// X a rocket board's Go, Rotate and Reset; each waits for the buttons to come back up.</summary>
    static void board(Host host, string board, string presses)
    {
        foreach (char c in presses)
        {
            // Board "Pacman1" with '3' gives Pacman1Button_3, and board "A1" with 'G' gives
            // GoButtonA1. Any non-digit other than G or R becomes Reset.
            string button = char.IsDigit(c) ? board + "Button_" + c : (c == 'G' ? "Go" : c == 'R' ? "Rotate" : "Reset") + "Button" + board;
            // Rotate waits 0.75 s and Reset 1.2 s; every other press waits 0.35 s.
            tap(host, button, c == 'R' ? 0.75f : c == 'X' ? 1.2f : 0.35f);
        }
    }

    static void plates(Host host, string moves)
    {
        // An empty string gives no moves, so the plates stay as the level starts them.
        foreach (string move in moves.Split(' ', System.StringSplitOptions.RemoveEmptyEntries))
            if (move.Length == 1)
                tap(host, "plateRot" + move, 0.5f);
            else
            {
                // "65" taps LibraryPlate_6 and then LibraryPlate_5; only the second tap waits 0.7
                // s.
                tap(host, "LibraryPlate_" + move[0]);
                tap(host, "LibraryPlate_" + move[1], 0.7f);
            }
    }

    static void walkThePlates(Host host)
    {
        // The 5 s wait comes before the callers check which camera the walk ended on.
        tap(host, "LibraryLevelsZoom", 5);
    }

    static void back(Host host, int times)
    {
        for (int i = 0; i < times; i++) host.run("key Escape");
    }

    static void openTheDoor(Host host)
    {
        tap(host, "Garden1Zoom", 2);
        tap(host, "StatueZoom", 1);
        tap(host, "DoorKeyPickUp");
        back(host, 1);
        tap(host, "PuzzleDoorZoom", 3);
        Setup.run(host, "press item0", "tap DoorKeyTarget");
        // Switches 0 to 3 go up 300 and 4 to 7 go down 300, all after the key is already in
        // DoorKeyTarget.
        for (int i = 0; i < 8; i++) host.run("drag DoorSwitch_" + i + " 0 " + (i < 4 ? 300 : -300));
        host.wait(1);
    }

    static void toTheLibraryPanel(Host host)
    {
        tap(host, "MainHallZoom", 2);
        tap(host, "LibraryZoom", 4);
        tap(host, "LibraryPanelZoom", 1);
    }

    static void rightGarden(Host host)
    {
        tap(host, "GardenB2Zoom", 1);
        tap(host, "PuzzleB1Zoom", 1);
        board(host, "Pacman1", PACMAN1);
        back(host, 1);
        tap(host, "PuzzleB2Zoom", 1);
        board(host, "Pacman2", PACMAN2);
        back(host, 1);
        tap(host, "PuzzleB3Zoom", 1);
        board(host, "Pacman3", PACMAN3);
        tap(host, "LibraryPlatePickUp", 1);
        back(host, 3);
    }

    static void leftGarden(Host host)
    {
        tap(host, "GardenA2Zoom", 1);
        for (int i = 1; i <= 3; i++)
        {
            tap(host, "PuzzleA" + i + "Zoom", 1);
            // Board A1 gets ROCKET1, A2 gets ROCKET2 and A3 gets ROCKET3, each from its own zoom.
            board(host, "A" + i, new[] { ROCKET1, ROCKET2, ROCKET3 }[i - 1]);
            back(host, 1);
        }
        tap(host, "LibraryPlate2PickUp", 1);
        back(host, 2);
    }

    static void turnRings(Host host, params int[] rings)
    {
        // Every ring gets the same -972 horizontal drag, and one 1 s wait follows all of them.
        foreach (int ring in rings) host.run("drag PieceRotate_" + ring + " -972 0");
        host.wait(1);
    }

    [Fact]
    public void PlaysFromTheMenuToItsFinish()
    {
        Host host = Setup.fromMenu(13);
        openTheDoor(host);
        toTheLibraryPanel(host);
        plates(host, RIGHT_PATH);
        walkThePlates(host);
        Assert.Equal("camGardenB1", view());
        rightGarden(host);
        // Inventory slots follow pickup order: door key 0, right plate 1, left plate 2, ring piece
        // 3, portal key 4.
        Setup.run(host, "press item1", "tap LibraryPlate_0");
        plates(host, LEFT_PATH);
        walkThePlates(host);
        Assert.Equal("camGardenA", view());
        leftGarden(host);
        Setup.run(host, "press item2", "tap LibraryPlate_0");
        plates(host, HIDDEN_ROOM);
        walkThePlates(host);
        Assert.Equal("camHiddenRoom", view());
        tap(host, "PuzzlePiecePickUp");
        back(host, 1);
        // note2Target is tapped twice before note2, and HintButton1 before HintButton2 before
        // note3, the orders the notes theory shows freeing them.
        foreach (string step in new[] { "note2Target", "note2Target", "note2", "HintButton1", "HintButton2", "note3" })
            tap(host, step, 0.5f);
        plates(host, UP_PATH);
        walkThePlates(host);
        Assert.Equal("camGardenC", view());
        tap(host, "PuzzleCZoom", 3);
        tap(host, "PieceZoom", 1);
        // Rings 1, 3, 4 and 6 turn before the piece goes in, and rings 5 and 7 after it, which
        // frees portalKeyPickUp.
        turnRings(host, 1, 3, 4, 6);
        Setup.run(host, "press item3", "tap PuzzlePieceTarget");
        turnRings(host, 5, 7);
        tap(host, "portalKeyPickUp");
        back(host, 5);
        tap(host, "PortalZoom", 2);
        // A tap on the portal before its key is placed must keep the level open.
        tap(host, "portal", 1);
        Assert.Equal("Level126", StandInHost.sceneName);
        Setup.run(host, "press item4", "tap portalKeyTarget");
        Assert.Empty(LevelBase.openQuests);
        tap(host, "portal", 3);

        Assert.Equal("Menu", StandInHost.sceneName);
        Assert.Equal(1, PlayerSave.current.levelFinished[125]);
        Assert.Equal(6, PlayerSave.current.notesCollected[125]);
    }

    [Fact]
    public void LeavingMidLevelAndContinueRestoreIt()
    {
        Host host = Setup.fromMenu(13);
        openTheDoor(host);
        toTheLibraryPanel(host);
        plates(host, RIGHT_PATH);
        tap(host, "PuzzlePiecePickUp");
        // Only the first seven presses, "3312123", come before leaving; the remaining "103322"
        // follow after Continue.
        board(host, "Pacman1", PACMAN1.Substring(0, 7));
        back(host, 6);
        Assert.Equal("Menu", StandInHost.sceneName);
        host.wait(1);
        Setup.run(host, "press Level13", "press Continue", "wait 3");
        Assert.Equal("Level126", StandInHost.sceneName);
        // The ring piece in slot 3, a usable MainHallZoom and DoorSwitch 0 capped at 0.5 show that
        // the pickup, the open door and the placed key came back.
        Assert.NotNull(CameraControls.inventory[3]);
        Assert.True(LevelBase126.MainHallZoom.usable);
        Assert.Equal(0.5f, LevelBase126.DoorSwitch_List[0].max);
        board(host, "Pacman1", PACMAN1.Substring(7));
        Assert.Equal("SolveRightPath", LevelBase.openQuests[0]);
        Assert.DoesNotContain("SolveRightPuzzle1", LevelBase.openQuests);
        walkThePlates(host);
        Assert.Equal("camGardenB1", view());
    }

    [Fact]
    public void SwitchesPastTheirAnswerKeepTheKeyOutAndThePlacedKeyCapsThem()
    {
        Host host = Setup.level(126);
        // DoorSwitch_2 is dragged past its answer first, so the key will not go in. Dragging it
        // back lets the key go in, after which DoorSwitch_0 stops at 0.5 and the hall stays shut.
        Setup.run(host, "tap DoorKeyPickUp", "drag DoorSwitch_2 0 300", "press item0", "tap DoorKeyTarget");
        Assert.False(LevelBase126.DoorKeyPlaced.visible);
        Setup.run(host, "drag DoorSwitch_2 0 -300", "tap DoorKeyTarget", "drag DoorSwitch_0 0 300");
        Assert.True(LevelBase126.DoorKeyPlaced.visible);
        Assert.Equal(0.5f, LevelBase126.DoorSwitch_List[0].current);
        Assert.False(LevelBase126.MainHallZoom.usable);
    }

    [Theory]
    [InlineData("Pacman1", "32322", "4" + PACMAN1, "Pacman2Button_0")]
    [InlineData("A1", "GGRRGG", "X" + ROCKET1, "GoButtonA2")]
    public void AWrongRunLeavesTheNextBoardLockedUntilResetAndSolved(string name, string wrong, string solution, string next)
    {
        Host host = Setup.level(126);
        // The next board's button is found by GameObject name before any press; First throws if no
        // element has that name.
        Element nextButton = CameraControls.elements.First(e => e.gameObject.name == next);
        board(host, name, wrong);
        Assert.False(nextButton.usable);
        // Each solution starts with a reset press, "4" for pacman and "X" for rocket, so the wrong
        // run is cleared before the right one.
        board(host, name, solution);
        Assert.True(nextButton.usable);
    }

    [Theory]
    [InlineData("", "camViaLevelA3")]
    [InlineData("65 84 R 84", "camViaLevelC3")]
    [InlineData(RIGHT_PATH, "camGardenB1")]
    public void ThePlateWalkEndsWhereThePlatesStopJoining(string moves, string end)
    {
        Host host = Setup.level(126);
        // With no moves the walk stops at camViaLevelA3. One R short of RIGHT_PATH, it stops at
        // camViaLevelC3.
        plates(host, moves);
        tap(host, "LibraryLevelsZoom");
        Assert.Equal(end, view());
    }

    [Fact]
    public void ThePieceFitsOnlyOnTheZeroedRingsWhichItThenLocks()
    {
        Host host = Setup.level(126);
        tap(host, "PuzzlePiecePickUp");
        // With ring 6 still unturned the piece does not fit. Once it is placed, ring 1 stays at 0
        // under further turns, and portalKeyPickUp waits for ring 0's second -486 drag.
        turnRings(host, 1, 3, 4);
        Setup.run(host, "press item3", "tap PuzzlePieceTarget");
        Assert.False(LevelBase126.PuzzlePiecePlaced.visible);
        turnRings(host, 6);
        Setup.run(host, "tap PuzzlePieceTarget", "drag PieceRotate_0 -486 0");
        Assert.True(LevelBase126.PuzzlePiecePlaced.visible);
        turnRings(host, 1, 5, 7);
        Assert.Equal(0, LevelBase126.PieceRotate_List[1].current);
        Assert.False(LevelBase126.portalKeyPickUp.usable);
        Setup.run(host, "drag PieceRotate_0 -486 0", "wait 1");
        Assert.True(LevelBase126.portalKeyPickUp.usable);
    }

    [Theory]
    [InlineData("note2Target", "note2", 0)]
    [InlineData("note2Target note2Target", "note2", 2)]
    [InlineData("HintButton2 HintButton1", "note3", 0)]
    [InlineData("HintButton1 HintButton2", "note3", 4)]
    public void NotesComeFreeOnlyByTheirSteps(string steps, string note, int taken)
    {
        Host host = Setup.level(126);
        // Steps run in order with 0.5 s between. Only note2Target twice, or HintButton1 then
        // HintButton2, frees its note, raising notesTaken to 2 or 4.
        foreach (string step in steps.Split(' '))
            tap(host, step, 0.5f);
        tap(host, note);
        Assert.Equal(taken, CameraControls.notesTaken);
    }
}
