/*
 * Binds one level's scene elements to static Element fields and groups the numbered ones into
 * arrays. initLevel first calls CameraControls.registerElement once per field and stores each
 * result. Each path's last segment is the field's own name, and any earlier segments name the
 * registered elements that enclose it, so "Pillar_4.Frame_4" is Frame_4 inside Pillar_4. Only
 * after every field is assigned does it build the arrays, which copy the field values so other
 * code can walk a numbered set by index. All state is static and shared by every reader of the
 * class, and nothing in the class sets it before initLevel runs.
 */
using UnityEngine;

/// <summary>
/// Derives from LevelBase but declares only static members, so nothing here needs an instance.
/// Other code reads the elements as LevelBase112.FieldName once initLevel has run.
/// </summary>
public class LevelBase112 : LevelBase
{
	//Notes
	public static Element note2;
	//Note 2 rubble
	public static Element note2rubble1;
	public static Element note2rubble2;
	public static Element note2RubbleTarget;
	//Pots
	public static Element Pot13;
	public static Element Pot13_2;
	public static Element Pot13_1;
	public static Element Pot13_0;
	/// <summary>
	/// Roundcube, SideStairs and the two camBaseVia fields are registered at the top level and
	/// placed in no array, so they are reached only through these fields.
	/// </summary>
	public static Element Roundcube;
	public static Element SideStairs;
	public static Element camBaseViaRight;
	public static Element camBaseViaLeft;
	//Reciver
	public static Element Pillar_4;
	public static Element Frame_4;
	public static Element ReciverLens_4;
	public static Element ReciverTrigger_4;
	//Reciver
	public static Element Pillar_1;
	public static Element Frame_3;
	public static Element ReciverLens_3;
	public static Element ReciverTrigger_3;
	//Bridge pillars
	public static Element BridgePillar_0;
	public static Element BridgePillar_2;
	//Reciver
	public static Element Pillar_3;
	public static Element Frame_2;
	public static Element ReciverLens_2;
	public static Element ReciverTrigger_2;
	//Bridge pillars
	public static Element BridgePillar_3;
	//Portal
	public static Element Portal;
	public static Element portalEnergy;
	public static Element portalKeyPlaced;
	public static Element PortalKeyTarget;
	//Bridge pillars
	public static Element BridgePillar_1;
	public static Element Circle;
	/// <summary>
	/// LeafList orders the six leaves by suffix, so LeafList[0] is Leaf01 even though the fields
	/// are declared starting from Leaf04. Circle joins no array.
	/// </summary>
	public static Element Leaf04;
	public static Element Leaf05;
	public static Element Leaf06;
	public static Element Leaf03;
	public static Element Leaf02;
	public static Element Leaf01;
	
	/// <summary>
	/// These camera and zoom fields are registered at the top level and placed in no array:
	/// camViaStairs, LaserKeyZoom, camLaserKey, camViaEntry and camThroughPortal.
	/// </summary>
	public static Element camViaStairs;
	public static Element LaserKeyZoom;
	public static Element camLaserKey;
	public static Element camViaEntry;
	public static Element camThroughPortal;
	/// <summary>
	/// Each laser sphere encloses a beam and a camera element in its paths. Index i of
	/// LaserSphereLList, laserBeamLList and camLaserLList always refers to the same sphere, so
	/// index 1 gives LaserSphereL02, laserBeamL02 and camLaserL2. The right side matches this
	/// through LaserSphereRList, laserBeamRList and camLaserRList.
	/// </summary>
	public static Element LaserSphereL02;
	public static Element laserBeamL02;
	public static Element camLaserL2;
	public static Element LaserSphereR02;
	public static Element laserBeamR02;
	public static Element camLaserR2;
	public static Element LaserSphereR01;
	public static Element laserBeamR01;
	public static Element camLaserR1;
	public static Element LaserSphereL01;
	public static Element laserBeamL01;
	public static Element camLaserL1;
	public static Element camBridgeLever;
	/// <summary>
	/// LeverPedestal encloses Lever and note3. Even so, note3 is grouped with the top-level notes
	/// and becomes noteList[2], so the notes in noteList do not share a common parent.
	/// </summary>
	public static Element LeverPedestal;
	public static Element Lever;
	public static Element note3;
	public static Element laserLink;
	/// <summary>
	/// The Platoe and Platform fields are separate elements, kept in four two-entry arrays split by
	/// side: LaserPlatoeRList, LaserPlatformRList, LaserPlatoeLList and LaserPlatformLList. In each
	/// array the 01 element is at index 0.
	/// </summary>
	public static Element LaserPlatoeR02;
	public static Element LaserPlatformR02;
	public static Element LaserPlatformL02;
	public static Element LaserPlatoeL02;
	public static Element LaserPlatformR01;
	public static Element LaserPlatoeR01;
	public static Element LaserPlatoeL01;
	public static Element LaserPlatformL01;
	/// <summary>
	/// Pillar_2 encloses Frame_1, so Pillar_List[1] and index 0 of Frame_List, ReciverLens_List and
	/// ReciverTrigger_List form one chain. Pillar index and frame index therefore differ for every
	/// chain except Pillar_4's.
	/// </summary>
	public static Element Pillar_2;
	public static Element Frame_1;
	public static Element ReciverLens_1;
	public static Element ReciverTrigger_1;
	/// <summary>
	/// LaserR1 and LaserR2 form LaserRList, and LaserL1 and LaserL2 form LaserLList, each with
	/// suffix 1 at index 0. Unlike the spheres, these are registered with no parent segment.
	/// </summary>
	public static Element LaserR1;
	public static Element LaserL1;
	public static Element LaserR2;
	public static Element LaserL2;
	/// <summary>
	/// The three camViaPlatoe fields on each side go by suffix into camViaPlatoeRList and
	/// camViaPlatoeLList. camBridge_R_04 and camBridge_L_04, declared beside them, become the last
	/// entry, index 3, of camBridge_R_List and camBridge_L_List.
	/// </summary>
	public static Element camViaPlatoeR1;
	public static Element camViaPlatoeR2;
	public static Element camViaPlatoeR3;
	public static Element camBridge_R_04;
	public static Element camViaPlatoeL1;
	public static Element camViaPlatoeL2;
	public static Element camViaPlatoeL3;
	public static Element camBridge_L_04;
	/// <summary>
	/// BridgeRList and BridgeLList each hold four top-level segments ordered by suffix 01 to 04, so
	/// index 3 is the 04 element declared here.
	/// </summary>
	public static Element BridgeR04;
	public static Element BridgeL04;
	public static Element BridgeR02;
	public static Element BridgeR03;
	public static Element BridgeL03;
	public static Element BridgeL02;
	/// <summary>
	/// Registered at the top level and, unlike the right, center and left segments, it is the
	/// parent of nothing in these paths and joins no array. BushL likewise stays out of BushList.
	/// </summary>
	public static Element BridgeSegment_static;
	public static Element BushL;
	/// <summary>
	/// BaseZoom, camBase, Bridge03Zoom, camPortal and MonolithHintZoom join no array and are used
	/// only through their fields.
	/// </summary>
	public static Element BaseZoom;
	public static Element camBase;
	public static Element Bridge03Zoom;
	public static Element camPortal;
	public static Element camBridge03;
	/// <summary>
	/// camViaGroundList orders the four ground cameras by suffix 1 to 4, so camViaGroundList[2] is
	/// camViaGround3.
	/// </summary>
	public static Element camViaGround3;
	public static Element camViaGround4;
	/// <summary>
	/// camBridgeList holds only camBridge01 and camBridge03, so camBridgeList[1] is camBridge03.
	/// The index is not the suffix minus one here.
	/// </summary>
	public static Element camBridge01;
	public static Element camViaGround2;
	public static Element MonolithHintZoom;
	public static Element BridgeR01;
	/// <summary>
	/// BridgeC01 is registered at the top level, while BridgeC02 lives inside BridgeSegment_center.
	/// BridgeCList still places them side by side, at indices 0 and 1.
	/// </summary>
	public static Element BridgeC01;
	public static Element BridgeL01;
	public static Element GroundPath;
	public static Element camViaGround1;
	/// <summary>
	/// CliffBig_List orders these as 10, 12, 13, so CliffBig_List[1] is CliffBig_12. Because the
	/// suffixes are not contiguous, an index cannot be computed from a suffix.
	/// </summary>
	public static Element CliffBig_13;
	public static Element CliffBig_10;
	public static Element CliffBig_12;
	public static Element Cube;
	/// <summary>
	/// camBridge_R_List takes these three in ascending order, 01 at index 0, and then
	/// camBridge_R_04 at index 3.
	/// </summary>
	public static Element camBridge_R_03;
	public static Element camBridge_R_02;
	public static Element camBridge_R_01;
	/// <summary>
	/// BridgeSegment_right is the root of the right-hand gate tree. It holds three gates, each
	/// enclosing one hex panel, and each panel encloses its own buttons. HexPanel01 in
	/// Gate_bridge_R01 has 4 F buttons, HexPanel02 in Gate_bridgeR02 has 8 M buttons, and
	/// HexPanel03 in Gate_bridgeR03 has 12 B buttons.
	/// </summary>
	public static Element BridgeSegment_right;
	/// <summary>
	/// Gate_bridgeR03 and Gate_bridgeR02 fill Gate_bridgeRList at indices 1 and 0. Gate_bridge_R01,
	/// spelled with an extra underscore, sits alone in Gate_bridge_RList, so covering all three
	/// right gates takes both arrays.
	/// </summary>
	public static Element Gate_bridgeR03;
	public static Element HexPanel03;
	/// <summary>
	/// HexButtonB_List orders these twelve buttons by suffix 00 to 11. HexButtonB_List[7] is
	/// HexButtonB_07 even though that button is declared and registered first.
	/// </summary>
	public static Element HexButtonB_07;
	public static Element HexButtonB_11;
	public static Element HexButtonB_08;
	public static Element HexButtonB_04;
	public static Element HexButtonB_03;
	public static Element HexButtonB_00;
	public static Element HexButtonB_10;
	public static Element HexButtonB_05;
	public static Element HexButtonB_02;
	public static Element HexButtonB_01;
	public static Element HexButtonB_09;
	public static Element HexButtonB_06;
	public static Element Gate_bridgeR02;
	/// <summary>
	/// HexPanel02 is HexPanelList[1]. In that array the panel at index i sits inside the right gate
	/// with suffix i+1, so HexPanelList[2] is HexPanel03 in Gate_bridgeR03.
	/// </summary>
	public static Element HexPanel02;
	/// <summary>
	/// HexButtonM_List places these eight buttons by suffix 0 to 7, so the index equals the number
	/// after the underscore whatever the declaration order.
	/// </summary>
	public static Element HexButtonM_1;
	public static Element HexButtonM_5;
	public static Element HexButtonM_7;
	public static Element HexButtonM_2;
	public static Element HexButtonM_0;
	public static Element HexButtonM_4;
	public static Element HexButtonM_6;
	public static Element HexButtonM_3;
	public static Element Gate_bridge_R01;
	public static Element HexPanel01;
	/// <summary>
	/// HexButtonF_List orders the four F buttons by suffix 0 to 3, so HexButtonF_List[0] is
	/// HexButtonF_0, the second one declared.
	/// </summary>
	public static Element HexButtonF_1;
	public static Element HexButtonF_0;
	public static Element HexButtonF_3;
	public static Element HexButtonF_2;
	/// <summary>
	/// BridgeSegment_center encloses NotePanel with its sixteen targets, BridgeC02, keyBase01 with
	/// keyPickUp, the Gate_safe tree, both hatches, portalKeyFound and camBridge_C_02.
	/// </summary>
	public static Element BridgeSegment_center;
	public static Element NotePanel;
	/// <summary>
	/// NoteTarget_List orders the sixteen targets by suffix 00 to 15, so the index equals the
	/// suffix. Their declaration order starts at 14 and 15.
	/// </summary>
	public static Element NoteTarget_14;
	public static Element NoteTarget_15;
	public static Element NoteTarget_01;
	public static Element NoteTarget_02;
	public static Element NoteTarget_03;
	public static Element NoteTarget_05;
	public static Element NoteTarget_06;
	public static Element NoteTarget_07;
	public static Element NoteTarget_09;
	public static Element NoteTarget_10;
	public static Element NoteTarget_11;
	public static Element NoteTarget_08;
	public static Element NoteTarget_04;
	public static Element NoteTarget_00;
	public static Element NoteTarget_12;
	public static Element NoteTarget_13;
	public static Element BridgeC02;
	/// <summary>
	/// keyBase01 encloses keyPickUp and is the only entry in keyBaseList. The top-level keyBase
	/// declared further down is not part of that array.
	/// </summary>
	public static Element keyBase01;
	public static Element keyPickUp;
	/// <summary>
	/// Gate_safe encloses SafeLock, three pistons and SafeLockHint. SafePistons_List reverses the
	/// declaration order so that SafePistons_List[0] is SafePistons_0. SafeLock and SafeLockHint
	/// join no array.
	/// </summary>
	public static Element Gate_safe;
	public static Element SafeLock;
	public static Element SafePistons_2;
	public static Element SafePistons_1;
	public static Element SafePistons_0;
	public static Element SafeLockHint;
	public static Element BridgeHatchL;
	public static Element BridgeHatchR;
	public static Element portalKeyFound;
	/// <summary>
	/// camBridge_C_02 lives inside BridgeSegment_center, while camBridge_C_01 is registered at the
	/// top level. camBridge_C_List still holds them as 01 then 02.
	/// </summary>
	public static Element camBridge_C_02;
	public static Element camBridge_C_01;
	public static Element camBridge_L_03;
	/// <summary>
	/// camBridge_L_List orders these as 01, 02, 03, followed by camBridge_L_04 at index 3.
	/// </summary>
	public static Element camBridge_L_02;
	public static Element camBridge_L_01;
	/// <summary>
	/// BridgeSegment_left is the root of the left-hand gate tree. Each gate encloses one square
	/// panel, and each panel holds number buttons plus one slider. SquarePanelF has 8 buttons and
	/// NumberSlider_1, SquarePanelM has 18 buttons and NumberSlider_3, and SquarePanelB has 24
	/// buttons and NumberSlider_5.
	/// </summary>
	public static Element BridgeSegment_left;
	/// <summary>
	/// Gate_bridge_LList holds all three left gates as L01, L02, L03 at indices 0 to 2. Unlike the
	/// right side, one array covers every gate.
	/// </summary>
	public static Element Gate_bridge_L03;
	public static Element SquarePanelB;
	/// <summary>
	/// NumberButtonB_List puts these 24 buttons at indices 00 to 23 by suffix, so
	/// NumberButtonB_List[22] is NumberButtonB_22. The slider declared among them is not in that
	/// array.
	/// </summary>
	public static Element NumberButtonB_22;
	public static Element NumberButtonB_23;
	public static Element NumberButtonB_17;
	public static Element NumberButtonB_16;
	public static Element NumberButtonB_18;
	public static Element NumberButtonB_08;
	public static Element NumberButtonB_01;
	public static Element NumberButtonB_03;
	public static Element NumberButtonB_06;
	public static Element NumberButtonB_10;
	public static Element NumberButtonB_21;
	public static Element NumberButtonB_20;
	public static Element NumberButtonB_02;
	public static Element NumberButtonB_19;
	public static Element NumberButtonB_07;
	public static Element NumberButtonB_05;
	/// <summary>
	/// NumberSlider_List holds the sliders as 1, 3, 5. The slider at index i is inside the panel of
	/// Gate_bridge_LList[i], so index (5-1)/2 = 2 gives NumberSlider_5 under Gate_bridge_L03.
	/// </summary>
	public static Element NumberSlider_5;
	public static Element NumberButtonB_15;
	public static Element NumberButtonB_14;
	public static Element NumberButtonB_13;
	public static Element NumberButtonB_12;
	public static Element NumberButtonB_00;
	public static Element NumberButtonB_09;
	public static Element NumberButtonB_04;
	public static Element NumberButtonB_11;
	public static Element Gate_bridge_L02;
	public static Element SquarePanelM;
	/// <summary>
	/// NumberButtonM_List orders the 18 M buttons by suffix 00 to 17, so NumberButtonM_List[15] is
	/// NumberButtonM_15. NumberSlider_3, declared between them, stays out.
	/// </summary>
	public static Element NumberButtonM_01;
	public static Element NumberButtonM_03;
	public static Element NumberButtonM_06;
	public static Element NumberButtonM_08;
	public static Element NumberButtonM_15;
	public static Element NumberButtonM_12;
	public static Element NumberButtonM_13;
	public static Element NumberButtonM_14;
	public static Element NumberButtonM_04;
	public static Element NumberButtonM_00;
	public static Element NumberButtonM_09;
	public static Element NumberButtonM_10;
	public static Element NumberButtonM_11;
	public static Element NumberSlider_3;
	public static Element NumberButtonM_05;
	public static Element NumberButtonM_07;
	public static Element NumberButtonM_16;
	public static Element NumberButtonM_02;
	public static Element NumberButtonM_17;
	public static Element Gate_bridge_L01;
	public static Element SquarePanelF;
	/// <summary>
	/// NumberButtonF_List holds the eight F buttons at indices 0 to 7 by suffix.
	/// NumberButtonF_List[7] is NumberButtonF_7, the first one declared.
	/// </summary>
	public static Element NumberButtonF_7;
	public static Element NumberButtonF_6;
	public static Element NumberButtonF_2;
	public static Element NumberButtonF_1;
	public static Element NumberButtonF_0;
	public static Element NumberSlider_1;
	public static Element NumberButtonF_5;
	public static Element NumberButtonF_4;
	public static Element NumberButtonF_3;
	/// <summary>
	/// PortalZoom, camMain, Water and romanTemple join no array.
	/// </summary>
	public static Element PortalZoom;
	public static Element camMain;
	public static Element Water;
	/// <summary>
	/// Collumn01 and Wall01 are each the only entry of an array, CollumnList and WallList, so those
	/// arrays always have length one.
	/// </summary>
	public static Element Collumn01;
	public static Element Wall01;
	public static Element romanTemple;
	/// <summary>
	/// BushList holds Bush00 to Bush04 in suffix order. BushL, declared elsewhere, is not in it.
	/// </summary>
	public static Element Bush00;
	public static Element Bush01;
	public static Element Bush02;
	public static Element Bush03;
	public static Element Bush04;
	/// <summary>
	/// landMassList holds only landMass00 and landMass05, so landMassList[1] is landMass05.
	/// </summary>
	public static Element landMass00;
	public static Element landMass05;
	/// <summary>
	/// SpearPlantList orders these by suffix, with SpearPlant00 at index 0.
	/// </summary>
	public static Element SpearPlant00;
	public static Element SpearPlant01;
	public static Element SpearPlant02;
	public static Element SpearPlant03;
	/// <summary>
	/// keyBase is a top-level parent of keyPlaced. Neither joins an array, and keyBaseList holds
	/// keyBase01 instead.
	/// </summary>
	public static Element keyBase;
	public static Element keyPlaced;
	/// <summary>
	/// treeWhite10 is alone in treeWhiteList, while treeWhiteL11 and treeWhiteL12 form
	/// treeWhiteLList. The one-letter difference in the name decides which array a tree lands in.
	/// </summary>
	public static Element treeWhite10;
	public static Element treeWhiteL11;
	public static Element treeWhiteL12;
	/// <summary>
	/// Pot10 encloses Pot1_0 to Pot1_2, which form Pot1_List. The child prefix drops the parent's
	/// trailing 0, as it does for Pot20 and Pot30. Pot11, Pot12, Pot31, Pot40 and Pot41 keep the
	/// full name.
	/// </summary>
	public static Element Pot10;
	public static Element Pot1_0;
	public static Element Pot1_1;
	public static Element Pot1_2;
	public static Element Pot11;
	public static Element Pot11_0;
	public static Element Pot11_1;
	public static Element Pot11_2;
	public static Element Pot12;
	public static Element Pot12_0;
	public static Element Pot12_1;
	public static Element Pot12_2;
	/// <summary>
	/// Pot20 has four children, not three, so Pot2_List has length 4. The same holds for Pot40_List
	/// and Pot41_List.
	/// </summary>
	public static Element Pot20;
	public static Element Pot2_0;
	public static Element Pot2_1;
	public static Element Pot2_2;
	public static Element Pot2_3;
	public static Element Pot30;
	public static Element Pot3_0;
	public static Element Pot3_1;
	public static Element Pot3_2;
	public static Element Pot31;
	public static Element Pot31_0;
	public static Element Pot31_1;
	public static Element Pot31_2;
	public static Element Pot40;
	public static Element Pot40_0;
	public static Element Pot40_1;
	public static Element Pot40_2;
	public static Element Pot40_3;
	public static Element Pot41;
	public static Element Pot41_0;
	public static Element Pot41_1;
	public static Element Pot41_2;
	public static Element Pot41_3;
	/// <summary>
	/// note1 is registered near the end but sits at index 0 of noteList, ahead of note2 and note3.
	/// </summary>
	public static Element note1;
	/// <summary>
	/// SpadeInventory is registered at the top level and joins no array.
	/// </summary>
	public static Element SpadeInventory;

	/// <summary>
	/// Every array is created by initLevel after all registrations and copies the values its fields
	/// hold at that moment. Assigning one of the fields later does not change any array, and each
	/// array's length is set by its initializer.
	/// </summary>
	public static Element[] BushList;
	public static Element[] SafePistons_List;
	public static Element[] camLaserLList;
	public static Element[] Pot13_List;
	public static Element[] Pot41_List;
	public static Element[] camBridge_R_List;
	public static Element[] LaserPlatformLList;
	public static Element[] camViaPlatoeRList;
	/// <summary>
	/// Holds the right gates with suffixes 02 and 03 only. Gate_bridge_RList, declared below, holds
	/// R01.
	/// </summary>
	public static Element[] Gate_bridgeRList;
	public static Element[] camBridgeList;
	public static Element[] note2rubbleList;
	public static Element[] camBridge_C_List;
	public static Element[] camViaGroundList;
	public static Element[] LeafList;
	public static Element[] ReciverLens_List;
	public static Element[] Pillar_List;
	public static Element[] Frame_List;
	public static Element[] LaserLList;
	public static Element[] Pot31_List;
	public static Element[] noteList;
	public static Element[] ReciverTrigger_List;
	public static Element[] HexButtonM_List;
	public static Element[] Pot3_List;
	public static Element[] Pot12_List;
	public static Element[] LaserPlatoeRList;
	public static Element[] LaserSphereLList;
	public static Element[] CliffBig_List;
	public static Element[] Gate_bridge_RList;
	public static Element[] SpearPlantList;
	public static Element[] BridgeLList;
	public static Element[] CollumnList;
	public static Element[] landMassList;
	public static Element[] NumberSlider_List;
	public static Element[] NumberButtonB_List;
	public static Element[] NoteTarget_List;
	public static Element[] LaserRList;
	public static Element[] BridgeRList;
	public static Element[] HexPanelList;
	public static Element[] camBridge_L_List;
	public static Element[] BridgeCList;
	public static Element[] BridgePillar_List;
	public static Element[] LaserPlatformRList;
	public static Element[] Pot1_List;
	public static Element[] treeWhiteList;
	/// <summary>
	/// PotList holds the nine parent pots. The child arrays are named after the child prefix, so
	/// Pot10's children are in Pot1_List rather than a Pot10 list.
	/// </summary>
	public static Element[] PotList;
	public static Element[] HexButtonF_List;
	public static Element[] camLaserRList;
	public static Element[] Pot2_List;
	public static Element[] LaserPlatoeLList;
	public static Element[] laserBeamRList;
	public static Element[] WallList;
	public static Element[] NumberButtonF_List;
	public static Element[] LaserSphereRList;
	public static Element[] NumberButtonM_List;
	public static Element[] HexButtonB_List;
	public static Element[] Pot11_List;
	public static Element[] Pot40_List;
	public static Element[] treeWhiteLList;
	public static Element[] camViaPlatoeLList;
	public static Element[] Gate_bridge_LList;
	public static Element[] laserBeamLList;
	public static Element[] keyBaseList;

	/// <summary>
	/// Works in two phases: it registers every element and stores each returned value in its field
	/// without any check, then builds all the arrays from those fields. Calling it again repeats
	/// each registration and creates new arrays. Arrays other code captured earlier keep the old
	/// values.
	/// </summary>
	public static void initLevel()
	{
		// The first of the registrations. A single-segment path like this marks a top-level
		// element, and the string always equals the field name.
		note2 = CameraControls.registerElement("note2");
		note2rubble1 = CameraControls.registerElement("note2rubble1");
		note2rubble2 = CameraControls.registerElement("note2rubble2");
		note2RubbleTarget = CameraControls.registerElement("note2RubbleTarget");
		Pot13 = CameraControls.registerElement("Pot13");
		// Pot13's children are registered from 2 down to 0, each right after Pot13 itself.
		// Pot13_List later reorders them as 0, 1, 2.
		Pot13_2 = CameraControls.registerElement("Pot13.Pot13_2");
		Pot13_1 = CameraControls.registerElement("Pot13.Pot13_1");
		Pot13_0 = CameraControls.registerElement("Pot13.Pot13_0");
		Roundcube = CameraControls.registerElement("Roundcube");
		SideStairs = CameraControls.registerElement("SideStairs");
		camBaseViaRight = CameraControls.registerElement("camBaseViaRight");
		camBaseViaLeft = CameraControls.registerElement("camBaseViaLeft");
		Pillar_4 = CameraControls.registerElement("Pillar_4");
		// Each deeper element's path repeats the full chain above it. ReciverTrigger_4's path
		// lists its pillar, frame and lens, and every parent is registered before its children.
		Frame_4 = CameraControls.registerElement("Pillar_4.Frame_4");
		ReciverLens_4 = CameraControls.registerElement("Pillar_4.Frame_4.ReciverLens_4");
		ReciverTrigger_4 = CameraControls.registerElement("Pillar_4.Frame_4.ReciverLens_4.ReciverTrigger_4");
		Pillar_1 = CameraControls.registerElement("Pillar_1");
		Frame_3 = CameraControls.registerElement("Pillar_1.Frame_3");
		ReciverLens_3 = CameraControls.registerElement("Pillar_1.Frame_3.ReciverLens_3");
		ReciverTrigger_3 = CameraControls.registerElement("Pillar_1.Frame_3.ReciverLens_3.ReciverTrigger_3");
		BridgePillar_0 = CameraControls.registerElement("BridgePillar_0");
		BridgePillar_2 = CameraControls.registerElement("BridgePillar_2");
		Pillar_3 = CameraControls.registerElement("Pillar_3");
		Frame_2 = CameraControls.registerElement("Pillar_3.Frame_2");
		ReciverLens_2 = CameraControls.registerElement("Pillar_3.Frame_2.ReciverLens_2");
		ReciverTrigger_2 = CameraControls.registerElement("Pillar_3.Frame_2.ReciverLens_2.ReciverTrigger_2");
		BridgePillar_3 = CameraControls.registerElement("BridgePillar_3");
		Portal = CameraControls.registerElement("Portal");
		portalEnergy = CameraControls.registerElement("Portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("Portal.portalKeyPlaced");
		PortalKeyTarget = CameraControls.registerElement("Portal.PortalKeyTarget");
		BridgePillar_1 = CameraControls.registerElement("BridgePillar_1");
		Circle = CameraControls.registerElement("Circle");
		Leaf04 = CameraControls.registerElement("Leaf04");
		Leaf05 = CameraControls.registerElement("Leaf05");
		Leaf06 = CameraControls.registerElement("Leaf06");
		Leaf03 = CameraControls.registerElement("Leaf03");
		Leaf02 = CameraControls.registerElement("Leaf02");
		Leaf01 = CameraControls.registerElement("Leaf01");
		camViaStairs = CameraControls.registerElement("camViaStairs");
		LaserKeyZoom = CameraControls.registerElement("LaserKeyZoom");
		camLaserKey = CameraControls.registerElement("camLaserKey");
		camViaEntry = CameraControls.registerElement("camViaEntry");
		camThroughPortal = CameraControls.registerElement("camThroughPortal");
		LaserSphereL02 = CameraControls.registerElement("LaserSphereL02");
		// Beam and camera paths sit directly under their sphere, which is registered just before
		// them, in the same way for all four spheres.
		laserBeamL02 = CameraControls.registerElement("LaserSphereL02.laserBeamL02");
		camLaserL2 = CameraControls.registerElement("LaserSphereL02.camLaserL2");
		LaserSphereR02 = CameraControls.registerElement("LaserSphereR02");
		laserBeamR02 = CameraControls.registerElement("LaserSphereR02.laserBeamR02");
		camLaserR2 = CameraControls.registerElement("LaserSphereR02.camLaserR2");
		LaserSphereR01 = CameraControls.registerElement("LaserSphereR01");
		laserBeamR01 = CameraControls.registerElement("LaserSphereR01.laserBeamR01");
		camLaserR1 = CameraControls.registerElement("LaserSphereR01.camLaserR1");
		LaserSphereL01 = CameraControls.registerElement("LaserSphereL01");
		laserBeamL01 = CameraControls.registerElement("LaserSphereL01.laserBeamL01");
		camLaserL1 = CameraControls.registerElement("LaserSphereL01.camLaserL1");
		camBridgeLever = CameraControls.registerElement("camBridgeLever");
		LeverPedestal = CameraControls.registerElement("LeverPedestal");
		Lever = CameraControls.registerElement("LeverPedestal.Lever");
		// note3's path places it under LeverPedestal, while note1 and note2 are registered without
		// a parent.
		note3 = CameraControls.registerElement("LeverPedestal.note3");
		laserLink = CameraControls.registerElement("laserLink");
		LaserPlatoeR02 = CameraControls.registerElement("LaserPlatoeR02");
		LaserPlatformR02 = CameraControls.registerElement("LaserPlatformR02");
		LaserPlatformL02 = CameraControls.registerElement("LaserPlatformL02");
		LaserPlatoeL02 = CameraControls.registerElement("LaserPlatoeL02");
		LaserPlatformR01 = CameraControls.registerElement("LaserPlatformR01");
		LaserPlatoeR01 = CameraControls.registerElement("LaserPlatoeR01");
		LaserPlatoeL01 = CameraControls.registerElement("LaserPlatoeL01");
		LaserPlatformL01 = CameraControls.registerElement("LaserPlatformL01");
		Pillar_2 = CameraControls.registerElement("Pillar_2");
		Frame_1 = CameraControls.registerElement("Pillar_2.Frame_1");
		ReciverLens_1 = CameraControls.registerElement("Pillar_2.Frame_1.ReciverLens_1");
		ReciverTrigger_1 = CameraControls.registerElement("Pillar_2.Frame_1.ReciverLens_1.ReciverTrigger_1");
		LaserR1 = CameraControls.registerElement("LaserR1");
		LaserL1 = CameraControls.registerElement("LaserL1");
		LaserR2 = CameraControls.registerElement("LaserR2");
		LaserL2 = CameraControls.registerElement("LaserL2");
		camViaPlatoeR1 = CameraControls.registerElement("camViaPlatoeR1");
		camViaPlatoeR2 = CameraControls.registerElement("camViaPlatoeR2");
		camViaPlatoeR3 = CameraControls.registerElement("camViaPlatoeR3");
		camBridge_R_04 = CameraControls.registerElement("camBridge_R_04");
		camViaPlatoeL1 = CameraControls.registerElement("camViaPlatoeL1");
		camViaPlatoeL2 = CameraControls.registerElement("camViaPlatoeL2");
		camViaPlatoeL3 = CameraControls.registerElement("camViaPlatoeL3");
		camBridge_L_04 = CameraControls.registerElement("camBridge_L_04");
		BridgeR04 = CameraControls.registerElement("BridgeR04");
		BridgeL04 = CameraControls.registerElement("BridgeL04");
		BridgeR02 = CameraControls.registerElement("BridgeR02");
		BridgeR03 = CameraControls.registerElement("BridgeR03");
		BridgeL03 = CameraControls.registerElement("BridgeL03");
		BridgeL02 = CameraControls.registerElement("BridgeL02");
		BridgeSegment_static = CameraControls.registerElement("BridgeSegment_static");
		BushL = CameraControls.registerElement("BushL");
		BaseZoom = CameraControls.registerElement("BaseZoom");
		camBase = CameraControls.registerElement("camBase");
		Bridge03Zoom = CameraControls.registerElement("Bridge03Zoom");
		camPortal = CameraControls.registerElement("camPortal");
		camBridge03 = CameraControls.registerElement("camBridge03");
		camViaGround3 = CameraControls.registerElement("camViaGround3");
		camViaGround4 = CameraControls.registerElement("camViaGround4");
		camBridge01 = CameraControls.registerElement("camBridge01");
		camViaGround2 = CameraControls.registerElement("camViaGround2");
		MonolithHintZoom = CameraControls.registerElement("MonolithHintZoom");
		BridgeR01 = CameraControls.registerElement("BridgeR01");
		BridgeC01 = CameraControls.registerElement("BridgeC01");
		BridgeL01 = CameraControls.registerElement("BridgeL01");
		GroundPath = CameraControls.registerElement("GroundPath");
		camViaGround1 = CameraControls.registerElement("camViaGround1");
		CliffBig_13 = CameraControls.registerElement("CliffBig_13");
		CliffBig_10 = CameraControls.registerElement("CliffBig_10");
		CliffBig_12 = CameraControls.registerElement("CliffBig_12");
		Cube = CameraControls.registerElement("Cube");
		camBridge_R_03 = CameraControls.registerElement("camBridge_R_03");
		camBridge_R_02 = CameraControls.registerElement("camBridge_R_02");
		camBridge_R_01 = CameraControls.registerElement("camBridge_R_01");
		BridgeSegment_right = CameraControls.registerElement("BridgeSegment_right");
		// A gate path has two segments, its panel three and a button four, for example
		// BridgeSegment_right, Gate_bridgeR03, HexPanel03, HexButtonB_07.
		Gate_bridgeR03 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03");
		HexPanel03 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03");
		HexButtonB_07 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_07");
		HexButtonB_11 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_11");
		HexButtonB_08 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_08");
		HexButtonB_04 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_04");
		HexButtonB_03 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_03");
		HexButtonB_00 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_00");
		HexButtonB_10 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_10");
		HexButtonB_05 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_05");
		HexButtonB_02 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_02");
		HexButtonB_01 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_01");
		HexButtonB_09 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_09");
		HexButtonB_06 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR03.HexPanel03.HexButtonB_06");
		Gate_bridgeR02 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02");
		HexPanel02 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02");
		HexButtonM_1 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_1");
		HexButtonM_5 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_5");
		HexButtonM_7 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_7");
		HexButtonM_2 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_2");
		HexButtonM_0 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_0");
		HexButtonM_4 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_4");
		HexButtonM_6 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_6");
		HexButtonM_3 = CameraControls.registerElement("BridgeSegment_right.Gate_bridgeR02.HexPanel02.HexButtonM_3");
		Gate_bridge_R01 = CameraControls.registerElement("BridgeSegment_right.Gate_bridge_R01");
		HexPanel01 = CameraControls.registerElement("BridgeSegment_right.Gate_bridge_R01.HexPanel01");
		HexButtonF_1 = CameraControls.registerElement("BridgeSegment_right.Gate_bridge_R01.HexPanel01.HexButtonF_1");
		HexButtonF_0 = CameraControls.registerElement("BridgeSegment_right.Gate_bridge_R01.HexPanel01.HexButtonF_0");
		HexButtonF_3 = CameraControls.registerElement("BridgeSegment_right.Gate_bridge_R01.HexPanel01.HexButtonF_3");
		HexButtonF_2 = CameraControls.registerElement("BridgeSegment_right.Gate_bridge_R01.HexPanel01.HexButtonF_2");
		// Everything from here up to camBridge_C_02 carries this segment as the first part of its
		// path.
		BridgeSegment_center = CameraControls.registerElement("BridgeSegment_center");
		NotePanel = CameraControls.registerElement("BridgeSegment_center.NotePanel");
		NoteTarget_14 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_14");
		NoteTarget_15 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_15");
		NoteTarget_01 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_01");
		NoteTarget_02 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_02");
		NoteTarget_03 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_03");
		NoteTarget_05 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_05");
		NoteTarget_06 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_06");
		NoteTarget_07 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_07");
		NoteTarget_09 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_09");
		NoteTarget_10 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_10");
		NoteTarget_11 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_11");
		NoteTarget_08 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_08");
		NoteTarget_04 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_04");
		NoteTarget_00 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_00");
		NoteTarget_12 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_12");
		NoteTarget_13 = CameraControls.registerElement("BridgeSegment_center.NotePanel.NoteTarget_13");
		BridgeC02 = CameraControls.registerElement("BridgeSegment_center.BridgeC02");
		keyBase01 = CameraControls.registerElement("BridgeSegment_center.keyBase01");
		keyPickUp = CameraControls.registerElement("BridgeSegment_center.keyBase01.keyPickUp");
		Gate_safe = CameraControls.registerElement("BridgeSegment_center.Gate_safe");
		SafeLock = CameraControls.registerElement("BridgeSegment_center.Gate_safe.SafeLock");
		SafePistons_2 = CameraControls.registerElement("BridgeSegment_center.Gate_safe.SafePistons_2");
		SafePistons_1 = CameraControls.registerElement("BridgeSegment_center.Gate_safe.SafePistons_1");
		SafePistons_0 = CameraControls.registerElement("BridgeSegment_center.Gate_safe.SafePistons_0");
		SafeLockHint = CameraControls.registerElement("BridgeSegment_center.Gate_safe.SafeLockHint");
		BridgeHatchL = CameraControls.registerElement("BridgeSegment_center.BridgeHatchL");
		BridgeHatchR = CameraControls.registerElement("BridgeSegment_center.BridgeHatchR");
		portalKeyFound = CameraControls.registerElement("BridgeSegment_center.portalKeyFound");
		camBridge_C_02 = CameraControls.registerElement("BridgeSegment_center.camBridge_C_02");
		// camBridge_C_01 drops back to the top level, unlike camBridge_C_02 registered just above
		// it.
		camBridge_C_01 = CameraControls.registerElement("camBridge_C_01");
		camBridge_L_03 = CameraControls.registerElement("camBridge_L_03");
		camBridge_L_02 = CameraControls.registerElement("camBridge_L_02");
		camBridge_L_01 = CameraControls.registerElement("camBridge_L_01");
		BridgeSegment_left = CameraControls.registerElement("BridgeSegment_left");
		Gate_bridge_L03 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03");
		SquarePanelB = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB");
		NumberButtonB_22 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_22");
		NumberButtonB_23 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_23");
		NumberButtonB_17 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_17");
		NumberButtonB_16 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_16");
		NumberButtonB_18 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_18");
		NumberButtonB_08 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_08");
		NumberButtonB_01 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_01");
		NumberButtonB_03 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_03");
		NumberButtonB_06 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_06");
		NumberButtonB_10 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_10");
		NumberButtonB_21 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_21");
		NumberButtonB_20 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_20");
		NumberButtonB_02 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_02");
		NumberButtonB_19 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_19");
		NumberButtonB_07 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_07");
		NumberButtonB_05 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_05");
		// The slider is registered in the middle of the B buttons, under the same panel path, and
		// ends up in NumberSlider_List rather than NumberButtonB_List.
		NumberSlider_5 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberSlider_5");
		NumberButtonB_15 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_15");
		NumberButtonB_14 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_14");
		NumberButtonB_13 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_13");
		NumberButtonB_12 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_12");
		NumberButtonB_00 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_00");
		NumberButtonB_09 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_09");
		NumberButtonB_04 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_04");
		NumberButtonB_11 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L03.SquarePanelB.NumberButtonB_11");
		Gate_bridge_L02 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02");
		SquarePanelM = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM");
		NumberButtonM_01 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_01");
		NumberButtonM_03 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_03");
		NumberButtonM_06 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_06");
		NumberButtonM_08 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_08");
		NumberButtonM_15 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_15");
		NumberButtonM_12 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_12");
		NumberButtonM_13 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_13");
		NumberButtonM_14 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_14");
		NumberButtonM_04 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_04");
		NumberButtonM_00 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_00");
		NumberButtonM_09 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_09");
		NumberButtonM_10 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_10");
		NumberButtonM_11 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_11");
		NumberSlider_3 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberSlider_3");
		NumberButtonM_05 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_05");
		NumberButtonM_07 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_07");
		NumberButtonM_16 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_16");
		NumberButtonM_02 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_02");
		NumberButtonM_17 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L02.SquarePanelM.NumberButtonM_17");
		Gate_bridge_L01 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01");
		SquarePanelF = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF");
		NumberButtonF_7 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_7");
		NumberButtonF_6 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_6");
		NumberButtonF_2 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_2");
		NumberButtonF_1 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_1");
		NumberButtonF_0 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_0");
		NumberSlider_1 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberSlider_1");
		NumberButtonF_5 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_5");
		NumberButtonF_4 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_4");
		NumberButtonF_3 = CameraControls.registerElement("BridgeSegment_left.Gate_bridge_L01.SquarePanelF.NumberButtonF_3");
		PortalZoom = CameraControls.registerElement("PortalZoom");
		camMain = CameraControls.registerElement("camMain");
		Water = CameraControls.registerElement("Water");
		Collumn01 = CameraControls.registerElement("Collumn01");
		Wall01 = CameraControls.registerElement("Wall01");
		romanTemple = CameraControls.registerElement("romanTemple");
		Bush00 = CameraControls.registerElement("Bush00");
		Bush01 = CameraControls.registerElement("Bush01");
		Bush02 = CameraControls.registerElement("Bush02");
		Bush03 = CameraControls.registerElement("Bush03");
		Bush04 = CameraControls.registerElement("Bush04");
		landMass00 = CameraControls.registerElement("landMass00");
		landMass05 = CameraControls.registerElement("landMass05");
		SpearPlant00 = CameraControls.registerElement("SpearPlant00");
		SpearPlant01 = CameraControls.registerElement("SpearPlant01");
		SpearPlant02 = CameraControls.registerElement("SpearPlant02");
		SpearPlant03 = CameraControls.registerElement("SpearPlant03");
		keyBase = CameraControls.registerElement("keyBase");
		// keyPlaced's path puts it under the top-level keyBase, which is a different element from
		// BridgeSegment_center.keyBase01 registered earlier.
		keyPlaced = CameraControls.registerElement("keyBase.keyPlaced");
		treeWhite10 = CameraControls.registerElement("treeWhite10");
		treeWhiteL11 = CameraControls.registerElement("treeWhiteL11");
		treeWhiteL12 = CameraControls.registerElement("treeWhiteL12");
		Pot10 = CameraControls.registerElement("Pot10");
		Pot1_0 = CameraControls.registerElement("Pot10.Pot1_0");
		Pot1_1 = CameraControls.registerElement("Pot10.Pot1_1");
		Pot1_2 = CameraControls.registerElement("Pot10.Pot1_2");
		Pot11 = CameraControls.registerElement("Pot11");
		Pot11_0 = CameraControls.registerElement("Pot11.Pot11_0");
		Pot11_1 = CameraControls.registerElement("Pot11.Pot11_1");
		Pot11_2 = CameraControls.registerElement("Pot11.Pot11_2");
		Pot12 = CameraControls.registerElement("Pot12");
		Pot12_0 = CameraControls.registerElement("Pot12.Pot12_0");
		Pot12_1 = CameraControls.registerElement("Pot12.Pot12_1");
		Pot12_2 = CameraControls.registerElement("Pot12.Pot12_2");
		Pot20 = CameraControls.registerElement("Pot20");
		Pot2_0 = CameraControls.registerElement("Pot20.Pot2_0");
		Pot2_1 = CameraControls.registerElement("Pot20.Pot2_1");
		Pot2_2 = CameraControls.registerElement("Pot20.Pot2_2");
		Pot2_3 = CameraControls.registerElement("Pot20.Pot2_3");
		Pot30 = CameraControls.registerElement("Pot30");
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot31 = CameraControls.registerElement("Pot31");
		Pot31_0 = CameraControls.registerElement("Pot31.Pot31_0");
		Pot31_1 = CameraControls.registerElement("Pot31.Pot31_1");
		Pot31_2 = CameraControls.registerElement("Pot31.Pot31_2");
		Pot40 = CameraControls.registerElement("Pot40");
		Pot40_0 = CameraControls.registerElement("Pot40.Pot40_0");
		Pot40_1 = CameraControls.registerElement("Pot40.Pot40_1");
		Pot40_2 = CameraControls.registerElement("Pot40.Pot40_2");
		Pot40_3 = CameraControls.registerElement("Pot40.Pot40_3");
		Pot41 = CameraControls.registerElement("Pot41");
		Pot41_0 = CameraControls.registerElement("Pot41.Pot41_0");
		Pot41_1 = CameraControls.registerElement("Pot41.Pot41_1");
		Pot41_2 = CameraControls.registerElement("Pot41.Pot41_2");
		Pot41_3 = CameraControls.registerElement("Pot41.Pot41_3");
		note1 = CameraControls.registerElement("note1");
		SpadeInventory = CameraControls.registerElement("SpadeInventory");

		// This section must come after every registerElement call above. The initializers read the
		// fields now, so moving one above a field's assignment would store that field's earlier
		// value, which is the default on a first call.
		BushList = new Element[] { Bush00, Bush01, Bush02, Bush03, Bush04 };
		SafePistons_List = new Element[] { SafePistons_0, SafePistons_1, SafePistons_2 };
		camLaserLList = new Element[] { camLaserL1, camLaserL2 };
		Pot13_List = new Element[] { Pot13_0, Pot13_1, Pot13_2 };
		Pot41_List = new Element[] { Pot41_0, Pot41_1, Pot41_2, Pot41_3 };
		camBridge_R_List = new Element[] { camBridge_R_01, camBridge_R_02, camBridge_R_03, camBridge_R_04 };
		LaserPlatformLList = new Element[] { LaserPlatformL01, LaserPlatformL02 };
		camViaPlatoeRList = new Element[] { camViaPlatoeR1, camViaPlatoeR2, camViaPlatoeR3 };
		// Holds indices 0 and 1 as R02 and R03, so Gate_bridgeRList[0] is the middle gate, not the
		// first.
		Gate_bridgeRList = new Element[] { Gate_bridgeR02, Gate_bridgeR03 };
		camBridgeList = new Element[] { camBridge01, camBridge03 };
		note2rubbleList = new Element[] { note2rubble1, note2rubble2 };
		camBridge_C_List = new Element[] { camBridge_C_01, camBridge_C_02 };
		camViaGroundList = new Element[] { camViaGround1, camViaGround2, camViaGround3, camViaGround4 };
		LeafList = new Element[] { Leaf01, Leaf02, Leaf03, Leaf04, Leaf05, Leaf06 };
		ReciverLens_List = new Element[] { ReciverLens_1, ReciverLens_2, ReciverLens_3, ReciverLens_4 };
		Pillar_List = new Element[] { Pillar_1, Pillar_2, Pillar_3, Pillar_4 };
		Frame_List = new Element[] { Frame_1, Frame_2, Frame_3, Frame_4 };
		LaserLList = new Element[] { LaserL1, LaserL2 };
		Pot31_List = new Element[] { Pot31_0, Pot31_1, Pot31_2 };
		noteList = new Element[] { note1, note2, note3 };
		ReciverTrigger_List = new Element[] { ReciverTrigger_1, ReciverTrigger_2, ReciverTrigger_3, ReciverTrigger_4 };
		// Ordered by suffix 0 to 7, so HexButtonM_List[5] is HexButtonM_5 even though it was
		// registered second.
		HexButtonM_List = new Element[] { HexButtonM_0, HexButtonM_1, HexButtonM_2, HexButtonM_3, HexButtonM_4, HexButtonM_5, HexButtonM_6, HexButtonM_7 };
		Pot3_List = new Element[] { Pot3_0, Pot3_1, Pot3_2 };
		Pot12_List = new Element[] { Pot12_0, Pot12_1, Pot12_2 };
		LaserPlatoeRList = new Element[] { LaserPlatoeR01, LaserPlatoeR02 };
		LaserSphereLList = new Element[] { LaserSphereL01, LaserSphereL02 };
		CliffBig_List = new Element[] { CliffBig_10, CliffBig_12, CliffBig_13 };
		// A one-entry array holding Gate_bridge_R01. Together with Gate_bridgeRList it covers the
		// three right gates.
		Gate_bridge_RList = new Element[] { Gate_bridge_R01 };
		SpearPlantList = new Element[] { SpearPlant00, SpearPlant01, SpearPlant02, SpearPlant03 };
		BridgeLList = new Element[] { BridgeL01, BridgeL02, BridgeL03, BridgeL04 };
		CollumnList = new Element[] { Collumn01 };
		landMassList = new Element[] { landMass00, landMass05 };
		// Index 0, 1 and 2 map to suffix 1, 3 and 5, matching the left gates' order in
		// Gate_bridge_LList.
		NumberSlider_List = new Element[] { NumberSlider_1, NumberSlider_3, NumberSlider_5 };
		// Twenty-four entries in suffix order, so the index equals the two-digit suffix, from 0 up
		// to 23.
		NumberButtonB_List = new Element[] { NumberButtonB_00, NumberButtonB_01, NumberButtonB_02, NumberButtonB_03, NumberButtonB_04, NumberButtonB_05, NumberButtonB_06, NumberButtonB_07, NumberButtonB_08, NumberButtonB_09, NumberButtonB_10, NumberButtonB_11, NumberButtonB_12, NumberButtonB_13, NumberButtonB_14, NumberButtonB_15, NumberButtonB_16, NumberButtonB_17, NumberButtonB_18, NumberButtonB_19, NumberButtonB_20, NumberButtonB_21, NumberButtonB_22, NumberButtonB_23 };
		NoteTarget_List = new Element[] { NoteTarget_00, NoteTarget_01, NoteTarget_02, NoteTarget_03, NoteTarget_04, NoteTarget_05, NoteTarget_06, NoteTarget_07, NoteTarget_08, NoteTarget_09, NoteTarget_10, NoteTarget_11, NoteTarget_12, NoteTarget_13, NoteTarget_14, NoteTarget_15 };
		LaserRList = new Element[] { LaserR1, LaserR2 };
		BridgeRList = new Element[] { BridgeR01, BridgeR02, BridgeR03, BridgeR04 };
		HexPanelList = new Element[] { HexPanel01, HexPanel02, HexPanel03 };
		camBridge_L_List = new Element[] { camBridge_L_01, camBridge_L_02, camBridge_L_03, camBridge_L_04 };
		BridgeCList = new Element[] { BridgeC01, BridgeC02 };
		BridgePillar_List = new Element[] { BridgePillar_0, BridgePillar_1, BridgePillar_2, BridgePillar_3 };
		LaserPlatformRList = new Element[] { LaserPlatformR01, LaserPlatformR02 };
		Pot1_List = new Element[] { Pot1_0, Pot1_1, Pot1_2 };
		treeWhiteList = new Element[] { treeWhite10 };
		// Pot13 sits at index 3, between Pot12 and Pot20. Code that iterates this array sees the
		// parents in ascending name order.
		PotList = new Element[] { Pot10, Pot11, Pot12, Pot13, Pot20, Pot30, Pot31, Pot40, Pot41 };
		HexButtonF_List = new Element[] { HexButtonF_0, HexButtonF_1, HexButtonF_2, HexButtonF_3 };
		camLaserRList = new Element[] { camLaserR1, camLaserR2 };
		Pot2_List = new Element[] { Pot2_0, Pot2_1, Pot2_2, Pot2_3 };
		LaserPlatoeLList = new Element[] { LaserPlatoeL01, LaserPlatoeL02 };
		laserBeamRList = new Element[] { laserBeamR01, laserBeamR02 };
		WallList = new Element[] { Wall01 };
		NumberButtonF_List = new Element[] { NumberButtonF_0, NumberButtonF_1, NumberButtonF_2, NumberButtonF_3, NumberButtonF_4, NumberButtonF_5, NumberButtonF_6, NumberButtonF_7 };
		LaserSphereRList = new Element[] { LaserSphereR01, LaserSphereR02 };
		// Eighteen entries, 00 through 17, in suffix order, so the highest valid index is 17.
		NumberButtonM_List = new Element[] { NumberButtonM_00, NumberButtonM_01, NumberButtonM_02, NumberButtonM_03, NumberButtonM_04, NumberButtonM_05, NumberButtonM_06, NumberButtonM_07, NumberButtonM_08, NumberButtonM_09, NumberButtonM_10, NumberButtonM_11, NumberButtonM_12, NumberButtonM_13, NumberButtonM_14, NumberButtonM_15, NumberButtonM_16, NumberButtonM_17 };
		HexButtonB_List = new Element[] { HexButtonB_00, HexButtonB_01, HexButtonB_02, HexButtonB_03, HexButtonB_04, HexButtonB_05, HexButtonB_06, HexButtonB_07, HexButtonB_08, HexButtonB_09, HexButtonB_10, HexButtonB_11 };
		Pot11_List = new Element[] { Pot11_0, Pot11_1, Pot11_2 };
		Pot40_List = new Element[] { Pot40_0, Pot40_1, Pot40_2, Pot40_3 };
		treeWhiteLList = new Element[] { treeWhiteL11, treeWhiteL12 };
		camViaPlatoeLList = new Element[] { camViaPlatoeL1, camViaPlatoeL2, camViaPlatoeL3 };
		// Ordered L01, L02, L03. Index i is the gate whose panel holds NumberSlider_List[i].
		Gate_bridge_LList = new Element[] { Gate_bridge_L01, Gate_bridge_L02, Gate_bridge_L03 };
		laserBeamLList = new Element[] { laserBeamL01, laserBeamL02 };
		// Holds keyBase01 only, so keyBaseList[0] is the key base inside BridgeSegment_center and
		// the top-level keyBase is not reachable through this array.
		keyBaseList = new Element[] { keyBase01 };
	}
}
