/*
 * Plays level 114 from typed command lists: the left arrow puzzles, the right magnet boards, the
 * grove gate, and the underground boulders and big magnets, ending at the portal. The play helper
 * expands a leading count so a line can repeat a tap with a pause after each. Tests check progress
 * through open quests, stamps, element values and flags, and a save resumed mid-puzzle.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Level114Tests
{
    // The way through, in typed commands; "N*tap X" taps X N times, waiting out each quarter turn.
    static readonly string[] left = {
        "tap MagnetPickUp", "tap Entrance", "tap StairsZoom", "tap StairsL1",
        "2*tap ArrowSet1_0", "tap CircleButton1", "wait 0.7",
        "tap StairsL2", "tap CircleButton2", "wait 0.7", "tap ArrowSet2_2", "tap CircleButton2", "wait 0.7",
        "tap StairsL3", "tap ArrowSet3_2", "3*tap ArrowSet3_3", "tap CircleButton3", "wait 0.7",
        "3*tap ArrowSet3_0", "tap ArrowSet3_1", "2*tap ArrowSet3_2", "tap ArrowSet3_3", "tap CircleButton3", "wait 0.7",
        "tap keyPickUp" };
    // A magnet tap that sets a magnet sliding is followed by a wait: taps during a slide are ignored.
    static readonly string[] right = {
        "key Escape", "key Escape", "key Escape", "tap StairsR1",
        "2*tap Magnet1_0", "wait 1.5", "tap Magnet1_0", "tap Magnet1_4", "wait 1.5",
        "tap StairsR2", "tap Magnet2_3", "tap Magnet2_5", "wait 1.5", "tap Magnet2_0", "tap Magnet2_4", "wait 1.5",
        "tap Magnet2_3", "wait 1.5", "tap Magnet2_3", "tap Magnet2_5", "tap Magnet2_7", "wait 1.5", "tap Magnet2_3", "wait 1.5",
        "tap StairsR3", "2*tap Magnet03_1", "wait 1.5", "tap Magnet03_0", "tap Magnet03_2", "wait 1.5",
        "2*tap Magnet03_1", "wait 1.5", "tap Magnet03_1", "tap Magnet03_5", "wait 1.5", "tap Magnet03_5",
        "2*tap Magnet03_7", "wait 1.5", "tap portalKeyPickUp", "key Escape", "key Escape", "key Escape" };
    static readonly string[] grove = {
        "tap Crossroad", "tap GroveLever", "press item0", "tap MagnetSliderTarget",
        "drag GroveMagnetHandle -400 0", "drag GroveMagnetHandle 200 0", "wait 0.5",
        "tap GroveEnter", "tap PickAxePickUp", "key Escape", "key Escape" };
    static readonly string[] underground = {
        "tap BigMagnet", "press item2", "tap keyPlacedTarget", "key Escape",
        "tap Underground", "tap note1", "tap Rock01aZoom", "press item1", "tap Boulder1_0", "tap Boulder1_1",
        "tap Rock02Zoom", "tap Boulder2_0", "tap Boulder2_1", "2*tap note2RubbleTarget", "tap note2", "press item1",
        "key Escape", "key Escape", "tap UndergroundPanel",
        "tap MIconTarget_4", "tap MIconTarget_2", "wait 1.2", "tap MIconTarget_5", "tap MIconTarget_8", "wait 1.2",
        "tap MIconTarget_7", "tap MIconTarget_8", "wait 1.2",
        "tap PortalZoom", "press item3", "tap portalKeyTarget", "tap portal", "wait 3" };

    static void play(Host host, params string[] lines)
    {
        foreach (string line in lines)
        {
            // Only one digit before the star is read, so "2*tap X" gives 2; a line with no star
            // runs once.
            int times = line.Contains('*') ? line[0] - '0' : 1;
            for (int i = 0; i < times; i++)
            {
                // Without a star IndexOf gives -1, so the substring starts at 0 and the whole line
                // runs; with one it drops the count prefix.
                host.run(line.Substring(line.IndexOf('*') + 1));
                if (times > 1) host.wait(0.3f);
            }
        }
    }

    static bool open(string quest) { return LevelBase.openQuests.Contains(quest); }

    [Fact]
    public void FromTheMenuTheMagnetPuzzlesBouldersGroveAndPortalFinishIt()
    {
        Host host = Setup.fromMenu(11);
        Assert.Equal("Level114", StandInHost.sceneName);
        play(host, left);
        Assert.False(open("SolveLeftPuzzleTwo") || open("SolveLeftPuzzleThree-GetKey"));
        play(host, right);
        Assert.False(open("SolveRightPuzzleTwo") || open("SolveRightPuzzleThree-GetPortalKey"));
        play(host, grove);
        // After the grove exactly these four quests remain, in this order.
        Assert.Equal(new[] { "PlaceKey", "BreakBoulders", "SolveUndergroundMagnetsPuzzle", "PlacePortalKey" }, LevelBase.openQuests);
        play(host, underground);
        Assert.Equal("Menu", StandInHost.sceneName);
        // Slot 113 of the save holds level 114.
        Assert.Equal(1, PlayerSave.current.levelFinished[113]);
        Assert.Equal(3, PlayerSave.current.notesCollected[113]);
    }

    [Fact]
    public void AWrongSweepLeavesTheWallShutAndTheResetRestoresTheStartLayout()
    {
        Host host = Setup.level(114);
        // With a sweep before the two turns of ArrowSet1_0, the following sweep does not open the
        // wall, though the same two turns and sweep lead on to StairsL2 in the left path.
        play(host, "tap CircleButton1", "wait 0.7", "2*tap ArrowSet1_0", "tap CircleButton1", "wait 0.7");
        Assert.False(LevelBase.wasStamped(LevelBase114.PuzzleWallL_1));
        // CubeButton1 resets the layout, with 2.5 seconds for it to finish; a single sweep then
        // opens the wall and enables StairsL2.
        play(host, "tap CubeButton1", "wait 2.5", "tap CircleButton1", "wait 0.7");
        Assert.True(LevelBase.wasStamped(LevelBase114.PuzzleWallL_1));
        Assert.True(LevelBase114.StairsL2.usable);
    }

    [Fact]
    public void TheGroveGateOpensOnlyByTheSmallMagnetPlacedWhileTheHandleRests()
    {
        Host host = Setup.level(114);
        play(host, "tap MagnetPickUp", "drag GroveMagnetHandle -400 0", "drag GroveMagnetHandle 200 0", "wait 1");
        Assert.False(LevelBase114.GroveEnter.usable);
        // With the handle pulled to -400, the selected magnet cannot be placed.
        play(host, "drag GroveMagnetHandle -400 0", "press item0", "tap MagnetSliderTarget");
        Assert.False(LevelBase114.MagnetPlaced.visible);
        // Dragging back by 400 lets a tap place the magnet still selected from before; pulling
        // again is not enough, and only the return drag of 200 opens the gate and closes
        // PlaceSmallMagnet.
        play(host, "drag GroveMagnetHandle 400 0", "tap MagnetSliderTarget", "drag GroveMagnetHandle -400 0");
        Assert.False(LevelBase114.GroveEnter.usable);
        play(host, "drag GroveMagnetHandle 200 0");
        Assert.True(LevelBase114.GroveEnter.usable);
        Assert.False(open("PlaceSmallMagnet"));
    }

    [Fact]
    public void BigMagnetsSwapFromTheirOwnSlotsIntoSlotsFreedOfBoulders()
    {
        Host host = Setup.level(114);
        play(host, "tap UndergroundPanel", "tap MIconTarget_2", "tap MIconTarget_4", "tap MIconTarget_2", "wait 0.5");
        Assert.Equal(1, LevelBase114.MagnetIcon_H.current);
        // Leaving the panel with Escape puts MagnetIcon_H back to 0, dropping the value 1 it
        // reached from the taps on 2, 4 and 2.
        play(host, "key Escape", "wait 0.5");
        Assert.Equal(0, LevelBase114.MagnetIcon_H.current);
        play(host, "tap PickAxePickUp", "press item1", "tap Boulder1_0", "tap Boulder1_1", "tap Boulder2_0");
        // BreakBoulders stays open while one of the four boulders is left.
        Assert.True(open("BreakBoulders"));
        play(host, "tap Boulder2_1");
        Assert.False(open("BreakBoulders"));
        play(host, "press item1", "tap UndergroundPanel", "tap MIconTarget_4", "tap MIconTarget_2", "wait 1.2",
            "tap MIconTarget_5", "tap MIconTarget_8", "wait 1.2");
        // After two of the three swaps the portal view is still hidden; the third, 7 to 8, shows
        // it.
        Assert.False(LevelBase114.PortalZoom.visible);
        play(host, "tap MIconTarget_7", "tap MIconTarget_8", "wait 1.2");
        Assert.True(LevelBase114.PortalZoom.visible);
    }

    [Fact]
    public void ASelectedBlockerIsSwappedOnlyWithACellOfItsOwnBoard()
    {
        Host host = Setup.level(114);
        // The selection shows in the blocker's highlight stamp: +10 selected, -10 released.
        play(host, "tap Magnet2_0", "tap Magnet1_1");
        Assert.Equal(10, LevelBase114.Magnet2_0.direction);
        // A tap on a cell of another board left Magnet2_0 selected; a cell of its own board ends
        // the selection.
        play(host, "tap Magnet2_4");
        Assert.Equal(-10, LevelBase114.Magnet2_0.direction);
    }

    [Fact]
    public void LeavingMidPuzzleContinueRestoresIt()
    {
        Host host = Setup.fromMenu(11);
        // The first ten lines stop after puzzle two's first sweep; after Continue only the
        // remaining turn and sweep of the left path are played, and the quest is expected closed.
        play(host, left.Take(10).ToArray());
        play(host, "key Escape", "key Escape", "key Escape", "key Escape", "key Escape", "wait 1");
        Assert.Equal("Menu", StandInHost.sceneName);
        play(host, "press Level11", "press Continue", "wait 3", "tap ArrowSet2_2", "tap CircleButton2", "wait 0.7");
        Assert.Equal("Level114", StandInHost.sceneName);
        Assert.False(open("SolveLeftPuzzleTwo"));
        Assert.NotNull(CameraControls.inventory[0]);
        Assert.Equal(10, LevelBase.openQuests.Count);
    }
}
