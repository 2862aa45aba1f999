/*
 * Runs one puzzle level: `init` sets up its items, sounds, cameras, snap hotspots and tutorial
 * hints, and `processEvent` moves the level forward on tap, per-frame update and drag events.
 * Progress is a chain in which each step unlocks the next. Dragging the door open enables the
 * first zoom, pulling the handle frees the disc, and turning the disc to a snap point raises the
 * bridge. A button pattern then opens the portal door, and placing the key in slot 0 activates the
 * portal. Two static timestamps are the only state written by `save` and read back by `load`, in
 * the same order.
 */
using UnityEngine;
using System.IO;
using UnityEngine.UI;

public class Level111 : LevelBase111
{
    /// <summary>
    /// Target pattern for the buttons, by the same index as buttonList: 1 means pressed (commited
    /// above 0.9) and 0 means released (below 0.1). The loops index this array up to
    /// buttonList.Length, so buttonList must not have more than twelve entries.
    /// </summary>
    static readonly int[] buttonsCorrect = { 1, 1, 1, 0, 0, 0, 0, 0, 0, 1, 1, 1 };
    /// <summary>
    /// Second button pattern, checked the same way, which opens note3Door instead of the portal
    /// door.
    /// </summary>
    static readonly int[] buttonsCorrectNote = { 1, 1, 1, 1, 0, 1, 1, 0, 1, 1, 1, 1 };

    /// <summary>
    /// Built by regularHotspots in init; the handle snaps to hotspots1 and the disc to hotspots8.
    /// </summary>
    static Hotspot[] hotspots1, hotspots8;

    /// <summary>
    /// Reset to Time.time on every update while the item is absent, so Time.time minus this value
    /// is how long the item has been held, used to fade in the item hint.
    /// </summary>
    static float itemInInventoryTime = 0;
    /// <summary>
    /// Reset each update while slot 0 is not in use, so its age is how long the item has been
    /// selected, used to fade in the place-key hint.
    /// </summary>
    static float itemSelectedTime = 0;


    static string[] quests = new string[] {"OpenDoor", "PullHandle", "RaiseBridge", "SolveButtonsPuzzle", "GetPortalKey-PlacePortalKey"};

    enum Items
    {
        PortalKey
    }

    public Level111()
    {
    }

    /// <summary>
    /// Reads the two floats in the same order save writes them; changing either method alone breaks
    /// saved games.
    /// </summary>
    public static void load(BinaryReader reader)
    {
        itemInInventoryTime = reader.ReadSingle();
        itemSelectedTime = reader.ReadSingle();
    }

    public static void save(BinaryWriter writer)
    {
        writer.Write(itemInInventoryTime);
        writer.Write(itemSelectedTime);
    }

    public static void init()
    {
        initLevel();

        initQuests(quests, quests);

        camPuzzle2.cameraType = CameraType.LookX100;

        CameraControls.pushCamera(camMain);

        initItems(typeof(Items),
                  new ItemTransformOffset[] {
                      new ItemTransformOffset(0, 0, 0, -35, 40, -72, 7.5f)
                  },
                  new Element[] {
                      portalKeyPickUp
                  });

        // Stays hidden until the key is placed in processEvent, together with portalEnergy and the
        // particles.
        portalKeyPlaced.visible = false;

        // The particle effect is parented under portalEnergy at zero local offset, turned 90
        // degrees about X, and kept inactive until the key is placed.
        portalParticles = (GameObject)Object.Instantiate(Resources.Load("PortalParticlesF4"));
        portalParticles.transform.parent = portalEnergy.gameObject.transform;
        portalParticles.transform.localPosition = Vector3.zero;
        portalParticles.transform.localEulerAngles = 90 * Vector3.right;

        portalParticles.SetActive(false);

        portalEnergy.visible = false;

        // These start locked and are enabled by progress: zoomPuzzle1 when the door opens,
        // zoomPuzzle2 when the bridge rises, zoomDoor2 when a button pattern matches, and the
        // portal when the key is placed.
        portal.usable = false;
        zoomPuzzle1.usable = false;
        zoomPuzzle2.usable = false;
        zoomDoor2.usable = false;

        portal.soundLoop = new Sound(AudioLib.portalAmbience, true, 50, 70);
        portalEnergy.soundActivate = new Sound(AudioLib.portalOpen, false, 50, 70);
        firstDoor.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 50, 70);
        note3Door.soundSlide = new Sound(AudioLib.rockSlide_04_F3, false, 50, 70);

        handle.soundSlide = new Sound(AudioLib.lever, true, 50, 70, 0.6f);
        disc.soundSlide = new Sound(AudioLib.gear, true, 50, 70, 0.6f);
        Bridge.soundSlide = new Sound(AudioLib.hugeStoneSlide, true, 1000, 1000, 0.6f);
        portalDoor.soundSlide = new Sound(AudioLib.rockSlide_05_F3, false, 1000, 1000);
        puzzle1Pillar.soundSlide = new Sound(AudioLib.stoneSlide, true, 50, 70, 0.6f);

        for (int i = 0; i < buttonList.Length; i++)
            buttonList[i].soundActivate = new Sound(AudioLib.stoneClick, false, 50, 70);

        initMovementSounds(new CameraPairSound(null, camMain, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
                           new CameraPairSound(camMain, camDoor1, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
                           new CameraPairSound(camDoor1, camPuzzle1, new Sound(AudioLib.footstepsLeaves, true, 50, 70)),
                           new CameraPairSound(camPuzzle1, camPuzzle2, new Sound(AudioLib.footstepsStone, true, 50, 70)),
                           new CameraPairSound(camPuzzle2, camPuzzle2L, new Sound(AudioLib.footstepsStone, true, 50, 70)),
                           new CameraPairSound(camPuzzle2, camPuzzle2R, new Sound(AudioLib.footstepsStone, true, 50, 70)),
                           new CameraPairSound(camPuzzle2, camDoor2, new Sound(AudioLib.footstepsStone, true, 50, 70)),
                           new CameraPairSound(camDoor2, camPortal, new Sound(AudioLib.footstepsStone, true, 50, 70)),
                           new CameraPairSound(camPortal, camThroughPortal, new Sound(AudioLib.footstepsStone, true, 50, 70)));

        // Cleared here so a fresh start does not inherit the timestamps of an earlier session.
        itemInInventoryTime = 0;
        itemSelectedTime = 0;

        hotspots1 = regularHotspots(1);
        hotspots8 = regularHotspots(8);

        // The disc stays locked until the handle is pulled past 0.9, and starts at 0.1 rather than
        // at either snap value, 0 or 0.5, that raises the bridge.
        disc.usable = false;
        stateSet(disc, 0.1f, true);

        for (int i = 0; i < buttonList.Length; i++)
            buttonList[i].animateMaterialTo = 1;

        CameraControls.setElementAxis(disc, Vector3.up);

        InGameUI.tutorialDragDown.gameObject.SetActive(true);
        // Flips the drag-down hint 180 degrees about X before it is used over the door handle.
        InGameUI.tutorialDragDown.gameObject.transform.Rotate(180, 0, 0);
        InGameUI.tutorialDragRight.gameObject.SetActive(true);
        InGameUI.tutorialItem.gameObject.SetActive(true);
        InGameUI.tutorialPlaceKey.gameObject.SetActive(true);

        note3.usable = false;
    }

    public static void processEvent(InteractionEventType type)
    {
        // A tap on a focused zoom element pushes its camera, some with extra cameras passed along.
        if (type == InteractionEventType.Up)
        {
            if (zoomDoor1.focused)
                CameraControls.pushCamera(camDoor1);
            if (zoomDoor2.focused)
                CameraControls.pushCamera(camDoor2, camBridge3);
            if (zoomPuzzle1.focused)
                CameraControls.pushCamera(camPuzzle1);
            if (zoomPuzzle2.focused)
                CameraControls.pushCamera(camPuzzle2, camBridge, camBridge2);
            if (zoomPuzzle2R.focused)
                CameraControls.pushCamera(camPuzzle2R);
            if (zoomPuzzle2L.focused)
                CameraControls.pushCamera(camPuzzle2L);
            if (zoomPortal.focused)
                CameraControls.pushCamera(camPortal);
            if (portalKeyPickUp.focused)
                CameraControls.takeItem(Items.PortalKey, true);

            // The key counts as placed only while slot 0 is in use, the target is hit, and the key
            // has not been placed before, so this block runs once.
            if (usingItem(0) && portalKeyTarget.hit && !wasStamped(portalKeyPlaced))
            {
                stampNow(portalKeyPlaced, 1, 0);
                portal.usable = true;
                portalKeyTarget.usable = false;

                CameraControls.removeUsedItem();
                portalKeyPlaced.visible = true;
                portalEnergy.visible = true;

                if (portalParticles)
                    portalParticles.SetActive(true);

                solveQuest("GetPortalKey-PlacePortalKey");
            }

            // Toggles a tapped button: below 0.5 it is stamped toward 4, otherwise toward -4, so a
            // button at 0 goes to 4 and one at 1 goes to -4.
            for (int i = 0; i < buttonList.Length; i++)
            {
                if (buttonList[i].focused)
                    stampNow(buttonList[i], buttonList[i].current < 0.5f ? 4 : -4, 0);
            }
        }
        else if (type == InteractionEventType.Update)
        {
            // Focusing the usable portal ends the level through camThroughPortal and mutes its
            // ambience loop.
            if (portal.focused)
            {
                CameraControls.finishLevel(camThroughPortal);
                portal.soundLoop.source.mute = true;
            }

            // oval components
            if (!handle.focused)
                moveTowardsHotspot(handle, pickHotspot(handle, hotspots1), Time.deltaTime * 0.5f);
            // Once the handle passes 0.9 the pillar is stamped, the disc is unlocked and an action
            // camera is shown. The wasStamped check stops this from running again.
            if (handle.current > 0.9f && !wasStamped(puzzle1Pillar))
            {
                stampNow(puzzle1Pillar, 1, 0.5f);

                disc.usable = true;

                CameraControls.showActionCamera(CameraControls.getCurrentCamera(), 1, 0, 0.5f);

                solveQuest("PullHandle");

                InGameUI.tutorialDragRight.gameObject.SetActive(false);
            }

            // steering wheel components
            if (!disc.focused && !wasStamped(Bridge))
            {
                // While the disc is released it drifts toward its chosen hotspot. When its
                // committed value is near 0 or 0.5, the pillar is stamped back with -1 and the
                // bridge is raised, and the disc is locked again.
                moveTowardsHotspot(disc, pickHotspot(disc, hotspots8), Time.deltaTime * 0.5f);

                if (closeEnough(disc.commited, 0) || closeEnough(disc.commited, 0.5f))
                {
                    stampNow(puzzle1Pillar, -1, 0.5f);
                    stampNow(Bridge, 0.5f, 0.5f);

                    disc.usable = false;

                    zoomPuzzle2.usable = true;

                    CameraControls.showActionCamera(CameraControls.getCurrentCamera(), 2, 0, 0.5f);

                    solveQuest("RaiseBridge");
                }
            }

            // Puzzle #1
            bool correct = true;
            // Only values below 0.1 or above 0.9 can fail the pattern. For example, a button with
            // pattern 1 fails at 0.05, and any button between 0.1 and 0.9 fails neither test.
            for (int i = 0; i < buttonList.Length; i++)
            {
                if (buttonList[i].commited < 0.1f && buttonsCorrect[i] == 1 ||
                    buttonList[i].commited > 0.9f && buttonsCorrect[i] == 0)
                {
                    correct = false;
                    break;
                }
            }

            // The same check with every button flipped, so the exact inverse of the pattern is
            // accepted as well.
            bool correctInverse = true;
            for (int i = 0; i < buttonList.Length; i++)
            {
                if (buttonList[i].commited < 0.1f && buttonsCorrect[i] == 0 ||
                    buttonList[i].commited > 0.9f && buttonsCorrect[i] == 1)
                {
                    correctInverse = false;
                    break;
                }
            }

            // Either match opens the portal door once, enables zoomDoor2 and plays a cinematic
            // camera.
            if (correct || correctInverse)
            {
                if (!wasStamped(portalDoor))
                {
                    stampNow(portalDoor, 1, 1);

                    zoomDoor2.usable = true;

                    CameraControls.showActionCamera(camPuzzle2RCinema, 1.5f, 0.5f, 0.5f);
                    solveQuest("SolveButtonsPuzzle");
                }
            }

            // Puzzle #2
            bool correctNote = true;
            // The note pattern and its inverse work like the first puzzle, but only open note3Door
            // and make note3 usable.
            for (int i = 0; i < buttonList.Length; i++)
            {
                if (buttonList[i].commited < 0.1f && buttonsCorrectNote[i] == 1 ||
                    buttonList[i].commited > 0.9f && buttonsCorrectNote[i] == 0)
                {
                    correctNote = false;
                    break;
                }
            }

            bool correctNoteInverse = true;
            for (int i = 0; i < buttonList.Length; i++)
            {
                if (buttonList[i].commited < 0.1f && buttonsCorrectNote[i] == 0 ||
                    buttonList[i].commited > 0.9f && buttonsCorrectNote[i] == 1)
                {
                    correctNoteInverse = false;
                    break;
                }
            }

            if (correctNote || correctNoteInverse)
            {
                if (!wasStamped(note3Door))
                {
                    stampNow(note3Door, 1, 0.5f);

                    note3.usable = true;
                }
            }

            // Reads the top of the camera stack, which init fills by pushing camMain, so the stack
            // is not empty here.
            CameraControls.EscapeCamera backCamera = CameraControls.cameraStack[CameraControls.cameraStack.Count - 1];
            bool scamDoor1 = backCamera.reference == camDoor1;
            bool scamPuzzle1 = backCamera.reference == camPuzzle1;
            bool scamPortal = backCamera.reference == camPortal;

            // Fades the drag-right hint in from 0.25 s to 0.75 s after arriving at camPuzzle1,
            // scaled by how far the handle still has to go. For example, at 0.5 s with the handle
            // at 0.2, this gives 0.5 × 0.8 = 0.4.
            float tutDragRight = (selectedHotspot(handle, hotspots1) != 1 && scamPuzzle1 ? Mathf.Clamp01((Time.time - backCamera.timestamp) * 2 - 0.5f) : 0) * Mathf.Clamp01(1 - handle.current);

            // The drag-down hint fades as the door opens: opacity 1 − 1.4 × current, which reaches
            // 0 at about 0.71.
            animateTutorialObject(InGameUI.tutorialDragDown, handleDoor.gameObject.transform.position + new Vector3(0, 2), new Vector2(0, 4), scamDoor1 ? Mathf.Clamp01(1-firstDoor.current*1.4f) : 0);
            animateTutorialObject(InGameUI.tutorialDragRight, handle.gameObject.transform.position + new Vector3(2, 6.35f), new Vector2(-4, 0), tutDragRight);
            // The place-key hint scales in over 0.2 s once the key is selected while at camPortal.
            animateTutorialObjectScale(InGameUI.tutorialPlaceKey, portalKeyTarget.gameObject.transform.position + new Vector3(0, -0.25f, 0), scamPortal && usingItem(0) ? Mathf.Clamp01((Time.time - itemSelectedTime) * 5) : 0);

            if (CameraControls.inventory[0] == null)
                itemInInventoryTime = Time.time;
            if (!usingItem(0))
                itemSelectedTime = Time.time;

            // The item hint pulses with sin(6t) and fades in over its first second, because
            // Mathf.Lerp clamps its weight to 0–1.
            if (CameraControls.inventory[0] == null || usingItem(0))
                InGameUI.tutorialItem.color = new Color(1, 1, 1, 0);
            else
                InGameUI.tutorialItem.color = new Color(1, 1, 1, Mathf.Lerp(0, 0.5f + 0.5f * Mathf.Sin(Time.time * 6), (Time.time - itemInInventoryTime) * 1));
        }
        else if (type == InteractionEventType.DragEnd || type == InteractionEventType.Drag)
        {
            // DragEnd commits the drag offset, while plain Drag events only preview it.
            bool final = type == InteractionEventType.DragEnd;

            if (handleDoor.focused)
            {
                // An upward drag on screen opens the door, scaled by 0.4.
                stateOffset(firstDoor, -CameraControls.difference.y * 0.4f, final);

                // stampNow runs only after the door is more than 0.45 open; its result gates the
                // unlock.
                if (firstDoor.commited > 0.45f && stampNow(firstDoor, 1, 0))
                {
                    handleDoor.usable = false;
                    zoomPuzzle1.usable = true;

                    solveQuest("OpenDoor");

                    InGameUI.tutorialDragDown.gameObject.SetActive(false);
                }
            }

            // Horizontal drags move the handle only until the pillar has been stamped.
            if (handle.focused && !wasStamped(puzzle1Pillar))
                stateOffset(handle, -CameraControls.difference.x * 1.4f, final);

            // The disc rotates about the up axis set in init, until the bridge is raised.
            if (disc.focused && !wasStamped(Bridge))
                dragRotate(type, disc, wall: true);
        }
    }
}
