/*
 * Plays level 115 from command lists, one per stage: the first door, temple C and its shield
 * puzzle, placing the shield in temple B, its spears, handles and wheels, cutting the rope, and
 * the portal. The play overloads run stages back to back, so a test can stop partway by taking a
 * prefix of a list. Checks read element values, positions, stamps, inventory and the save.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Level115Tests
{
    static readonly string[] back = { "key Escape", "key Escape", "key Escape", "key Escape" };
    static readonly string[] firstDoor = { "tap firstGate", "drag firstDoorSpearLTarget -60 60", "drag firstDoorSpearRTarget 60 60", "wait 1" };
    static readonly string[] templeC = { "tap zoomRoad01", "tap zoomRoad02", "tap zoomTempleC", "drag templeCshield 972 0", "wait 1",
        "drag templeCSpearLTarget -60 60", "drag templeCSpearRTarget 60 60", "wait 1", "tap zoomTempleCinside", "tap zoomTempleCpuzzle",
        "drag shieldPuzzle01 -1458 0", "drag shieldPuzzle02 -972 0", "drag shieldPuzzle03 -486 0", "drag shieldPuzzle04 -1458 0",
        "drag shieldPuzzle05 -486 0", "wait 1", "tap templeBshieldPickUp" };
    /// <summary>
    /// Static fields initialise in text order, so back must stay declared above this and rope, or
    /// Concat and Skip would get null and throw.
    /// </summary>
    static readonly string[] shieldPlaced = back.Concat(new[] { "tap zoomTempleB", "press item0", "tap templeBshieldBase", "wait 1" }).ToArray();
    static readonly string[] templeB = { "drag templeBshieldPlaced 729 0", "wait 1", "drag templeBSpearLTarget 60 -60",
        "drag templeBshieldPlaced -486 0", "wait 1", "drag templeBSpearRTarget -60 -60", "wait 1",
        "tap zoomTempleBinside", "tap zoomTempleBleft", "drag handle00 0 -100", "drag handle01 0 -100", "drag handle00 0 200", "wait 1",
        "key Escape", "tap zoomTempleBright", "drag Wheel2 0 100", "drag Wheel1 -100 0", "drag Wheel2 0 100", "drag Wheel1 100 0",
        "drag Wheel2 0 100", "wait 2", "tap sword" };
    /// <summary>
    /// Skip(1) leaves three Escapes before walking to temple D and cutting the rope with the item
    /// in slot 1.
    /// </summary>
    static readonly string[] rope = back.Skip(1).Concat(new[] { "tap zoomRoad02", "tap zoomRoad03", "tap zoomTempleD", "press item1", "tap RopeCut_Target" }).ToArray();
    static readonly string[] portal = { "wait 1.5", "tap portalKeyPickUp", "tap note1", "tap zoomTempleDfloor", "tap RockMover", "tap note2",
        "tap note3Target", "wait 1.5", "tap note3", "key Escape", "key Escape", "tap zoomPortal", "press item2", "tap portalKeyTarget", "tap portal", "wait 3" };

    static void play(Host host, params string[][] stages)
    {
        foreach (string line in stages.SelectMany(s => s)) host.run(line);
    }

    /// <summary>
    /// A single string[] binds to this overload in its normal form and is wrapped as one stage; two
    /// or more lists go to the overload above.
    /// </summary>
    static void play(Host host, params string[] lines) { play(host, new[] { lines }); }

    static string[] open() { return LevelBase.openQuests.ToArray(); }

    [Fact]
    public void PlaysFromSlotFiveThroughTheTemplesToThePortal()
    {
        Host host = Setup.fromMenu(5);
        play(host, firstDoor, templeC);
        Assert.Same(LevelBase115.templeBshieldPickUp, CameraControls.inventory[0]);
        play(host, shieldPlaced, templeB, rope);
        Assert.Equal(new[] { "GetPortalKey-PlacePortalKey" }, open());
        play(host, portal);
        Assert.Equal("Menu", StandInHost.sceneName);
        Assert.Equal(1, PlayerSave.current.levelFinished[114]);
        Assert.Equal(7, PlayerSave.current.notesCollected[114]);
    }

    [Theory]
    [InlineData(false, 4, true, true)]
    [InlineData(false, 6, true, false)]
    [InlineData(false, 2, false, true)]
    [InlineData(false, 5, false, false)]
    [InlineData(true, 3, true, false)]
    [InlineData(true, 7, true, false)]
    [InlineData(true, 1, false, true)]
    [InlineData(true, 5, false, true)]
    [InlineData(true, 4, false, false)]
    public void ShieldStepsFreeTheRightSpears(bool templeB, int step, bool leftFree, bool rightFree)
    {
        Host host = Setup.level(115);
        play(host, firstDoor);
        string[] spears = { "drag templeCSpearLTarget -60 60", "drag templeCSpearRTarget 60 60" };
        string shield = "templeCshield";
        // Temple C stops after the first three templeC lines, at the shield before any drag;
        // temple B first needs all of templeC and the shield placed.
        if (templeB)
        {
            play(host, templeC, shieldPlaced);
            spears = new[] { "drag templeBSpearLTarget 60 -60", "drag templeBSpearRTarget -60 -60" };
            shield = "templeBshieldPlaced";
        }
        else play(host, templeC.Take(3).ToArray());
        // Each step is 243 units, so step 4 is templeC's 972 drag that frees both spears, and
        // templeB's 729 then -486 drags land on steps 3 and 1, the rows that free its left and
        // then its right spear.
        play(host, "drag " + shield + " " + step * 243 + " 0", "wait 1", spears[0], spears[1], "wait 1");
        Element left = templeB ? LevelBase115.templeBSpearL : LevelBase115.templeCSpearL;
        Element right = templeB ? LevelBase115.templeBSpearR : LevelBase115.templeCSpearR;
        // Spear current 1 means free and 0 held; the door is stamped only when both are free.
        Assert.Equal(leftFree ? 1 : 0, left.current);
        Assert.Equal(rightFree ? 1 : 0, right.current);
        Assert.Equal(leftFree && rightFree, LevelBase.wasStamped(templeB ? LevelBase115.templeBdoor : LevelBase115.templeCdoor));
    }

    [Fact]
    public void TheHandlesMoveTogetherAndOnlyBothOnAQuarterTurnOpenTheWheels()
    {
        Host host = Setup.level(115);
        // Nine templeB lines end in the left handle view before any handle is dragged.
        play(host, firstDoor, templeC, shieldPlaced, templeB.Take(9).ToArray());
        play(host, "drag handle00 0 -100", "wait 1");
        Assert.Equal(new[] { 1f, 0.75f }, new[] { LevelBase115.handle00.current, LevelBase115.handle01.current });
        Assert.False(LevelBase115.Wheel1.usable);
        // The drag of 200 takes both handles down by 0.75, from 1 and 0.75 to 0.25 and 0, and the
        // lock stays shut.
        play(host, "drag handle00 0 200", "wait 1");
        Assert.Equal(new[] { 0.25f, 0f }, new[] { LevelBase115.handle00.current, LevelBase115.handle01.current });
        Assert.False(LevelBase.wasStamped(LevelBase115.templeBLock));
    }

    [Fact]
    public void TheWheelsMustAlternateToLowerTheTravelerAndOpenTheSwordStand()
    {
        Host host = Setup.level(115);
        // Fifteen lines solve the handles and end in the wheel view before any wheel is turned.
        play(host, firstDoor, templeC, shieldPlaced, templeB.Take(15).ToArray());
        play(host, "drag Wheel1 -100 0", "drag Wheel2 0 -100", "wait 1");
        Assert.Equal(Vector3.zero, LevelBase115.Traveler.gameObject.transform.position);
        // Two turns of one wheel then two of the other move the traveler but leave the sword stand
        // shut; the full path alternates Wheel2 and Wheel1.
        play(host, "drag Wheel2 0 100", "drag Wheel2 0 100", "drag Wheel1 -100 0", "drag Wheel1 -100 0", "wait 1");
        Assert.Equal(new Vector3(1, -2.9f, 2.8f), LevelBase115.Traveler.gameObject.transform.position);
        Assert.False(LevelBase115.sword.usable);
    }

    [Fact]
    public void LeavingWhileTheRopeFallsContinuesWithTheKeyReleasedAndTheTravelerInPlace()
    {
        Host host = Setup.fromMenu(5);
        play(host, firstDoor, templeC, shieldPlaced, templeB, rope);
        // Six Escapes reach the menu right after the cut, while the rope is falling; the following
        // wait passes in the menu.
        play(host, back, back.Take(2).ToArray());
        Assert.Equal("Menu", StandInHost.sceneName);
        play(host, "wait 1", "press Level5", "press Continue", "wait 3");
        Assert.Equal("Level115", StandInHost.sceneName);
        Assert.True(LevelBase115.portalKeyPickUp.usable);
        Assert.Equal(new[] { "GetPortalKey-PlacePortalKey" }, open());
        Assert.Same(LevelBase115.sword, CameraControls.inventory[1]);
        Assert.Equal(new[] { 0.25f, 0.25f }, new[] { LevelBase115.handle00.current, LevelBase115.handle01.current });
        Assert.Equal(new Vector3(0, -12.1f, 0), LevelBase115.Traveler.gameObject.transform.position);
        // rope.Skip(3).Take(3) walks back to temple D without cutting the rope again, then the
        // portal list finishes the level.
        play(host, new[] { "tap firstGate", "tap zoomRoad01" }, rope.Skip(3).Take(3).ToArray(), portal);
        Assert.Equal(1, PlayerSave.current.levelFinished[114]);
    }
}
