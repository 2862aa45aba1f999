/*
 * Plays level 120 with semicolon-separated command strings and numbered button taps: line boards
 * where each line is drawn once, keys, symbols turned by buttons against wall hints, a lever, and
 * the portal. Tests check board resets, a five-press run, lever travel, which hint a setting
 * stamps, and a save resumed mid-board.
 */
using System.Linq;
using Xunit;

public class Level120Tests
{
    // Each board's buttons in an order that draws every line once (names are 1-based).
    static readonly int[] P1 = { 4, 2, 1, 3, 5, 4, 1, 5 }, P2 = { 2, 1, 7, 3, 4, 8, 3, 5, 6, 2, 3 }, P3 = { 1, 3, 2, 5, 4, 1, 2 };

    static void play(Host host, string lines)
    {
        foreach (string line in lines.Split(';'))
            host.run(line);
    }

    static int[] numbers(string list) { return list.Split(' ').Select(int.Parse).ToArray(); }

    static void press(Host host, string board, params int[] buttons)
    {
        // The board name and number form the element name, so ("p1Button", 4) taps p1Button4, then
        // waits 0.3.
        foreach (int b in buttons)
            play(host, "tap " + board + b + "; wait 0.3");
    }

    /// <summary>Solves board 3, which frees the second symbol, and takes the three symbols.</summary>
    static void takeSymbols(Host host)
    {
        press(host, "p3Button", P3);
        play(host, "tap symbol1PickUp; tap symbol2PickUp; tap symbol3PickUp");
    }

    static void placeSymbols(Host host)
    {
        play(host, "press item2; tap symbolTarget; press item3; tap symbolTarget; press item4; tap symbolTarget; wait 0.5");
    }

    [Fact]
    public void PlaysFromTheMenuThroughTheSymbolsKeysButtonsAndPortalToItsFinish()
    {
        Host host = Setup.fromMenu(7);
        play(host, "tap zoomBuilding; wait 2; tap zoomBuildingL; wait 1");
        press(host, "p1Button", P1);
        // P1 ended on 5, so these four taps make the five presses in a row on button 5 that open
        // the note door.
        play(host, "tap p1Button5; tap p1Button5; tap p1Button5; tap p1Button5; tap note3; tap key1PickUp; key Escape; tap zoomBuildingR; wait 1");
        press(host, "p2Button", P2);
        play(host, "tap key2PickUp; key Escape; key Escape; tap zoomLeft; wait 2");
        takeSymbols(host);
        play(host, "tap note1; tap zoomLkey; wait 1; press item0; tap keyTarget01");
        // The first key alone does not open the fountain view.
        Assert.False(LevelBase.wasStamped(LevelBase120.zoomFountain));
        play(host, "press item1; tap keyTarget02; wait 4; key Escape; key Escape; tap zoomFountain; wait 2; tap PlateBreak; wait 1; tap note2; tap portalKeyPickUp; drag handle 0 300; wait 3");
        // The full pull of 300 moves to the panel camera and opens the portal's hidden door.
        Assert.Equal("camPanel", CameraControls.getCurrentCamera().gameObject.name);
        Assert.Equal(1, LevelBase120.portalHiddenDoor.current);
        play(host, "key Escape; tap zoomWall; wait 1; tap zoomWallPuzzle; wait 1");
        placeSymbols(host);
        press(host, "button", 0, 2);
        play(host, "wait 2");
        press(host, "button", 1, 1, 3, 3, 5);
        play(host, "wait 2");
        press(host, "button", 1, 3);
        play(host, "wait 2; tap portal; tap zoomPortal; wait 1");
        Assert.Equal(new[] { "PlacePortalKey" }, LevelBase.openQuests);
        play(host, "press item5; tap portalKeyTarget; tap portal; wait 3");
        Assert.Equal("Menu", UnityEngine.StandInHost.sceneName);
        // Save slot 119 holds level 120, finished with seven notes, and the level's own save is
        // gone afterwards.
        Assert.Equal(new byte[] { 1, 7 }, new[] { PlayerSave.current.levelFinished[119], PlayerSave.current.notesCollected[119] });
        Assert.False(CameraControls.levelSaveExists(120));
    }

    /// <summary>
    /// Neither row offers an undrawn line: 2-3 is none of P1's lines, and 4 2 4 repeats 4-2; the
    /// board clears, and P1 still solves it afterwards.
    /// </summary>
    [Theory]
    [InlineData("2 3")]
    [InlineData("4 2 4")]
    public void AButtonPairWithoutAnUndrawnLineClearsTheBoard(string buttons)
    {
        Host host = Setup.level(120);
        press(host, "p1Button", numbers(buttons));
        play(host, "wait 0.5");
        Assert.All(LevelBase120.p1lineList.Concat(LevelBase120.p1ButtonList), e => Assert.Equal(0, e.current));
        press(host, "p1Button", P1);
        play(host, "wait 1");
        Assert.True(LevelBase120.key1PickUp.usable);
    }

    /// <summary>
    /// In the second row the 1 breaks the run, and the three fives after it are too few.
    /// </summary>
    [Theory]
    [InlineData("5 5 5 5 5", true)]
    [InlineData("5 5 1 5 5 5", false)]
    public void FivePressesInARowOnTheFifthButtonOpenTheNoteDoor(string buttons, bool opens)
    {
        Host host = Setup.level(120);
        foreach (int b in numbers(buttons))
            host.run("tap p1Button" + b);
        Assert.Equal(opens, LevelBase120.note3.usable);
    }

    [Theory]
    [InlineData(100, false)]
    [InlineData(300, true)]
    public void OnlyAFullPullOfTheLeverOpensTheSymbolSocket(int pull, bool opens)
    {
        Host host = Setup.level(120);
        // A pull of 100 leaves the lever at 0 after the 1.5 seconds; only 300 holds it at 1.
        play(host, "drag handle 0 " + pull + "; wait 1.5");
        Assert.Equal(opens ? 1 : 0, LevelBase120.handle.current);
        Assert.Equal(opens, LevelBase120.symbolTarget.usable);
    }

    [Theory]
    [InlineData("0 2", 0)]
    [InlineData("0 2 5 5", 0)]
    [InlineData("1 3 5", 1)]
    [InlineData("0 5", -1)]
    public void ASymbolSettingOpensItsWallHintFromTheirStartingTurns(string buttons, int hint)
    {
        Host host = Setup.level(120);
        takeSymbols(host);
        play(host, "drag handle 0 300; wait 1");
        placeSymbols(host);
        // The placed symbols start at turns 0.25, 0.25 and 0, the settings each row's buttons work
        // from.
        Assert.Equal(new[] { 0.25f, 0.25f, 0 }, new[] { LevelBase120.symbol1Placed, LevelBase120.symbol2Placed, LevelBase120.symbol3Placed }.Select(s => s.current));
        press(host, "button", numbers(buttons));
        play(host, "wait 1");
        // Exactly the hint named by the row is stamped, none for -1; the extra 5 5 presses do not
        // change hint 0.
        Assert.Equal(Enumerable.Range(0, 3).Select(i => i == hint), LevelBase120.wallHintList.Select(LevelBase.wasStamped));
    }

    [Fact]
    public void LeavingMidLevelAndContinuingRestoresIt()
    {
        Host host = Setup.fromMenu(7);
        play(host, "tap zoomLeft; wait 1; tap symbol1PickUp");
        press(host, "p3Button", 1, 3);
        play(host, "key Escape; key Escape; wait 1; press Level7; press Continue; wait 3");
        Assert.Equal("Level120", UnityEngine.StandInHost.sceneName);
        // Continue rebuilds the camera stack with its lock at index 1.
        Assert.Equal(new[] { "camIntro", "camMain" }, CameraControls.cameraStack.Select(c => c.reference.gameObject.name));
        Assert.Equal(1, CameraControls.cameraStackLockIndex);
        Assert.NotNull(CameraControls.inventory[2]);
        Assert.Equal(1, LevelBase120.p3line1.current);
        press(host, "p3Button", 2, 5, 4, 1, 2);
        play(host, "wait 1");
        Assert.DoesNotContain("SolvePuzzle3", LevelBase.openQuests);
    }
}
