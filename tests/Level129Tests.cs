/*
 * Plays level 129 from scripted command strings. Steps are separated by semicolons and sent one at
 * a time, and board turns ball-board letters into taps and slider drags. The full run chains the
 * spheres, teleporter, door, wire triangles and four ball boards in order, each constant starting
 * from the view the previous one left. The other tests check single rules on a fresh level, plus a
 * leave-and-return through the save.
 */
using UnityEngine;
using Xunit;

public class Level129Tests
{
    const string SPHERES = "tap zoomMiniTower; drag miniTowerSphere1 -243 0; wait 0.5; drag miniTowerSphere2 972 0; wait 0.5; tap miniTowerButton; key Escape";
    const string TELEPORT = "tap zoomTeleporter; tap zoomRidge";
    const string DOOR = "tap zoomTempleEntrance; drag sliderHandle 0 200; tap zoomFloor0";
    // Triangles 1 to 6 in order: the slider routes the power of wires 3 and 4, the buttons pass it on.
    const string WIRES = "tap zoomFloorB; tap zoomPuzzleBig; tap puzzleBigButton01; drag puzzleBigSlider -120 0; wait 0.6;"
        + "tap puzzleBigButton02; wait 0.6; tap puzzleBigButton09; wait 0.6; tap puzzleBigButton10; wait 0.6;"
        + "tap puzzleBigButton00; drag puzzleBigSlider 54 0; wait 0.6; tap puzzleBigButton07; wait 0.6;"
        + "tap puzzleBigButton03; wait 0.6; tap puzzleBigButton11; wait 0.6;"
        + "drag puzzleBigSlider -54 0; wait 0.6; tap puzzleBigButton04; wait 0.6; tap puzzleBigButton08; wait 0.6;"
        + "drag puzzleBigSlider 120 0; wait 0.6; tap puzzleBigButton06; wait 2";

    /// <summary>
    /// Each piece is sent as it stands, leading spaces included, and no wait is added between
    /// pieces.
    /// </summary>
    static void run(Host host, string steps)
    {
        foreach (string line in steps.Split(';'))
            host.run(line);
    }

    /// <summary>On ball board A1 to A4: Y, B and M drop a yellow, black or sliding yellow ball where the
    /// slider is, &gt; and &lt; move the slider one stop, R resets the board.</summary>
    static void board(Host host, string name, string moves)
    {
        foreach (char c in moves)
        {
            if (c == '>' || c == '<')
                host.run("drag " + name + "sliderHandle " + (c == '>' ? -54 : 54) + " 0");
            else
            {
                // Y, B and M map to Button0, Button1 and Button2 by their place in "YBM", so board
                // A2 with 'B' taps A2Button1. Each tap is followed by 0.5 s.
                host.run("tap " + name + (c == 'R' ? "Reset" : "Button" + "YBM".IndexOf(c)));
                host.wait(0.5f);
            }
        }
    }

    [Fact]
    public void PlaysThroughTheSpheresWiresBoardsAndPortalToItsFinish()
    {
        Host host = Setup.level(129);
        host.run("tap note1");
        run(host, SPHERES + ";" + TELEPORT);
        Assert.Same(LevelBase129.camRidge, CameraControls.getCurrentCamera());
        Assert.True(InGameUI.screenOverlay.gameObject.activeSelf);
        // After the wires, triangles 1, 3 and 4 are tapped in a row, the order that frees note 3,
        // and laserHatchL must then be at 1.
        run(host, DOOR + ";" + WIRES + "; tap puzleBigTriangle1; tap puzleBigTriangle3; tap puzleBigTriangle4; wait 1.5; tap note3");
        Assert.Equal(1, LevelBase129.laserHatchL.current);
        run(host, "key Escape; key Escape; tap zoomFloor1; tap zoomA1");
        board(host, "A1", "YBY>YBY>YBY");
        run(host, "key Escape; tap zoomFloor2; tap zoomA2");
        board(host, "A2", "YBY>BY>YBY");
        run(host, "key Escape; tap zoomFloor3; tap zoomA3");
        board(host, "A3", "MMBY>Y");
        run(host, "key Escape; tap zoomFloorTop; tap zoomA4");
        board(host, "A4", ">>BBBB<<MYYY>YB<Y");
        run(host, "wait 1.5; tap portalKeyPickUp; key Escape; tap zoomPortalStairs; tap note2Target; tap note2Target; tap note2Target; wait 0.6; tap note2");
        // Three note2Target taps free note2, leaving only the portal key quest open.
        Assert.Equal(new[] { "PlacePortalKey" }, LevelBase.openQuests);
        Assert.True(LevelBase129.portalKeyTarget.usable);
        run(host, "press item0; tap portalKeyTarget; tap zoomPortal");
        Assert.Empty(LevelBase.openQuests);
        host.wait(5);
        Assert.Equal("Menu", StandInHost.sceneName);
        Assert.Equal(1, PlayerSave.current.levelFinished[128]);
        Assert.Equal(7, PlayerSave.current.notesCollected[128]);
    }

    [Theory]
    [InlineData(-243, true)]
    [InlineData(-130, false)]
    public void TheSecondSphereAndTheButtonWaitForTheSphereBeforeToSnapAtZero(int dx, bool solved)
    {
        Host host = Setup.level(129);
        // Sphere 1 dragged -243 settles at zero and lets sphere 2 and the button follow; a -130
        // drag does not.
        run(host, "tap zoomMiniTower; drag miniTowerSphere1 " + dx + " 0; wait 0.5; drag miniTowerSphere2 972 0; wait 0.5");
        Assert.Equal(solved, LevelBase129.miniTowerButton.usable);
    }

    [Theory]
    [InlineData("0 100", false)]
    [InlineData("0 200", true)]
    public void TheDoorOpensOnlyWhenDraggedPastHalfway(string drag, bool open)
    {
        Host host = Setup.level(129);
        // A drag of 100 leaves the door shut and OpenDoor open. A drag of 200 opens it, so
        // zoomFloor0 then switches the camera.
        run(host, "drag sliderHandle " + drag + "; tap zoomFloor0");
        Assert.Equal(open, LevelBase129.camFloor0 == CameraControls.getCurrentCamera());
        Assert.Equal(!open, LevelBase.openQuests.Contains("OpenDoor"));
    }

    [Fact]
    public void PoweringATriangleBeforeThePreviousOneReleasesEveryButton()
    {
        Host host = Setup.level(129);
        // Button 00 and then 06 are pressed with the triangles between them skipped, and every
        // button and triangle must fall back to 0.
        run(host, "tap puzzleBigButton00; wait 0.6; tap puzzleBigButton06; wait 1");
        Assert.All(LevelBase129.puzzleBigButtonList, b => Assert.Equal(0, b.current));
        Assert.All(LevelBase129.puzleBigTriangleList, t => Assert.Equal(0, t.current));
    }

    [Theory]
    [InlineData("134", true)]
    [InlineData("1234", false)]
    [InlineData("1134", false)]
    public void OnlyTrianglesOneThreeFourInARowRevealNoteThree(string taps, bool revealed)
    {
        Host host = Setup.level(129);
        foreach (char t in taps)
            host.run("tap puzleBigTriangle" + t);
        host.run("tap note3");
        // note3 counts as revealed when it is no longer visible after the tap; both "1234" and a
        // doubled 1 break the run.
        Assert.Equal(revealed, !LevelBase129.note3.visible);
    }

    [Theory]
    [InlineData("A1", "BYY>YBY>YBY", false)]
    [InlineData("A1", "BYYRYBY>YBY>YBY", true)]
    [InlineData("A3", "YYBY>Y", false)]
    public void BallsFallInTurnOnlyTheThirdButtonsSlideAndResetEmptiesTheBoard(string name, string moves, bool solved)
    {
        Host host = Setup.level(129);
        // In the second A1 case a wrong first ball is cleared with R before the correct sequence
        // opens the blocker. A3 starting with a plain Y instead of M stays shut.
        board(host, name, moves);
        Element blocker = name == "A1" ? LevelBase129.A1Blocker : LevelBase129.A3Blocker;
        Assert.Equal(solved, LevelBase.wasStamped(blocker));
    }

    [Fact]
    public void LeavingMidLevelAndComingBackRestoresIt()
    {
        Host host = Setup.level(129);
        run(host, "tap zoomMiniTower; drag miniTowerSphere1 -243 0; wait 0.5; key Escape;" + TELEPORT + ";" + DOOR + "; tap zoomFloor1; tap zoomA1");
        board(host, "A1", "YBY>Y");
        // Seven Escapes walk back to the menu, which must leave a save for 129.
        for (int i = 0; i < 7; i++)
            host.run("key Escape");
        Assert.Equal("Menu", StandInHost.sceneName);
        Assert.True(CameraControls.levelSaveExists(129));
        host.run("scene Level129");
        // The return starts on camMain with sphere 2 usable and the door open. A1 then continues
        // from "YBY>Y" to the full solution.
        Assert.Same(LevelBase129.camMain, CameraControls.getCurrentCamera());
        Assert.True(LevelBase129.miniTowerSphere2.usable);
        Assert.DoesNotContain("OpenDoor", LevelBase.openQuests);
        board(host, "A1", "BY>YBY");
        Assert.True(LevelBase.wasStamped(LevelBase129.A1Blocker));
    }
}
