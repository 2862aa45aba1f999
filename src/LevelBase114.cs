/*
 * Binds one level's scene objects to static fields so other code can reach them by name instead of
 * looking them up again. initLevel fills every single-object field with the value
 * CameraControls.registerElement returns for a name string, then builds the array fields from
 * those values. Names with dots, such as "PuzzleWallL_1.ResetMain.ResetTile1_49", repeat a chain
 * whose shorter prefixes are each registered on their own earlier lines, so a parent always gets
 * its field before its children. Because the arrays are built from the fields, initLevel has to
 * run before any field or list is read, and the single fields must be set before the arrays are
 * made.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Purchasing;


/// <summary>
/// Holds only static state, so there is one shared set of these fields for the whole program, not
/// one per instance. Nothing here reads the fields; they are written by initLevel and read
/// elsewhere. The fields and the registration calls are declared in matching order, which keeps a
/// new object easy to add in both places.
/// </summary>
public class LevelBase114 : LevelBase
{

    /// <summary>
    /// Like every field below, this stays null until initLevel runs. It is also the only entry of
    /// viaStairsRList, so code that walks that list sees this same value.
    /// </summary>
    public static Element viaStairsR1;

    public static Element viaStairsL1;

    public static Element PortalNote;

    public static Element camViaPool0;

    public static Element camViaNote;

    /// <summary>
    /// This and the next three fields form one chain: rockNote2alt and rockNote2 are registered
    /// under "note2RubbleTarget", and note2 sits one level deeper, under rockNote2. note2 is also
    /// the middle entry of noteList.
    /// </summary>
    public static Element camNote;

    public static Element note2RubbleTarget;

    public static Element rockNote2alt;

    /// <summary>
    /// Only this one of the two rock fields goes into rockNoteList; rockNote2alt is reachable
    /// through its own field only.
    /// </summary>
    public static Element rockNote2;

    public static Element note2;

    public static Element pathMirror;

    /// <summary>
    /// The nine platform fields are declared in a mixed order (2, 5, 8, 7, 4, 1, 0, 3, 6).
    /// UGMPlatform_List puts them back in numeric order, so index 0 holds UGMPlatform_0 and index 8
    /// holds UGMPlatform_8.
    /// </summary>
    public static Element UGMPlatform_2;

    public static Element UGMPlatform_5;

    public static Element UGMPlatform_8;

    public static Element UGMPlatform_7;

    public static Element UGMPlatform_4;

    public static Element UGMPlatform_1;

    public static Element UGMPlatform_0;

    public static Element UGMPlatform_3;

    public static Element UGMPlatform_6;

    /// <summary>
    /// The boulder fields come in pairs per group: Boulder1_List holds Boulder1_0 then Boulder1_1,
    /// and Boulder2_List holds Boulder2_0 then Boulder2_1. Index 0 of each list is the "_0" object,
    /// even though Boulder2_1 and Boulder1_0 are declared first.
    /// </summary>
    public static Element Boulder2_1;

    public static Element Boulder1_0;

    public static Element camMagnetCinema;

    public static Element camViaPool3;

    public static Element StairsZoom;

    public static Element Entrance;

    public static Element Crossroad;

    /// <summary>
    /// The three left and three right stair fields are gathered into StairsLList and StairsRList,
    /// where index 0 is the "1" object. For example, StairsRList[2] is StairsR3, even though
    /// StairsR3 is declared before StairsR2 and StairsR1.
    /// </summary>
    public static Element StairsL1;

    public static Element StairsL2;

    public static Element StairsL3;

    public static Element StairsR3;

    public static Element StairsR2;

    public static Element StairsR1;

    public static Element camCrossroad;

    public static Element Circle;

    /// <summary>
    /// Root of the third right-hand wall. Everything from MagnetPuzzle3 down to portalKeyPickUp is
    /// registered with a name that starts "PuzzleWallR_3.", so these fields are children or
    /// grandchildren of this one.
    /// </summary>
    public static Element PuzzleWallR_3;

    public static Element MagnetPuzzle3;

    public static Element Magnet03_6;

    public static Element Magnet03_2;

    public static Element Magnet03_3;

    /// <summary>
    /// The only "MagnetEnd3" object; it lives in its own one-entry list, MagnetEnd3_List, not in
    /// MagnetEndList, which holds the ends of the first two right walls.
    /// </summary>
    public static Element MagnetEnd3_2;

    public static Element Magnet03_7;

    public static Element Magnet03_4;

    /// <summary>
    /// The eight Magnet03 fields are declared out of order; Magnet03_List lists them from
    /// Magnet03_0 to Magnet03_7, so the list index equals the suffix.
    /// </summary>
    public static Element Magnet03_0;

    public static Element Magnet03_1;

    public static Element MagnetCage3;

    public static Element Magnet03_5;

    /// <summary>
    /// BaseHolder hangs directly under PuzzleWallR_3, not under MagnetPuzzle3. KeyPortalBase and
    /// portalKeyPickUp are both one level below it, side by side.
    /// </summary>
    public static Element BaseHolder;

    public static Element KeyPortalBase;

    public static Element portalKeyPickUp;

    /// <summary>
    /// Root of the second right-hand wall, with MagnetPuzzle2 under it and the Magnet2 objects,
    /// MagnetCage2 and MagnetEnd2 one level further down.
    /// </summary>
    public static Element PuzzleWallR_2;

    public static Element MagnetPuzzle2;

    public static Element Magnet2_4;

    public static Element Magnet2_2;

    public static Element Magnet2_1;

    public static Element Magnet2_5;

    public static Element Magnet2_3;

    public static Element MagnetCage2;

    /// <summary>
    /// Index 1 of MagnetEndList; index 0 is MagnetEnd1 from the first right wall.
    /// </summary>
    public static Element MagnetEnd2;

    public static Element Magnet2_6;

    public static Element Magnet2_7;

    public static Element Magnet2_0;

    /// <summary>
    /// Root of the first right-hand wall. Under its MagnetPuzzle1 sit six Magnet1 objects, four
    /// MagnetGrid1 objects, MagnetEnd1 and MagnetCage1.
    /// </summary>
    public static Element PuzzleWallR_1;

    public static Element MagnetPuzzle1;

    public static Element Magnet1_3;

    public static Element Magnet1_2;

    public static Element Magnet1_1;

    /// <summary>
    /// MagnetGrid1_List holds these four in numeric order, so MagnetGrid1_List[1] is this field
    /// even though MagnetGrid1_0 is declared after it.
    /// </summary>
    public static Element MagnetGrid1_1;

    public static Element MagnetGrid1_0;

    public static Element MagnetGrid1_2;

    public static Element MagnetGrid1_3;

    public static Element Magnet1_4;

    public static Element Magnet1_5;

    public static Element MagnetEnd1;

    public static Element MagnetCage1;

    public static Element Magnet1_0;

    public static Element PortalTemple;

    public static Element Garden;

    public static Element camViaStairsMain;

    public static Element StairsMain;

    /// <summary>
    /// Six of the nine pillars are top-level names here. MagnetPillar_4, _5 and _7 are declared
    /// later, next to the floater each one parents. MagnetPillar_List joins all nine in numeric
    /// order.
    /// </summary>
    public static Element MagnetPillar_2;

    public static Element MagnetPillar_8;

    public static Element MagnetPillar_6;

    public static Element MagnetPillar_9;

    public static Element MagnetPillar_3;

    public static Element MagnetPillar_1;

    /// <summary>
    /// Top of a three-level chain: MagnetBase is registered under "PoolColumn_02", and MagnetPickUp
    /// under "PoolColumn_02.MagnetBase". This column is also the only entry of PoolColumn_List.
    /// </summary>
    public static Element PoolColumn_02;

    public static Element MagnetBase;

    public static Element MagnetPickUp;

    public static Element Rock01cZoom;

    public static Element Rock01bZoom;

    public static Element camUGDown;

    public static Element Rock02Zoom;

    public static Element camUGRock02;

    public static Element camUGRock01;

    public static Element Rock01aZoom;

    public static Element Boulder2_0;

    public static Element Boulder1_1;

    public static Element Cube;

    public static Element FloorShard;

    public static Element KeyMagnetBase;

    /// <summary>
    /// keyPlacedTarget is registered under "KeyMagnetBase", and keyPlaced one level below it, under
    /// "KeyMagnetBase.keyPlacedTarget".
    /// </summary>
    public static Element keyPlacedTarget;

    public static Element keyPlaced;

    public static Element GroveMagnetHandle;

    /// <summary>
    /// MagnetSliderBase parents three registered children: MagnetSliderTarget, which in turn
    /// parents MagnetPlaced, and the two gears.
    /// </summary>
    public static Element MagnetSliderBase;

    public static Element MagnetSliderTarget;

    public static Element MagnetPlaced;

    /// <summary>
    /// GearList orders the gears by number, so GearList[0] is Gear1 and GearList[1] is Gear2, the
    /// reverse of their declaration and registration order.
    /// </summary>
    public static Element Gear2;

    public static Element Gear1;

    /// <summary>
    /// These four columns and Column_08, declared further down, make up Column_List. Sorted by
    /// suffix it reads 08, 16, 17, 18, 19, so Column_List[0] is Column_08 and Column_List[4] is
    /// Column_19.
    /// </summary>
    public static Element Column_18;

    public static Element Column_19;

    public static Element Column_16;

    public static Element Column_17;

    public static Element Underground;

    public static Element UndergroundPanel;

    public static Element camUGPanel;

    /// <summary>
    /// Parent of the stone icons, the nine MIconTarget objects and the six MagnetIcon objects
    /// registered with names starting "MagnetMovePanel.".
    /// </summary>
    public static Element MagnetMovePanel;

    public static Element StoneIcon2;

    public static Element StoneIcon1;

    public static Element MIconTarget_9;

    public static Element MIconTarget_8;

    /// <summary>
    /// MagnetIcon_1, _2, _3, _6, _8 and _9 sit directly under MagnetMovePanel and make up
    /// MagnetIcon_List. The list index is not the suffix: MagnetIcon_List[3] is MagnetIcon_6 and
    /// MagnetIcon_List[5] is MagnetIcon_9.
    /// </summary>
    public static Element MagnetIcon_1;

    public static Element MagnetIcon_2;

    public static Element MagnetIcon_3;

    public static Element MIconTarget_3;

    public static Element MagnetIcon_6;

    public static Element MIconTarget_6;

    public static Element MagnetIcon_9;

    public static Element MagnetIcon_8;

    public static Element MIconTarget_5;

    /// <summary>
    /// MagnetIcon_L, _M and _H are registered one level deeper than the other icons, under
    /// MIconTarget_5, _7 and _4. None of the three is in MagnetIcon_List; they are reached through
    /// their own fields or through their targets.
    /// </summary>
    public static Element MagnetIcon_L;

    public static Element MIconTarget_7;

    public static Element MagnetIcon_M;

    public static Element MIconTarget_4;

    public static Element MagnetIcon_H;

    public static Element MIconTarget_2;

    /// <summary>
    /// MIconTarget_List orders the nine targets from MIconTarget_1 to MIconTarget_9, so index i
    /// holds target i+1. For example, MIconTarget_List[4] is MIconTarget_5, the target that parents
    /// MagnetIcon_L.
    /// </summary>
    public static Element MIconTarget_1;

    public static Element camUGStart;

    public static Element camMagnet02;

    public static Element camViaPool2;

    public static Element PortalZoom;

    public static Element GroveEnter;

    public static Element BigMagnet;

    public static Element GroveLever;

    public static Element MagnetMovePlatform;

    /// <summary>
    /// Each of these three pillars parents one floater: MagnetPillar_7 holds MagnetFloater_M,
    /// MagnetPillar_5 holds MagnetFloater_L, and MagnetPillar_4 holds MagnetFloater_H. In
    /// MagnetPillar_List they sit at indexes 6, 4 and 3.
    /// </summary>
    public static Element MagnetPillar_7;

    public static Element MagnetFloater_M;

    public static Element MagnetPillar_5;

    public static Element MagnetFloater_L;

    public static Element MagnetPillar_4;

    public static Element MagnetFloater_H;

    /// <summary>
    /// The six stair camera fields are split into camStairsLList and camStairsRList, each ordered
    /// 1, 2, 3, so camStairsLList[0] is camStairsL1 even though camStairsL3 is declared first.
    /// </summary>
    public static Element camStairsL3;

    public static Element camStairsL2;

    public static Element camStairsL1;

    public static Element camStairsR3;

    public static Element camStairsR2;

    public static Element camStairsR1;

    public static Element camViaPool1;

    public static Element camGrove03;

    public static Element camGrove02;

    public static Element camPortal;

    public static Element camUGEnter;

    public static Element PortalStairs;

    public static Element camGrove01;

    public static Element camStairs;

    public static Element camEntrance;

    public static Element camMagnet01;

    /// <summary>
    /// The lowest-numbered entry of Column_List, which puts it at index 0 ahead of Column_16 to
    /// Column_19.
    /// </summary>
    public static Element Column_08;

    public static Element Arhitecture;

    public static Element PickAxePickUp;

    public static Element GrovePlatoe;

    public static Element GroveGate;

    /// <summary>
    /// BigMagnetBase is the top of a three-level chain: MagnetBig is registered under it, and
    /// BigBlock under "BigMagnetBase.MagnetBig".
    /// </summary>
    public static Element BigMagnetBase;

    public static Element MagnetBig;

    public static Element BigBlock;

    public static Element GroundedCube;

    public static Element BigMagnetStairs;

    public static Element PortalPlatform;

    public static Element Stairs;

    /// <summary>
    /// Root of the first left-hand wall. Its ResetMain holds 49 ResetTile1 children, and its
    /// PanelL1 holds the arrow objects and the two button frames.
    /// </summary>
    public static Element PuzzleWallL_1;

    /// <summary>
    /// ResetMain has no number, unlike ResetMain2 and ResetMain3, and it is not in ResetMainList.
    /// That list holds only the second and third walls' reset parents.
    /// </summary>
    public static Element ResetMain;

    /// <summary>
    /// The ResetTile1 fields are declared in short runs whose order goes up in some places and down
    /// in others (49, 48, 47, then 43 to 46, and so on). ResetTile1_List sorts them from 01 to 49,
    /// so code that needs tile n should use index n-1.
    /// </summary>
    public static Element ResetTile1_49;

    public static Element ResetTile1_48;

    public static Element ResetTile1_47;

    public static Element ResetTile1_43;

    public static Element ResetTile1_44;

    public static Element ResetTile1_45;

    public static Element ResetTile1_46;

    public static Element ResetTile1_39;

    public static Element ResetTile1_38;

    public static Element ResetTile1_37;

    public static Element ResetTile1_36;

    public static Element ResetTile1_40;

    public static Element ResetTile1_41;

    public static Element ResetTile1_42;

    public static Element ResetTile1_35;

    public static Element ResetTile1_34;

    public static Element ResetTile1_33;

    public static Element ResetTile1_29;

    public static Element ResetTile1_30;

    public static Element ResetTile1_31;

    public static Element ResetTile1_32;

    public static Element ResetTile1_25;

    public static Element ResetTile1_24;

    public static Element ResetTile1_23;

    public static Element ResetTile1_22;

    public static Element ResetTile1_26;

    public static Element ResetTile1_27;

    public static Element ResetTile1_28;

    public static Element ResetTile1_21;

    public static Element ResetTile1_20;

    public static Element ResetTile1_19;

    public static Element ResetTile1_15;

    public static Element ResetTile1_16;

    public static Element ResetTile1_17;

    public static Element ResetTile1_18;

    public static Element ResetTile1_11;

    public static Element ResetTile1_10;

    public static Element ResetTile1_09;

    public static Element ResetTile1_08;

    public static Element ResetTile1_12;

    public static Element ResetTile1_13;

    public static Element ResetTile1_14;

    public static Element ResetTile1_07;

    public static Element ResetTile1_06;

    public static Element ResetTile1_05;

    public static Element ResetTile1_01;

    public static Element ResetTile1_02;

    public static Element ResetTile1_03;

    public static Element ResetTile1_04;

    /// <summary>
    /// PanelL1 is a child of PuzzleWallL_1 and a sibling of ResetMain. It is index 0 of PanelLList.
    /// </summary>
    public static Element PanelL1;

    public static Element ArrowGrid1_2;

    public static Element ArrowGrid1_3;

    public static Element ArrowGrid1_1;

    public static Element ArrowGrid1_0;

    public static Element ArrowSet1_1;

    public static Element ArrowSet1_0;

    /// <summary>
    /// Frame of CubeButton1. It has no number and is not in CubeButtonFrameList, which starts at
    /// CubeButtonFrame2. CircleButtonFrame below follows the same pattern for
    /// CircleButtonFrameList.
    /// </summary>
    public static Element CubeButtonFrame;

    public static Element CubeButton1;

    public static Element CircleButtonFrame;

    public static Element CircleButton1;

    /// <summary>
    /// Root of the second left-hand wall. It has the same layout as the first: ResetMain2 with 49
    /// ResetTile2 children, then PanelL2 with arrows and two button frames.
    /// </summary>
    public static Element PuzzleWallL_2;

    /// <summary>
    /// Index 0 of ResetMainList, because ResetMain from the first wall is not part of that list.
    /// </summary>
    public static Element ResetMain2;

    public static Element ResetTile2_04;

    public static Element ResetTile2_03;

    public static Element ResetTile2_02;

    public static Element ResetTile2_01;

    public static Element ResetTile2_05;

    public static Element ResetTile2_06;

    public static Element ResetTile2_07;

    public static Element ResetTile2_14;

    public static Element ResetTile2_13;

    public static Element ResetTile2_12;

    public static Element ResetTile2_08;

    public static Element ResetTile2_09;

    public static Element ResetTile2_10;

    public static Element ResetTile2_11;

    public static Element ResetTile2_18;

    public static Element ResetTile2_17;

    public static Element ResetTile2_16;

    public static Element ResetTile2_15;

    public static Element ResetTile2_19;

    public static Element ResetTile2_20;

    public static Element ResetTile2_21;

    public static Element ResetTile2_28;

    public static Element ResetTile2_27;

    public static Element ResetTile2_26;

    public static Element ResetTile2_22;

    public static Element ResetTile2_23;

    public static Element ResetTile2_24;

    public static Element ResetTile2_25;

    public static Element ResetTile2_32;

    public static Element ResetTile2_31;

    public static Element ResetTile2_30;

    public static Element ResetTile2_29;

    public static Element ResetTile2_33;

    public static Element ResetTile2_34;

    public static Element ResetTile2_35;

    public static Element ResetTile2_42;

    public static Element ResetTile2_41;

    public static Element ResetTile2_40;

    public static Element ResetTile2_36;

    public static Element ResetTile2_37;

    public static Element ResetTile2_38;

    public static Element ResetTile2_39;

    public static Element ResetTile2_46;

    public static Element ResetTile2_45;

    public static Element ResetTile2_44;

    public static Element ResetTile2_43;

    public static Element ResetTile2_47;

    public static Element ResetTile2_48;

    public static Element ResetTile2_49;

    public static Element PanelL2;

    public static Element ArrowGrid2_8;

    public static Element ArrowGrid2_7;

    public static Element ArrowGrid2_6;

    public static Element ArrowGrid2_3;

    public static Element ArrowGrid2_4;

    public static Element ArrowGrid2_5;

    public static Element ArrowGrid2_2;

    public static Element ArrowGrid2_1;

    public static Element ArrowGrid2_0;

    public static Element ArrowSet2_0;

    public static Element CircleButtonFrame2;

    public static Element CircleButton2;

    public static Element CubeButtonFrame2;

    public static Element CubeButton2;

    public static Element ArrowSet2_1;

    public static Element ArrowSet2_2;

    /// <summary>
    /// Root of the third left-hand wall. Besides ResetMain3 and PanelL3, it also holds
    /// BaseKeyHolder, which leads down to keyBase and keyPickUp.
    /// </summary>
    public static Element PuzzleWallL_3;

    public static Element ResetMain3;

    public static Element ResetTile3_49;

    public static Element ResetTile3_48;

    public static Element ResetTile3_47;

    public static Element ResetTile3_43;

    public static Element ResetTile3_44;

    public static Element ResetTile3_45;

    public static Element ResetTile3_46;

    public static Element ResetTile3_39;

    public static Element ResetTile3_38;

    public static Element ResetTile3_37;

    public static Element ResetTile3_36;

    public static Element ResetTile3_40;

    public static Element ResetTile3_41;

    public static Element ResetTile3_42;

    public static Element ResetTile3_35;

    public static Element ResetTile3_34;

    public static Element ResetTile3_33;

    public static Element ResetTile3_29;

    public static Element ResetTile3_30;

    public static Element ResetTile3_31;

    public static Element ResetTile3_32;

    public static Element ResetTile3_25;

    public static Element ResetTile3_24;

    public static Element ResetTile3_23;

    public static Element ResetTile3_22;

    public static Element ResetTile3_26;

    public static Element ResetTile3_27;

    public static Element ResetTile3_28;

    public static Element ResetTile3_21;

    public static Element ResetTile3_20;

    public static Element ResetTile3_19;

    public static Element ResetTile3_15;

    public static Element ResetTile3_16;

    public static Element ResetTile3_17;

    public static Element ResetTile3_18;

    public static Element ResetTile3_11;

    public static Element ResetTile3_10;

    public static Element ResetTile3_09;

    public static Element ResetTile3_08;

    public static Element ResetTile3_12;

    public static Element ResetTile3_13;

    public static Element ResetTile3_14;

    public static Element ResetTile3_07;

    public static Element ResetTile3_06;

    public static Element ResetTile3_05;

    public static Element ResetTile3_01;

    public static Element ResetTile3_02;

    public static Element ResetTile3_03;

    public static Element ResetTile3_04;

    public static Element PanelL3;

    /// <summary>
    /// The third wall's arrow grid uses two-digit suffixes from 00 to 15. ArrowGrid3_List lists all
    /// 16 in that order, so ArrowGrid3_List[i] is ArrowGrid3_ with i as a two-digit number, for
    /// example index 7 gives ArrowGrid3_07.
    /// </summary>
    public static Element ArrowGrid3_07;

    public static Element ArrowGrid3_15;

    public static Element ArrowGrid3_11;

    public static Element ArrowGrid3_03;

    public static Element ArrowGrid3_02;

    public static Element ArrowGrid3_10;

    public static Element ArrowGrid3_14;

    public static Element ArrowGrid3_13;

    public static Element ArrowGrid3_09;

    public static Element ArrowGrid3_05;

    public static Element ArrowGrid3_04;

    public static Element ArrowGrid3_08;

    public static Element ArrowGrid3_12;

    public static Element ArrowGrid3_06;

    public static Element ArrowGrid3_01;

    public static Element ArrowGrid3_00;

    public static Element ArrowSet3_3;

    public static Element ArrowSet3_2;

    public static Element ArrowSet3_1;

    public static Element CubeButtonFrame3;

    public static Element CubeButton3;

    public static Element CircleButtonFrame3;

    public static Element CircleButton3;

    public static Element ArrowSet3_0;

    /// <summary>
    /// keyBase is registered under "PuzzleWallL_3.BaseKeyHolder", and keyPickUp under
    /// "PuzzleWallL_3.BaseKeyHolder.keyBase", so the pickup is three levels below the wall.
    /// </summary>
    public static Element BaseKeyHolder;

    public static Element keyBase;

    public static Element keyPickUp;

    public static Element WaterPlane;

    public static Element Pool_3;

    public static Element Plane;

    public static Element camMain;

    public static Element grass02;

    public static Element treeWhiteL11;

    public static Element camThroughPortal;

    /// <summary>
    /// Parent of portalEnergy, portalKeyPlaced and portalKeyTarget. All three are registered
    /// directly under "portal" as siblings, so portalKeyPlaced is not nested inside
    /// portalKeyTarget.
    /// </summary>
    public static Element portal;

    public static Element portalEnergy;

    public static Element portalKeyPlaced;

    public static Element portalKeyTarget;

    /// <summary>
    /// Each Pot parent is followed by its numbered children, registered under the parent's name.
    /// Pot13 gives Pot13_0 to Pot13_2, which make up Pot13_List.
    /// </summary>
    public static Element Pot13;

    public static Element Pot13_0;

    public static Element Pot13_1;

    public static Element Pot13_2;

    /// <summary>
    /// Pot30's children are named Pot3_0 to Pot3_2, not Pot30_0. They are collected in Pot3_List,
    /// while Pot30 itself is index 4 of PotList.
    /// </summary>
    public static Element Pot30;

    public static Element Pot3_0;

    public static Element Pot3_1;

    public static Element Pot3_2;

    public static Element Pot41;

    public static Element Pot41_0;

    /// <summary>
    /// note1 is registered under "Pot41.Pot41_0", so it is the child of one pot piece. It is index
    /// 0 of noteList.
    /// </summary>
    public static Element note1;

    public static Element Pot41_1;

    public static Element Pot41_2;

    public static Element Pot41_3;

    public static Element Pot11;

    public static Element Pot11_0;

    public static Element Pot11_1;

    public static Element Pot11_2;

    public static Element Pot12;

    public static Element Pot12_0;

    public static Element Pot12_1;

    public static Element Pot12_2;

    public static Element Pot21;

    public static Element Pot21_0;

    public static Element Pot21_1;

    public static Element Pot21_2;

    public static Element Pot21_3;

    public static Element Pot32;

    public static Element Pot32_0;

    public static Element Pot32_1;

    public static Element Pot32_2;

    public static Element Pot33;

    public static Element Pot33_0;

    public static Element Pot33_1;

    public static Element Pot33_2;

    public static Element Pot43;

    public static Element Pot43_0;

    public static Element Pot43_1;

    public static Element Pot43_2;

    public static Element Pot43_3;

    /// <summary>
    /// note3 is registered as a top-level name, unlike note1 and note2, which are nested. It is the
    /// last entry of noteList.
    /// </summary>
    public static Element note3;

    public static Element SpadeInventory;

    /// <summary>
    /// Each array field below stays null until initLevel builds it. It holds the values its single
    /// fields had at that moment, so a later change to a single field does not change an array
    /// built earlier.
    /// </summary>
    public static Element[] Pot13_List;

    public static Element[] Magnet03_List;

    public static Element[] ResetTile2_List;

    public static Element[] Boulder2_List;

    public static Element[] camMagnetList;

    public static Element[] camGroveList;

    /// <summary>
    /// Holds the nine Pot parent objects in numeric order 11, 12, 13, 21, 30, 32, 33, 41, 43, not
    /// their children. Each pot's children have their own list, such as Pot41_List.
    /// </summary>
    public static Element[] PotList;

    public static Element[] ResetTile3_List;

    public static Element[] Pool_List;

    public static Element[] Pot32_List;

    public static Element[] ArrowGrid3_List;

    public static Element[] ResetTile1_List;

    public static Element[] treeWhiteLList;

    public static Element[] camViaPoolList;

    public static Element[] ArrowGrid1_List;

    public static Element[] Pot41_List;

    public static Element[] UGMPlatform_List;

    public static Element[] MIconTarget_List;

    public static Element[] Pot43_List;

    /// <summary>
    /// Index 0 is the note inside Pot41_0, index 1 is the note under the rubble chain, and index 2
    /// is the top-level note3.
    /// </summary>
    public static Element[] noteList;

    public static Element[] MagnetEnd3_List;

    public static Element[] Pot33_List;

    public static Element[] ArrowGrid2_List;

    /// <summary>
    /// Six entries, not nine. The icons nested under targets (L, M, H) are left out, so positions
    /// skip suffixes.
    /// </summary>
    public static Element[] MagnetIcon_List;

    public static Element[] Pot11_List;

    public static Element[] MagnetPillar_List;

    public static Element[] MagnetPuzzleList;

    public static Element[] StairsRList;

    public static Element[] Magnet1_List;

    public static Element[] viaStairsRList;

    /// <summary>
    /// Two entries, for the second and third left walls. CubeButtonList holds three buttons, so the
    /// frame of CubeButtonList[k] is CubeButtonFrameList[k-1] for k of 1 or 2.
    /// </summary>
    public static Element[] CubeButtonFrameList;

    public static Element[] viaStairsLList;

    public static Element[] PanelLList;

    public static Element[] PoolColumn_List;

    public static Element[] ResetMainList;

    public static Element[] ArrowSet3_List;

    public static Element[] Boulder1_List;

    public static Element[] Pot12_List;

    public static Element[] StairsLList;

    public static Element[] CubeButtonList;

    public static Element[] PuzzleWallR_List;

    public static Element[] camStairsRList;

    public static Element[] ArrowSet1_List;

    public static Element[] MagnetCageList;

    public static Element[] rockNoteList;

    public static Element[] Column_List;

    public static Element[] Magnet2_List;

    public static Element[] camStairsLList;

    public static Element[] GearList;

    public static Element[] Pot21_List;

    public static Element[] camUGRockList;

    public static Element[] grassList;

    public static Element[] CircleButtonFrameList;

    public static Element[] ArrowSet2_List;

    public static Element[] MagnetGrid1_List;

    public static Element[] CircleButtonList;

    /// <summary>
    /// Holds MagnetEnd1 and MagnetEnd2. The third right wall's end object is kept in
    /// MagnetEnd3_List instead.
    /// </summary>
    public static Element[] MagnetEndList;

    public static Element[] PuzzleWallL_List;

    public static Element[] Pot3_List;

    public static Element[] StoneIconList;

    /// <summary>
    /// Must run before any field of this class is read, since all of them start out null. It first
    /// assigns each single field from registerElement, then builds the arrays from those fields.
    /// Swapping the two phases would fill the arrays with nulls. Running it again calls
    /// registerElement again for every name and replaces each array with a new one. Code that saved
    /// an old array keeps the old one.
    /// </summary>
    public static void initLevel()
    {
		// Each call passes the scene name that matches the field and stores whatever
		// registerElement returns. The name and the field are tied together only by this line, so
		// renaming a field does not change which object it gets.
		viaStairsR1 = CameraControls.registerElement("viaStairsR1");
		viaStairsL1 = CameraControls.registerElement("viaStairsL1");
		PortalNote = CameraControls.registerElement("PortalNote");
		camViaPool0 = CameraControls.registerElement("camViaPool0");
		camViaNote = CameraControls.registerElement("camViaNote");
		camNote = CameraControls.registerElement("camNote");
		note2RubbleTarget = CameraControls.registerElement("note2RubbleTarget");
		// The first dotted names: each part before the last dot was registered on an earlier line
		// (here "note2RubbleTarget" on the line before). Later nested names follow the same rule.
		rockNote2alt = CameraControls.registerElement("note2RubbleTarget.rockNote2alt");
		rockNote2 = CameraControls.registerElement("note2RubbleTarget.rockNote2");
		note2 = CameraControls.registerElement("note2RubbleTarget.rockNote2.note2");
		pathMirror = CameraControls.registerElement("pathMirror");
		UGMPlatform_2 = CameraControls.registerElement("UGMPlatform_2");
		UGMPlatform_5 = CameraControls.registerElement("UGMPlatform_5");
		UGMPlatform_8 = CameraControls.registerElement("UGMPlatform_8");
		UGMPlatform_7 = CameraControls.registerElement("UGMPlatform_7");
		UGMPlatform_4 = CameraControls.registerElement("UGMPlatform_4");
		UGMPlatform_1 = CameraControls.registerElement("UGMPlatform_1");
		UGMPlatform_0 = CameraControls.registerElement("UGMPlatform_0");
		UGMPlatform_3 = CameraControls.registerElement("UGMPlatform_3");
		UGMPlatform_6 = CameraControls.registerElement("UGMPlatform_6");
		Boulder2_1 = CameraControls.registerElement("Boulder2_1");
		Boulder1_0 = CameraControls.registerElement("Boulder1_0");
		camMagnetCinema = CameraControls.registerElement("camMagnetCinema");
		camViaPool3 = CameraControls.registerElement("camViaPool3");
		StairsZoom = CameraControls.registerElement("StairsZoom");
		Entrance = CameraControls.registerElement("Entrance");
		Crossroad = CameraControls.registerElement("Crossroad");
		StairsL1 = CameraControls.registerElement("StairsL1");
		StairsL2 = CameraControls.registerElement("StairsL2");
		StairsL3 = CameraControls.registerElement("StairsL3");
		StairsR3 = CameraControls.registerElement("StairsR3");
		StairsR2 = CameraControls.registerElement("StairsR2");
		StairsR1 = CameraControls.registerElement("StairsR1");
		camCrossroad = CameraControls.registerElement("camCrossroad");
		Circle = CameraControls.registerElement("Circle");
		PuzzleWallR_3 = CameraControls.registerElement("PuzzleWallR_3");
		// From here to portalKeyPickUp, every name starts with "PuzzleWallR_3.", and the parent
		// line is always registered before its children.
		MagnetPuzzle3 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3");
		Magnet03_6 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_6");
		Magnet03_2 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_2");
		Magnet03_3 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_3");
		MagnetEnd3_2 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.MagnetEnd3_2");
		Magnet03_7 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_7");
		Magnet03_4 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_4");
		Magnet03_0 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_0");
		Magnet03_1 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_1");
		MagnetCage3 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.MagnetCage3");
		Magnet03_5 = CameraControls.registerElement("PuzzleWallR_3.MagnetPuzzle3.Magnet03_5");
		BaseHolder = CameraControls.registerElement("PuzzleWallR_3.BaseHolder");
		// BaseHolder's two children are siblings: both names are "PuzzleWallR_3.BaseHolder." plus
		// one more part.
		KeyPortalBase = CameraControls.registerElement("PuzzleWallR_3.BaseHolder.KeyPortalBase");
		portalKeyPickUp = CameraControls.registerElement("PuzzleWallR_3.BaseHolder.portalKeyPickUp");
		PuzzleWallR_2 = CameraControls.registerElement("PuzzleWallR_2");
		MagnetPuzzle2 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2");
		Magnet2_4 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_4");
		Magnet2_2 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_2");
		Magnet2_1 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_1");
		Magnet2_5 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_5");
		Magnet2_3 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_3");
		MagnetCage2 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.MagnetCage2");
		MagnetEnd2 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.MagnetEnd2");
		Magnet2_6 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_6");
		Magnet2_7 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_7");
		Magnet2_0 = CameraControls.registerElement("PuzzleWallR_2.MagnetPuzzle2.Magnet2_0");
		PuzzleWallR_1 = CameraControls.registerElement("PuzzleWallR_1");
		MagnetPuzzle1 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1");
		Magnet1_3 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.Magnet1_3");
		Magnet1_2 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.Magnet1_2");
		Magnet1_1 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.Magnet1_1");
		MagnetGrid1_1 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.MagnetGrid1_1");
		MagnetGrid1_0 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.MagnetGrid1_0");
		MagnetGrid1_2 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.MagnetGrid1_2");
		MagnetGrid1_3 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.MagnetGrid1_3");
		Magnet1_4 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.Magnet1_4");
		Magnet1_5 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.Magnet1_5");
		MagnetEnd1 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.MagnetEnd1");
		MagnetCage1 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.MagnetCage1");
		Magnet1_0 = CameraControls.registerElement("PuzzleWallR_1.MagnetPuzzle1.Magnet1_0");
		PortalTemple = CameraControls.registerElement("PortalTemple");
		Garden = CameraControls.registerElement("Garden");
		camViaStairsMain = CameraControls.registerElement("camViaStairsMain");
		StairsMain = CameraControls.registerElement("StairsMain");
		MagnetPillar_2 = CameraControls.registerElement("MagnetPillar_2");
		MagnetPillar_8 = CameraControls.registerElement("MagnetPillar_8");
		MagnetPillar_6 = CameraControls.registerElement("MagnetPillar_6");
		MagnetPillar_9 = CameraControls.registerElement("MagnetPillar_9");
		MagnetPillar_3 = CameraControls.registerElement("MagnetPillar_3");
		MagnetPillar_1 = CameraControls.registerElement("MagnetPillar_1");
		PoolColumn_02 = CameraControls.registerElement("PoolColumn_02");
		// Three levels in a row: PoolColumn_02 is registered first, then its MagnetBase, then
		// MagnetPickUp below that.
		MagnetBase = CameraControls.registerElement("PoolColumn_02.MagnetBase");
		MagnetPickUp = CameraControls.registerElement("PoolColumn_02.MagnetBase.MagnetPickUp");
		Rock01cZoom = CameraControls.registerElement("Rock01cZoom");
		Rock01bZoom = CameraControls.registerElement("Rock01bZoom");
		camUGDown = CameraControls.registerElement("camUGDown");
		Rock02Zoom = CameraControls.registerElement("Rock02Zoom");
		camUGRock02 = CameraControls.registerElement("camUGRock02");
		camUGRock01 = CameraControls.registerElement("camUGRock01");
		Rock01aZoom = CameraControls.registerElement("Rock01aZoom");
		Boulder2_0 = CameraControls.registerElement("Boulder2_0");
		Boulder1_1 = CameraControls.registerElement("Boulder1_1");
		Cube = CameraControls.registerElement("Cube");
		FloorShard = CameraControls.registerElement("FloorShard");
		KeyMagnetBase = CameraControls.registerElement("KeyMagnetBase");
		keyPlacedTarget = CameraControls.registerElement("KeyMagnetBase.keyPlacedTarget");
		keyPlaced = CameraControls.registerElement("KeyMagnetBase.keyPlacedTarget.keyPlaced");
		GroveMagnetHandle = CameraControls.registerElement("GroveMagnetHandle");
		MagnetSliderBase = CameraControls.registerElement("MagnetSliderBase");
		MagnetSliderTarget = CameraControls.registerElement("MagnetSliderBase.MagnetSliderTarget");
		MagnetPlaced = CameraControls.registerElement("MagnetSliderBase.MagnetSliderTarget.MagnetPlaced");
		// The gears hang directly under MagnetSliderBase, beside MagnetSliderTarget rather than
		// inside it.
		Gear2 = CameraControls.registerElement("MagnetSliderBase.Gear2");
		Gear1 = CameraControls.registerElement("MagnetSliderBase.Gear1");
		Column_18 = CameraControls.registerElement("Column_18");
		Column_19 = CameraControls.registerElement("Column_19");
		Column_16 = CameraControls.registerElement("Column_16");
		Column_17 = CameraControls.registerElement("Column_17");
		Underground = CameraControls.registerElement("Underground");
		UndergroundPanel = CameraControls.registerElement("UndergroundPanel");
		camUGPanel = CameraControls.registerElement("camUGPanel");
		MagnetMovePanel = CameraControls.registerElement("MagnetMovePanel");
		StoneIcon2 = CameraControls.registerElement("MagnetMovePanel.StoneIcon2");
		StoneIcon1 = CameraControls.registerElement("MagnetMovePanel.StoneIcon1");
		MIconTarget_9 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_9");
		MIconTarget_8 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_8");
		MagnetIcon_1 = CameraControls.registerElement("MagnetMovePanel.MagnetIcon_1");
		MagnetIcon_2 = CameraControls.registerElement("MagnetMovePanel.MagnetIcon_2");
		MagnetIcon_3 = CameraControls.registerElement("MagnetMovePanel.MagnetIcon_3");
		MIconTarget_3 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_3");
		MagnetIcon_6 = CameraControls.registerElement("MagnetMovePanel.MagnetIcon_6");
		MIconTarget_6 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_6");
		MagnetIcon_9 = CameraControls.registerElement("MagnetMovePanel.MagnetIcon_9");
		MagnetIcon_8 = CameraControls.registerElement("MagnetMovePanel.MagnetIcon_8");
		MIconTarget_5 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_5");
		// The name places MagnetIcon_L inside MIconTarget_5. MagnetIcon_M and MagnetIcon_H below
		// use MIconTarget_7 and MIconTarget_4 the same way, each right after its parent target is
		// registered.
		MagnetIcon_L = CameraControls.registerElement("MagnetMovePanel.MIconTarget_5.MagnetIcon_L");
		MIconTarget_7 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_7");
		MagnetIcon_M = CameraControls.registerElement("MagnetMovePanel.MIconTarget_7.MagnetIcon_M");
		MIconTarget_4 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_4");
		MagnetIcon_H = CameraControls.registerElement("MagnetMovePanel.MIconTarget_4.MagnetIcon_H");
		MIconTarget_2 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_2");
		MIconTarget_1 = CameraControls.registerElement("MagnetMovePanel.MIconTarget_1");
		camUGStart = CameraControls.registerElement("camUGStart");
		camMagnet02 = CameraControls.registerElement("camMagnet02");
		camViaPool2 = CameraControls.registerElement("camViaPool2");
		PortalZoom = CameraControls.registerElement("PortalZoom");
		GroveEnter = CameraControls.registerElement("GroveEnter");
		BigMagnet = CameraControls.registerElement("BigMagnet");
		GroveLever = CameraControls.registerElement("GroveLever");
		MagnetMovePlatform = CameraControls.registerElement("MagnetMovePlatform");
		MagnetPillar_7 = CameraControls.registerElement("MagnetPillar_7");
		// Each floater is registered right after its pillar, under the pillar's name.
		MagnetFloater_M = CameraControls.registerElement("MagnetPillar_7.MagnetFloater_M");
		MagnetPillar_5 = CameraControls.registerElement("MagnetPillar_5");
		MagnetFloater_L = CameraControls.registerElement("MagnetPillar_5.MagnetFloater_L");
		MagnetPillar_4 = CameraControls.registerElement("MagnetPillar_4");
		MagnetFloater_H = CameraControls.registerElement("MagnetPillar_4.MagnetFloater_H");
		camStairsL3 = CameraControls.registerElement("camStairsL3");
		camStairsL2 = CameraControls.registerElement("camStairsL2");
		camStairsL1 = CameraControls.registerElement("camStairsL1");
		camStairsR3 = CameraControls.registerElement("camStairsR3");
		camStairsR2 = CameraControls.registerElement("camStairsR2");
		camStairsR1 = CameraControls.registerElement("camStairsR1");
		camViaPool1 = CameraControls.registerElement("camViaPool1");
		camGrove03 = CameraControls.registerElement("camGrove03");
		camGrove02 = CameraControls.registerElement("camGrove02");
		camPortal = CameraControls.registerElement("camPortal");
		camUGEnter = CameraControls.registerElement("camUGEnter");
		PortalStairs = CameraControls.registerElement("PortalStairs");
		camGrove01 = CameraControls.registerElement("camGrove01");
		camStairs = CameraControls.registerElement("camStairs");
		camEntrance = CameraControls.registerElement("camEntrance");
		camMagnet01 = CameraControls.registerElement("camMagnet01");
		Column_08 = CameraControls.registerElement("Column_08");
		Arhitecture = CameraControls.registerElement("Arhitecture");
		PickAxePickUp = CameraControls.registerElement("PickAxePickUp");
		GrovePlatoe = CameraControls.registerElement("GrovePlatoe");
		GroveGate = CameraControls.registerElement("GroveGate");
		BigMagnetBase = CameraControls.registerElement("BigMagnetBase");
		MagnetBig = CameraControls.registerElement("BigMagnetBase.MagnetBig");
		BigBlock = CameraControls.registerElement("BigMagnetBase.MagnetBig.BigBlock");
		GroundedCube = CameraControls.registerElement("GroundedCube");
		BigMagnetStairs = CameraControls.registerElement("BigMagnetStairs");
		PortalPlatform = CameraControls.registerElement("PortalPlatform");
		Stairs = CameraControls.registerElement("Stairs");
		PuzzleWallL_1 = CameraControls.registerElement("PuzzleWallL_1");
		ResetMain = CameraControls.registerElement("PuzzleWallL_1.ResetMain");
		// The 49 tiles of each left wall are registered in the same short up-and-down runs as they
		// are declared. Only the list built further down puts them in numeric order.
		ResetTile1_49 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_49");
		ResetTile1_48 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_48");
		ResetTile1_47 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_47");
		ResetTile1_43 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_43");
		ResetTile1_44 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_44");
		ResetTile1_45 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_45");
		ResetTile1_46 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_46");
		ResetTile1_39 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_39");
		ResetTile1_38 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_38");
		ResetTile1_37 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_37");
		ResetTile1_36 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_36");
		ResetTile1_40 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_40");
		ResetTile1_41 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_41");
		ResetTile1_42 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_42");
		ResetTile1_35 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_35");
		ResetTile1_34 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_34");
		ResetTile1_33 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_33");
		ResetTile1_29 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_29");
		ResetTile1_30 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_30");
		ResetTile1_31 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_31");
		ResetTile1_32 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_32");
		ResetTile1_25 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_25");
		ResetTile1_24 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_24");
		ResetTile1_23 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_23");
		ResetTile1_22 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_22");
		ResetTile1_26 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_26");
		ResetTile1_27 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_27");
		ResetTile1_28 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_28");
		ResetTile1_21 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_21");
		ResetTile1_20 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_20");
		ResetTile1_19 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_19");
		ResetTile1_15 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_15");
		ResetTile1_16 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_16");
		ResetTile1_17 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_17");
		ResetTile1_18 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_18");
		ResetTile1_11 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_11");
		ResetTile1_10 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_10");
		ResetTile1_09 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_09");
		ResetTile1_08 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_08");
		ResetTile1_12 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_12");
		ResetTile1_13 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_13");
		ResetTile1_14 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_14");
		ResetTile1_07 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_07");
		ResetTile1_06 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_06");
		ResetTile1_05 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_05");
		ResetTile1_01 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_01");
		ResetTile1_02 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_02");
		ResetTile1_03 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_03");
		ResetTile1_04 = CameraControls.registerElement("PuzzleWallL_1.ResetMain.ResetTile1_04");
		PanelL1 = CameraControls.registerElement("PuzzleWallL_1.PanelL1");
		ArrowGrid1_2 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.ArrowGrid1_2");
		ArrowGrid1_3 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.ArrowGrid1_3");
		ArrowGrid1_1 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.ArrowGrid1_1");
		ArrowGrid1_0 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.ArrowGrid1_0");
		ArrowSet1_1 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.ArrowSet1_1");
		ArrowSet1_0 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.ArrowSet1_0");
		CubeButtonFrame = CameraControls.registerElement("PuzzleWallL_1.PanelL1.CubeButtonFrame");
		// The button's name nests it inside its frame, which is itself inside PanelL1. The circle
		// button and frame on the next two lines follow the same pattern.
		CubeButton1 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.CubeButtonFrame.CubeButton1");
		CircleButtonFrame = CameraControls.registerElement("PuzzleWallL_1.PanelL1.CircleButtonFrame");
		CircleButton1 = CameraControls.registerElement("PuzzleWallL_1.PanelL1.CircleButtonFrame.CircleButton1");
		PuzzleWallL_2 = CameraControls.registerElement("PuzzleWallL_2");
		ResetMain2 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2");
		ResetTile2_04 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_04");
		ResetTile2_03 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_03");
		ResetTile2_02 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_02");
		ResetTile2_01 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_01");
		ResetTile2_05 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_05");
		ResetTile2_06 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_06");
		ResetTile2_07 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_07");
		ResetTile2_14 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_14");
		ResetTile2_13 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_13");
		ResetTile2_12 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_12");
		ResetTile2_08 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_08");
		ResetTile2_09 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_09");
		ResetTile2_10 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_10");
		ResetTile2_11 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_11");
		ResetTile2_18 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_18");
		ResetTile2_17 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_17");
		ResetTile2_16 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_16");
		ResetTile2_15 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_15");
		ResetTile2_19 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_19");
		ResetTile2_20 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_20");
		ResetTile2_21 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_21");
		ResetTile2_28 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_28");
		ResetTile2_27 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_27");
		ResetTile2_26 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_26");
		ResetTile2_22 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_22");
		ResetTile2_23 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_23");
		ResetTile2_24 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_24");
		ResetTile2_25 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_25");
		ResetTile2_32 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_32");
		ResetTile2_31 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_31");
		ResetTile2_30 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_30");
		ResetTile2_29 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_29");
		ResetTile2_33 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_33");
		ResetTile2_34 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_34");
		ResetTile2_35 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_35");
		ResetTile2_42 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_42");
		ResetTile2_41 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_41");
		ResetTile2_40 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_40");
		ResetTile2_36 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_36");
		ResetTile2_37 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_37");
		ResetTile2_38 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_38");
		ResetTile2_39 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_39");
		ResetTile2_46 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_46");
		ResetTile2_45 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_45");
		ResetTile2_44 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_44");
		ResetTile2_43 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_43");
		ResetTile2_47 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_47");
		ResetTile2_48 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_48");
		ResetTile2_49 = CameraControls.registerElement("PuzzleWallL_2.ResetMain2.ResetTile2_49");
		PanelL2 = CameraControls.registerElement("PuzzleWallL_2.PanelL2");
		ArrowGrid2_8 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_8");
		ArrowGrid2_7 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_7");
		ArrowGrid2_6 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_6");
		ArrowGrid2_3 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_3");
		ArrowGrid2_4 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_4");
		ArrowGrid2_5 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_5");
		ArrowGrid2_2 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_2");
		ArrowGrid2_1 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_1");
		ArrowGrid2_0 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowGrid2_0");
		ArrowSet2_0 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowSet2_0");
		CircleButtonFrame2 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.CircleButtonFrame2");
		CircleButton2 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.CircleButtonFrame2.CircleButton2");
		CubeButtonFrame2 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.CubeButtonFrame2");
		CubeButton2 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.CubeButtonFrame2.CubeButton2");
		ArrowSet2_1 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowSet2_1");
		ArrowSet2_2 = CameraControls.registerElement("PuzzleWallL_2.PanelL2.ArrowSet2_2");
		PuzzleWallL_3 = CameraControls.registerElement("PuzzleWallL_3");
		ResetMain3 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3");
		ResetTile3_49 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_49");
		ResetTile3_48 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_48");
		ResetTile3_47 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_47");
		ResetTile3_43 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_43");
		ResetTile3_44 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_44");
		ResetTile3_45 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_45");
		ResetTile3_46 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_46");
		ResetTile3_39 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_39");
		ResetTile3_38 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_38");
		ResetTile3_37 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_37");
		ResetTile3_36 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_36");
		ResetTile3_40 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_40");
		ResetTile3_41 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_41");
		ResetTile3_42 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_42");
		ResetTile3_35 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_35");
		ResetTile3_34 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_34");
		ResetTile3_33 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_33");
		ResetTile3_29 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_29");
		ResetTile3_30 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_30");
		ResetTile3_31 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_31");
		ResetTile3_32 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_32");
		ResetTile3_25 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_25");
		ResetTile3_24 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_24");
		ResetTile3_23 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_23");
		ResetTile3_22 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_22");
		ResetTile3_26 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_26");
		ResetTile3_27 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_27");
		ResetTile3_28 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_28");
		ResetTile3_21 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_21");
		ResetTile3_20 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_20");
		ResetTile3_19 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_19");
		ResetTile3_15 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_15");
		ResetTile3_16 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_16");
		ResetTile3_17 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_17");
		ResetTile3_18 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_18");
		ResetTile3_11 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_11");
		ResetTile3_10 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_10");
		ResetTile3_09 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_09");
		ResetTile3_08 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_08");
		ResetTile3_12 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_12");
		ResetTile3_13 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_13");
		ResetTile3_14 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_14");
		ResetTile3_07 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_07");
		ResetTile3_06 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_06");
		ResetTile3_05 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_05");
		ResetTile3_01 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_01");
		ResetTile3_02 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_02");
		ResetTile3_03 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_03");
		ResetTile3_04 = CameraControls.registerElement("PuzzleWallL_3.ResetMain3.ResetTile3_04");
		PanelL3 = CameraControls.registerElement("PuzzleWallL_3.PanelL3");
		ArrowGrid3_07 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_07");
		ArrowGrid3_15 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_15");
		ArrowGrid3_11 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_11");
		ArrowGrid3_03 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_03");
		ArrowGrid3_02 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_02");
		ArrowGrid3_10 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_10");
		ArrowGrid3_14 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_14");
		ArrowGrid3_13 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_13");
		ArrowGrid3_09 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_09");
		ArrowGrid3_05 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_05");
		ArrowGrid3_04 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_04");
		ArrowGrid3_08 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_08");
		ArrowGrid3_12 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_12");
		ArrowGrid3_06 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_06");
		ArrowGrid3_01 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_01");
		ArrowGrid3_00 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowGrid3_00");
		ArrowSet3_3 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowSet3_3");
		ArrowSet3_2 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowSet3_2");
		ArrowSet3_1 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowSet3_1");
		CubeButtonFrame3 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.CubeButtonFrame3");
		CubeButton3 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.CubeButtonFrame3.CubeButton3");
		CircleButtonFrame3 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.CircleButtonFrame3");
		CircleButton3 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.CircleButtonFrame3.CircleButton3");
		ArrowSet3_0 = CameraControls.registerElement("PuzzleWallL_3.PanelL3.ArrowSet3_0");
		// The key chain is registered under PuzzleWallL_3 after PanelL3 and its arrows, so the key
		// pickup ends up at "PuzzleWallL_3.BaseKeyHolder.keyBase.keyPickUp".
		BaseKeyHolder = CameraControls.registerElement("PuzzleWallL_3.BaseKeyHolder");
		keyBase = CameraControls.registerElement("PuzzleWallL_3.BaseKeyHolder.keyBase");
		keyPickUp = CameraControls.registerElement("PuzzleWallL_3.BaseKeyHolder.keyBase.keyPickUp");
		WaterPlane = CameraControls.registerElement("WaterPlane");
		Pool_3 = CameraControls.registerElement("Pool_3");
		Plane = CameraControls.registerElement("Plane");
		camMain = CameraControls.registerElement("camMain");
		grass02 = CameraControls.registerElement("grass02");
		treeWhiteL11 = CameraControls.registerElement("treeWhiteL11");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		portal = CameraControls.registerElement("portal");
		portalEnergy = CameraControls.registerElement("portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("portal.portalKeyTarget");
		Pot13 = CameraControls.registerElement("Pot13");
		Pot13_0 = CameraControls.registerElement("Pot13.Pot13_0");
		Pot13_1 = CameraControls.registerElement("Pot13.Pot13_1");
		Pot13_2 = CameraControls.registerElement("Pot13.Pot13_2");
		Pot30 = CameraControls.registerElement("Pot30");
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot41 = CameraControls.registerElement("Pot41");
		Pot41_0 = CameraControls.registerElement("Pot41.Pot41_0");
		// note1 sits below one pot piece, so its name has three parts, and it is registered
		// between Pot41_0 and Pot41_1.
		note1 = CameraControls.registerElement("Pot41.Pot41_0.note1");
		Pot41_1 = CameraControls.registerElement("Pot41.Pot41_1");
		Pot41_2 = CameraControls.registerElement("Pot41.Pot41_2");
		Pot41_3 = CameraControls.registerElement("Pot41.Pot41_3");
		Pot11 = CameraControls.registerElement("Pot11");
		Pot11_0 = CameraControls.registerElement("Pot11.Pot11_0");
		Pot11_1 = CameraControls.registerElement("Pot11.Pot11_1");
		Pot11_2 = CameraControls.registerElement("Pot11.Pot11_2");
		Pot12 = CameraControls.registerElement("Pot12");
		Pot12_0 = CameraControls.registerElement("Pot12.Pot12_0");
		Pot12_1 = CameraControls.registerElement("Pot12.Pot12_1");
		Pot12_2 = CameraControls.registerElement("Pot12.Pot12_2");
		Pot21 = CameraControls.registerElement("Pot21");
		Pot21_0 = CameraControls.registerElement("Pot21.Pot21_0");
		Pot21_1 = CameraControls.registerElement("Pot21.Pot21_1");
		Pot21_2 = CameraControls.registerElement("Pot21.Pot21_2");
		Pot21_3 = CameraControls.registerElement("Pot21.Pot21_3");
		Pot32 = CameraControls.registerElement("Pot32");
		Pot32_0 = CameraControls.registerElement("Pot32.Pot32_0");
		Pot32_1 = CameraControls.registerElement("Pot32.Pot32_1");
		Pot32_2 = CameraControls.registerElement("Pot32.Pot32_2");
		Pot33 = CameraControls.registerElement("Pot33");
		Pot33_0 = CameraControls.registerElement("Pot33.Pot33_0");
		Pot33_1 = CameraControls.registerElement("Pot33.Pot33_1");
		Pot33_2 = CameraControls.registerElement("Pot33.Pot33_2");
		Pot43 = CameraControls.registerElement("Pot43");
		Pot43_0 = CameraControls.registerElement("Pot43.Pot43_0");
		Pot43_1 = CameraControls.registerElement("Pot43.Pot43_1");
		Pot43_2 = CameraControls.registerElement("Pot43.Pot43_2");
		Pot43_3 = CameraControls.registerElement("Pot43.Pot43_3");
		note3 = CameraControls.registerElement("note3");
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
// Array building starts here, after the last registerElement call on the line before. Each
// initializer copies the current field values into a new array, so every field it names must
// already be assigned.
Pot13_List = new Element[] 		 {	Pot13_0, Pot13_1, Pot13_2 }
;
// Eight entries from Magnet03_0 to Magnet03_7; index and suffix match.
Magnet03_List = new Element[] 		 {	Magnet03_0, Magnet03_1, Magnet03_2, Magnet03_3, Magnet03_4, Magnet03_5, Magnet03_6, Magnet03_7 }
;
// 49 entries in ascending order. For example, ResetTile2_List[0] is ResetTile2_01 and
// ResetTile2_List[48] is ResetTile2_49, even though registration began with ResetTile2_04.
ResetTile2_List = new Element[] 		 {	ResetTile2_01, ResetTile2_02, ResetTile2_03, ResetTile2_04, ResetTile2_05, ResetTile2_06, ResetTile2_07, ResetTile2_08, ResetTile2_09, ResetTile2_10, ResetTile2_11, ResetTile2_12, ResetTile2_13, ResetTile2_14, ResetTile2_15, ResetTile2_16, ResetTile2_17, ResetTile2_18, ResetTile2_19, ResetTile2_20, ResetTile2_21, ResetTile2_22, ResetTile2_23, ResetTile2_24, ResetTile2_25, ResetTile2_26, ResetTile2_27, ResetTile2_28, ResetTile2_29, ResetTile2_30, ResetTile2_31, ResetTile2_32, ResetTile2_33, ResetTile2_34, ResetTile2_35, ResetTile2_36, ResetTile2_37, ResetTile2_38, ResetTile2_39, ResetTile2_40, ResetTile2_41, ResetTile2_42, ResetTile2_43, ResetTile2_44, ResetTile2_45, ResetTile2_46, ResetTile2_47, ResetTile2_48, ResetTile2_49 }
;
Boulder2_List = new Element[] 		 {	Boulder2_0, Boulder2_1 }
;
camMagnetList = new Element[] 		 {	camMagnet01, camMagnet02 }
;
camGroveList = new Element[] 		 {	camGrove01, camGrove02, camGrove03 }
;
// Nine pot parents in numeric order. For example, PotList[7] is Pot41, the pot whose first child
// holds note1.
PotList = new Element[] 		 {	Pot11, Pot12, Pot13, Pot21, Pot30, Pot32, Pot33, Pot41, Pot43 }
;
ResetTile3_List = new Element[] 		 {	ResetTile3_01, ResetTile3_02, ResetTile3_03, ResetTile3_04, ResetTile3_05, ResetTile3_06, ResetTile3_07, ResetTile3_08, ResetTile3_09, ResetTile3_10, ResetTile3_11, ResetTile3_12, ResetTile3_13, ResetTile3_14, ResetTile3_15, ResetTile3_16, ResetTile3_17, ResetTile3_18, ResetTile3_19, ResetTile3_20, ResetTile3_21, ResetTile3_22, ResetTile3_23, ResetTile3_24, ResetTile3_25, ResetTile3_26, ResetTile3_27, ResetTile3_28, ResetTile3_29, ResetTile3_30, ResetTile3_31, ResetTile3_32, ResetTile3_33, ResetTile3_34, ResetTile3_35, ResetTile3_36, ResetTile3_37, ResetTile3_38, ResetTile3_39, ResetTile3_40, ResetTile3_41, ResetTile3_42, ResetTile3_43, ResetTile3_44, ResetTile3_45, ResetTile3_46, ResetTile3_47, ResetTile3_48, ResetTile3_49 }
;
Pool_List = new Element[] 		 {	Pool_3 }
;
Pot32_List = new Element[] 		 {	Pot32_0, Pot32_1, Pot32_2 }
;
// 16 entries from ArrowGrid3_00 to ArrowGrid3_15. The second wall's grid has nine (0 to 8) and the
// first wall's has four (0 to 3).
ArrowGrid3_List = new Element[] 		 {	ArrowGrid3_00, ArrowGrid3_01, ArrowGrid3_02, ArrowGrid3_03, ArrowGrid3_04, ArrowGrid3_05, ArrowGrid3_06, ArrowGrid3_07, ArrowGrid3_08, ArrowGrid3_09, ArrowGrid3_10, ArrowGrid3_11, ArrowGrid3_12, ArrowGrid3_13, ArrowGrid3_14, ArrowGrid3_15 }
;
// Same layout as the other two tile lists: 49 entries, with index n-1 holding tile n.
ResetTile1_List = new Element[] 		 {	ResetTile1_01, ResetTile1_02, ResetTile1_03, ResetTile1_04, ResetTile1_05, ResetTile1_06, ResetTile1_07, ResetTile1_08, ResetTile1_09, ResetTile1_10, ResetTile1_11, ResetTile1_12, ResetTile1_13, ResetTile1_14, ResetTile1_15, ResetTile1_16, ResetTile1_17, ResetTile1_18, ResetTile1_19, ResetTile1_20, ResetTile1_21, ResetTile1_22, ResetTile1_23, ResetTile1_24, ResetTile1_25, ResetTile1_26, ResetTile1_27, ResetTile1_28, ResetTile1_29, ResetTile1_30, ResetTile1_31, ResetTile1_32, ResetTile1_33, ResetTile1_34, ResetTile1_35, ResetTile1_36, ResetTile1_37, ResetTile1_38, ResetTile1_39, ResetTile1_40, ResetTile1_41, ResetTile1_42, ResetTile1_43, ResetTile1_44, ResetTile1_45, ResetTile1_46, ResetTile1_47, ResetTile1_48, ResetTile1_49 }
;
treeWhiteLList = new Element[] 		 {	treeWhiteL11 }
;
// Four cameras from camViaPool0 to camViaPool3, so camViaPoolList[i] is camViaPool followed by i.
camViaPoolList = new Element[] 		 {	camViaPool0, camViaPool1, camViaPool2, camViaPool3 }
;
ArrowGrid1_List = new Element[] 		 {	ArrowGrid1_0, ArrowGrid1_1, ArrowGrid1_2, ArrowGrid1_3 }
;
Pot41_List = new Element[] 		 {	Pot41_0, Pot41_1, Pot41_2, Pot41_3 }
;
// Index equals suffix for all nine platforms, from 0 to 8.
UGMPlatform_List = new Element[] 		 {	UGMPlatform_0, UGMPlatform_1, UGMPlatform_2, UGMPlatform_3, UGMPlatform_4, UGMPlatform_5, UGMPlatform_6, UGMPlatform_7, UGMPlatform_8 }
;
// Nine targets with suffixes from 1 to 9, so each index is one below its suffix.
// MIconTarget_List[3], [4] and [6] are the targets that parent MagnetIcon_H, _L and _M.
MIconTarget_List = new Element[] 		 {	MIconTarget_1, MIconTarget_2, MIconTarget_3, MIconTarget_4, MIconTarget_5, MIconTarget_6, MIconTarget_7, MIconTarget_8, MIconTarget_9 }
;
Pot43_List = new Element[] 		 {	Pot43_0, Pot43_1, Pot43_2, Pot43_3 }
;
// Collects the three notes from three different parents into one array, ordered 1, 2, 3.
noteList = new Element[] 		 {	note1, note2, note3 }
;
// A single-entry list for the third right wall's end object.
MagnetEnd3_List = new Element[] 		 {	MagnetEnd3_2 }
;
Pot33_List = new Element[] 		 {	Pot33_0, Pot33_1, Pot33_2 }
;
ArrowGrid2_List = new Element[] 		 {	ArrowGrid2_0, ArrowGrid2_1, ArrowGrid2_2, ArrowGrid2_3, ArrowGrid2_4, ArrowGrid2_5, ArrowGrid2_6, ArrowGrid2_7, ArrowGrid2_8 }
;
// Six icons only. For example, MagnetIcon_List[4] is MagnetIcon_8, so code that maps a suffix to
// an index cannot subtract a fixed amount across the whole list.
MagnetIcon_List = new Element[] 		 {	MagnetIcon_1, MagnetIcon_2, MagnetIcon_3, MagnetIcon_6, MagnetIcon_8, MagnetIcon_9 }
;
Pot11_List = new Element[] 		 {	Pot11_0, Pot11_1, Pot11_2 }
;
// Nine pillars from 1 to 9, so MagnetPillar_List[i] is MagnetPillar_(i+1). This covers both the
// top-level pillars and the three that parent floaters.
MagnetPillar_List = new Element[] 		 {	MagnetPillar_1, MagnetPillar_2, MagnetPillar_3, MagnetPillar_4, MagnetPillar_5, MagnetPillar_6, MagnetPillar_7, MagnetPillar_8, MagnetPillar_9 }
;
// One puzzle object per right wall, ordered 1 to 3, matching PuzzleWallR_List index for index.
MagnetPuzzleList = new Element[] 		 {	MagnetPuzzle1, MagnetPuzzle2, MagnetPuzzle3 }
;
StairsRList = new Element[] 		 {	StairsR1, StairsR2, StairsR3 }
;
Magnet1_List = new Element[] 		 {	Magnet1_0, Magnet1_1, Magnet1_2, Magnet1_3, Magnet1_4, Magnet1_5 }
;
viaStairsRList = new Element[] 		 {	viaStairsR1 }
;
// Frames of the second and third walls only. For example, CubeButtonFrameList[1] is
// CubeButtonFrame3, the frame of CubeButtonList[2].
CubeButtonFrameList = new Element[] 		 {	CubeButtonFrame2, CubeButtonFrame3 }
;
viaStairsLList = new Element[] 		 {	viaStairsL1 }
;
// One panel per left wall, so PanelLList[i] belongs to PuzzleWallL_List[i].
PanelLList = new Element[] 		 {	PanelL1, PanelL2, PanelL3 }
;
PoolColumn_List = new Element[] 		 {	PoolColumn_02 }
;
// Two reset parents, for walls 2 and 3. ResetMainList[0] is ResetMain2, so the index here is two
// below the wall number.
ResetMainList = new Element[] 		 {	ResetMain2, ResetMain3 }
;
ArrowSet3_List = new Element[] 		 {	ArrowSet3_0, ArrowSet3_1, ArrowSet3_2, ArrowSet3_3 }
;
Boulder1_List = new Element[] 		 {	Boulder1_0, Boulder1_1 }
;
Pot12_List = new Element[] 		 {	Pot12_0, Pot12_1, Pot12_2 }
;
StairsLList = new Element[] 		 {	StairsL1, StairsL2, StairsL3 }
;
// All three cube buttons, including CubeButton1, whose frame is not in CubeButtonFrameList.
CubeButtonList = new Element[] 		 {	CubeButton1, CubeButton2, CubeButton3 }
;
PuzzleWallR_List = new Element[] 		 {	PuzzleWallR_1, PuzzleWallR_2, PuzzleWallR_3 }
;
camStairsRList = new Element[] 		 {	camStairsR1, camStairsR2, camStairsR3 }
;
ArrowSet1_List = new Element[] 		 {	ArrowSet1_0, ArrowSet1_1 }
;
MagnetCageList = new Element[] 		 {	MagnetCage1, MagnetCage2, MagnetCage3 }
;
// Holds rockNote2 only, the rock that parents note2. rockNote2alt is left out.
rockNoteList = new Element[] 		 {	rockNote2 }
;
// Five columns sorted by suffix: index 0 is Column_08, then 16, 17, 18 and 19.
Column_List = new Element[] 		 {	Column_08, Column_16, Column_17, Column_18, Column_19 }
;
Magnet2_List = new Element[] 		 {	Magnet2_0, Magnet2_1, Magnet2_2, Magnet2_3, Magnet2_4, Magnet2_5, Magnet2_6, Magnet2_7 }
;
camStairsLList = new Element[] 		 {	camStairsL1, camStairsL2, camStairsL3 }
;
// Ordered by gear number, so index 0 is Gear1 even though Gear2 was registered first.
GearList = new Element[] 		 {	Gear1, Gear2 }
;
Pot21_List = new Element[] 		 {	Pot21_0, Pot21_1, Pot21_2, Pot21_3 }
;
camUGRockList = new Element[] 		 {	camUGRock01, camUGRock02 }
;
grassList = new Element[] 		 {	grass02 }
;
CircleButtonFrameList = new Element[] 		 {	CircleButtonFrame2, CircleButtonFrame3 }
;
ArrowSet2_List = new Element[] 		 {	ArrowSet2_0, ArrowSet2_1, ArrowSet2_2 }
;
MagnetGrid1_List = new Element[] 		 {	MagnetGrid1_0, MagnetGrid1_1, MagnetGrid1_2, MagnetGrid1_3 }
;
// Three circle buttons, one per left wall. As with the cube buttons, the frame list holds only the
// second and third frames.
CircleButtonList = new Element[] 		 {	CircleButton1, CircleButton2, CircleButton3 }
;
// Ends of the first and second right walls. The third wall's end is in MagnetEnd3_List.
MagnetEndList = new Element[] 		 {	MagnetEnd1, MagnetEnd2 }
;
PuzzleWallL_List = new Element[] 		 {	PuzzleWallL_1, PuzzleWallL_2, PuzzleWallL_3 }
;
// Children of Pot30, which use the shorter "Pot3_" prefix.
Pot3_List = new Element[] 		 {	Pot3_0, Pot3_1, Pot3_2 }
;
// The last array built. Index 0 is StoneIcon1 and index 1 is StoneIcon2, the reverse of their
// registration order under MagnetMovePanel.
StoneIconList = new Element[] 		 {	StoneIcon1, StoneIcon2 }
;
    }


}
