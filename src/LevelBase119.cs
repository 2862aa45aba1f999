/*
 * Binds this level's scene objects to static Element fields by passing a name string for each to
 * CameraControls.registerElement, then groups many of those fields into arrays ordered by their
 * numeric suffix. Every member is static, so the whole table is shared by all code in the process
 * and no instance of the class is needed to read it. initLevel is the only code here that writes
 * these members, and it must run before anything reads them; until then the fields and arrays hold
 * their default values. Many name strings carry dot-separated prefixes that repeat the name of an
 * element registered earlier, and those repeated strings are what tie each group together.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Holds no instance state: the method and every field declared in this class body are static, so
/// an instance of LevelBase119 gives access to nothing that the type name alone does not.
/// </summary>
public class LevelBase119 : LevelBase
{
	/// <summary>
	/// Works in two phases: a long run of registerElement calls that assign the single-element
	/// fields, then array initializers that copy the current values of those fields. The phases
	/// cannot be swapped: an array built before its members are assigned would keep default values
	/// in those slots, and assigning the field later would not reach into the array. A second call
	/// repeats every registration and replaces each array with a new one, so an array a caller kept
	/// from the first call goes on holding the older values.
	/// </summary>
	public static void initLevel()
	{
		// Registration order here does not follow the numeric suffixes (squares, prisms, buttons,
		// pistons and pillars appear in scattered order), so code that needs elements in number
		// order should take them from the arrays built at the end of this method, not rely on this
		// sequence.
		MidBoxSegment = CameraControls.registerElement("MidBoxSegment");
		TempleMidStairHint = CameraControls.registerElement("TempleMidStairHint");
		camPathMid5 = CameraControls.registerElement("camPathMid5");
		// The squares and prisms registered from the next line down to SquareMid_09 all use a name
		// beginning with the string given on this line followed by a dot; if this element's name
		// changes, those prefixes are the only place in this method that repeats it.
		SquaresPanelMid = CameraControls.registerElement("SquaresPanelMid");
		SquareMid_01 = CameraControls.registerElement("SquaresPanelMid.SquareMid_01");
		SquareMid_05 = CameraControls.registerElement("SquaresPanelMid.SquareMid_05");
		SquareMid_06 = CameraControls.registerElement("SquaresPanelMid.SquareMid_06");
		SquareMid_08 = CameraControls.registerElement("SquaresPanelMid.SquareMid_08");
		SquareMid_12 = CameraControls.registerElement("SquaresPanelMid.SquareMid_12");
		SquareMid_03 = CameraControls.registerElement("SquaresPanelMid.SquareMid_03");
		PrismMid_12 = CameraControls.registerElement("SquaresPanelMid.PrismMid_12");
		PrismMid_13 = CameraControls.registerElement("SquaresPanelMid.PrismMid_13");
		PrismMid_14 = CameraControls.registerElement("SquaresPanelMid.PrismMid_14");
		PrismMid_15 = CameraControls.registerElement("SquaresPanelMid.PrismMid_15");
		PrismMid_11 = CameraControls.registerElement("SquaresPanelMid.PrismMid_11");
		PrismMid_10 = CameraControls.registerElement("SquaresPanelMid.PrismMid_10");
		PrismMid_09 = CameraControls.registerElement("SquaresPanelMid.PrismMid_09");
		PrismMid_08 = CameraControls.registerElement("SquaresPanelMid.PrismMid_08");
		PrismMid_04 = CameraControls.registerElement("SquaresPanelMid.PrismMid_04");
		PrismMid_05 = CameraControls.registerElement("SquaresPanelMid.PrismMid_05");
		PrismMid_06 = CameraControls.registerElement("SquaresPanelMid.PrismMid_06");
		PrismMid_07 = CameraControls.registerElement("SquaresPanelMid.PrismMid_07");
		PrismMid_03 = CameraControls.registerElement("SquaresPanelMid.PrismMid_03");
		PrismMid_02 = CameraControls.registerElement("SquaresPanelMid.PrismMid_02");
		PrismMid_01 = CameraControls.registerElement("SquaresPanelMid.PrismMid_01");
		SquareMid_13 = CameraControls.registerElement("SquaresPanelMid.SquareMid_13");
		SquareMid_11 = CameraControls.registerElement("SquaresPanelMid.SquareMid_11");
		SquareMid_07 = CameraControls.registerElement("SquaresPanelMid.SquareMid_07");
		SquareMid_00 = CameraControls.registerElement("SquaresPanelMid.SquareMid_00");
		SquareMid_14 = CameraControls.registerElement("SquaresPanelMid.SquareMid_14");
		// SquareRefMid shares the panel prefix with the numbered squares but is left out of
		// SquareMid_List, which holds only SquareMid_00 to SquareMid_15, so code iterating that
		// list never sees it.
		SquareRefMid = CameraControls.registerElement("SquaresPanelMid.SquareRefMid");
		SquareMid_04 = CameraControls.registerElement("SquaresPanelMid.SquareMid_04");
		// PrismMid_00 is registered near the end of its panel, after PrismMid_01, yet it is index
		// 0 of PrismMid_List, because that list is written in suffix order rather than in the
		// order of these calls.
		PrismMid_00 = CameraControls.registerElement("SquaresPanelMid.PrismMid_00");
		SquareMid_02 = CameraControls.registerElement("SquaresPanelMid.SquareMid_02");
		SquareMid_10 = CameraControls.registerElement("SquaresPanelMid.SquareMid_10");
		SquareMid_15 = CameraControls.registerElement("SquaresPanelMid.SquareMid_15");
		SquareMid_09 = CameraControls.registerElement("SquaresPanelMid.SquareMid_09");
		// The low panel repeats the middle panel's layout: names beginning 'SquaresPanelLow.',
		// sixteen numbered squares, sixteen numbered prisms and one reference square kept out of
		// the lists, each registered in its own scattered order.
		SquaresPanelLow = CameraControls.registerElement("SquaresPanelLow");
		SquareLow_09 = CameraControls.registerElement("SquaresPanelLow.SquareLow_09");
		SquareLow_15 = CameraControls.registerElement("SquaresPanelLow.SquareLow_15");
		SquareLow_10 = CameraControls.registerElement("SquaresPanelLow.SquareLow_10");
		SquareLow_05 = CameraControls.registerElement("SquaresPanelLow.SquareLow_05");
		SquareLow_01 = CameraControls.registerElement("SquaresPanelLow.SquareLow_01");
		PrismLow_00 = CameraControls.registerElement("SquaresPanelLow.PrismLow_00");
		SquareLow_04 = CameraControls.registerElement("SquaresPanelLow.SquareLow_04");
		SquareRefLow = CameraControls.registerElement("SquaresPanelLow.SquareRefLow");
		SquareLow_06 = CameraControls.registerElement("SquaresPanelLow.SquareLow_06");
		SquareLow_00 = CameraControls.registerElement("SquaresPanelLow.SquareLow_00");
		SquareLow_02 = CameraControls.registerElement("SquaresPanelLow.SquareLow_02");
		SquareLow_07 = CameraControls.registerElement("SquaresPanelLow.SquareLow_07");
		SquareLow_11 = CameraControls.registerElement("SquaresPanelLow.SquareLow_11");
		SquareLow_08 = CameraControls.registerElement("SquaresPanelLow.SquareLow_08");
		SquareLow_14 = CameraControls.registerElement("SquaresPanelLow.SquareLow_14");
		SquareLow_13 = CameraControls.registerElement("SquaresPanelLow.SquareLow_13");
		PrismLow_01 = CameraControls.registerElement("SquaresPanelLow.PrismLow_01");
		PrismLow_02 = CameraControls.registerElement("SquaresPanelLow.PrismLow_02");
		PrismLow_03 = CameraControls.registerElement("SquaresPanelLow.PrismLow_03");
		PrismLow_07 = CameraControls.registerElement("SquaresPanelLow.PrismLow_07");
		PrismLow_06 = CameraControls.registerElement("SquaresPanelLow.PrismLow_06");
		PrismLow_05 = CameraControls.registerElement("SquaresPanelLow.PrismLow_05");
		PrismLow_04 = CameraControls.registerElement("SquaresPanelLow.PrismLow_04");
		PrismLow_08 = CameraControls.registerElement("SquaresPanelLow.PrismLow_08");
		PrismLow_09 = CameraControls.registerElement("SquaresPanelLow.PrismLow_09");
		PrismLow_10 = CameraControls.registerElement("SquaresPanelLow.PrismLow_10");
		PrismLow_11 = CameraControls.registerElement("SquaresPanelLow.PrismLow_11");
		PrismLow_15 = CameraControls.registerElement("SquaresPanelLow.PrismLow_15");
		PrismLow_14 = CameraControls.registerElement("SquaresPanelLow.PrismLow_14");
		PrismLow_13 = CameraControls.registerElement("SquaresPanelLow.PrismLow_13");
		PrismLow_12 = CameraControls.registerElement("SquaresPanelLow.PrismLow_12");
		SquareLow_03 = CameraControls.registerElement("SquaresPanelLow.SquareLow_03");
		SquareLow_12 = CameraControls.registerElement("SquaresPanelLow.SquareLow_12");
		// SSheap is registered on its own and is not part of heapList, which holds only heap001;
		// in the same way SSSymbol_List later holds only SSSymbol_3, so the one-element arrays
		// here do not gather every element with a similar name.
		SSheap = CameraControls.registerElement("SSheap");
		StairsMidNoteDoor = CameraControls.registerElement("StairsMidNoteDoor");
		// note2 and note1 are registered as top-level names while note3 is registered under
		// 'SquaresPanelHigh.SquareRefHigh.'; noteList puts them together at indices 0, 1 and 2
		// regardless of that difference in depth.
		note2 = CameraControls.registerElement("note2");
		note2RubbleTarget = CameraControls.registerElement("note2RubbleTarget");
		rockNote1 = CameraControls.registerElement("rockNote1");
		HighEnterZoom = CameraControls.registerElement("HighEnterZoom");
		camMidCinema = CameraControls.registerElement("camMidCinema");
		LeverZoom = CameraControls.registerElement("LeverZoom");
		camLever = CameraControls.registerElement("camLever");
		ForestBall2 = CameraControls.registerElement("ForestBall2");
		ForestBall1 = CameraControls.registerElement("ForestBall1");
		StairBridge_1 = CameraControls.registerElement("StairBridge_1");
		StairsHigh = CameraControls.registerElement("StairsHigh");
		spearPlantNote2 = CameraControls.registerElement("spearPlantNote2");
		// The five petals all carry the prefix 'spearPlantNote2.' and are registered as 0, 4, 3,
		// 2, 1; petalList later restores the order 0 to 4, so petalList[k] is petalk, for example
		// petalList[3] is petal3.
		petal0 = CameraControls.registerElement("spearPlantNote2.petal0");
		petal4 = CameraControls.registerElement("spearPlantNote2.petal4");
		petal3 = CameraControls.registerElement("spearPlantNote2.petal3");
		petal2 = CameraControls.registerElement("spearPlantNote2.petal2");
		petal1 = CameraControls.registerElement("spearPlantNote2.petal1");
		heap001 = CameraControls.registerElement("heap001");
		StairsMid = CameraControls.registerElement("StairsMid");
		// The lever elements form a chain of growing names: LeverPlatform, LeverBase, LeverHandle
		// and LeverTarget each extend the previous string by one segment, ending four dots deep at
		// LeverTarget. None of them is placed in an array.
		LeverPlatform = CameraControls.registerElement("StairsMid.LeverPlatform");
		LeverBase = CameraControls.registerElement("StairsMid.LeverPlatform.LeverBase");
		LeverHandle = CameraControls.registerElement("StairsMid.LeverPlatform.LeverBase.LeverHandle");
		LeverTarget = CameraControls.registerElement("StairsMid.LeverPlatform.LeverBase.LeverHandle.LeverTarget");
		KeyPedestalLow = CameraControls.registerElement("KeyPedestalLow");
		// portalKeyPickUp is named under KeyPedestalLow, while portalKeyPlaced and portalKeyTarget
		// are named under 'TempleBluff.TempleHigh.portal.' much further down; the three share the
		// portalKey part of their names but sit under different prefixes.
		portalKeyPickUp = CameraControls.registerElement("KeyPedestalLow.portalKeyPickUp");
		MidDoorStop = CameraControls.registerElement("MidDoorStop");
		TempleMidDoor = CameraControls.registerElement("TempleMidDoor");
		KeyPedestalMid = CameraControls.registerElement("KeyPedestalMid");
		// MidKeyPickUp is named under KeyPedestalMid, while MidKeyPlaced, registered further on,
		// is named under 'MidBox.MidKeyBase.'.
		MidKeyPickUp = CameraControls.registerElement("KeyPedestalMid.MidKeyPickUp");
		camMidHidden = CameraControls.registerElement("camMidHidden");
		ColumnsMidBase = CameraControls.registerElement("ColumnsMidBase");
		// Each middle column carries four buttons, a symbol and a target, all named under that
		// column's string. ColumnMid_1 holds buttons 04 to 07, so a button's column is its number
		// divided by four with the remainder dropped: 07 / 4 = 1.
		ColumnMid_1 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1");
		// Every ButtonMid_NN name is the matching ButtonMidBase_NN name plus one more segment, and
		// the two arrays built at the end keep that pairing, index i of each referring to number
		// i.
		ButtonMidBase_07 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_07");
		ButtonMid_07 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_07.ButtonMid_07");
		ButtonMidBase_06 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_06");
		ButtonMid_06 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_06.ButtonMid_06");
		ButtonMidBase_04 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_04");
		ButtonMid_04 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_04.ButtonMid_04");
		ButtonMidBase_05 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_05");
		ButtonMid_05 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.ButtonMidBase_05.ButtonMid_05");
		Symbol_1 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.Symbol_1");
		CMTarget_1 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_1.CMTarget_1");
		// ColumnMid_3 registers its target before its buttons and holds buttons 12 to 15
		// (registered 13, 12, 14, 15); 13 / 4 = 3 with the remainder dropped, matching the column
		// number.
		ColumnMid_3 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3");
		CMTarget_3 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.CMTarget_3");
		ButtonMidBase_13 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_13");
		ButtonMid_13 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_13.ButtonMid_13");
		ButtonMidBase_12 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_12");
		ButtonMid_12 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_12.ButtonMid_12");
		ButtonMidBase_14 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_14");
		ButtonMid_14 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_14.ButtonMid_14");
		ButtonMidBase_15 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_15");
		ButtonMid_15 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.ButtonMidBase_15.ButtonMid_15");
		Symbol_3 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_3.Symbol_3");
		// ColumnMid_2 holds buttons 08 to 11, so for example 10 / 4 = 2 names this column.
		ColumnMid_2 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2");
		CMTarget_2 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.CMTarget_2");
		ButtonMidBase_11 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_11");
		ButtonMid_11 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_11.ButtonMid_11");
		ButtonMidBase_10 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_10");
		ButtonMid_10 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_10.ButtonMid_10");
		ButtonMidBase_08 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_08");
		ButtonMid_08 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_08.ButtonMid_08");
		ButtonMidBase_09 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_09");
		ButtonMid_09 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.ButtonMidBase_09.ButtonMid_09");
		Symbol_2 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_2.Symbol_2");
		// ColumnMid_0 is registered last of the four middle columns but holds the lowest buttons,
		// 00 to 03; ColumnMid_List, CMTarget_List and Symbol_List all put it at index 0.
		ColumnMid_0 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0");
		CMTarget_0 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.CMTarget_0");
		ButtonMidBase_01 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_01");
		ButtonMid_01 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_01.ButtonMid_01");
		ButtonMidBase_00 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_00");
		ButtonMid_00 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_00.ButtonMid_00");
		ButtonMidBase_02 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_02");
		ButtonMid_02 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_02.ButtonMid_02");
		ButtonMidBase_03 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_03");
		ButtonMid_03 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.ButtonMidBase_03.ButtonMid_03");
		Symbol_0 = CameraControls.registerElement("ColumnsMidBase.ColumnMid_0.Symbol_0");
		// MidBox and its two nested elements are kept only as single fields; MidKeyPlaced is named
		// two segments below MidBox.
		MidBox = CameraControls.registerElement("MidBox");
		MidKeyBase = CameraControls.registerElement("MidBox.MidKeyBase");
		MidKeyPlaced = CameraControls.registerElement("MidBox.MidKeyBase.MidKeyPlaced");
		camMidColumns = CameraControls.registerElement("camMidColumns");
		MidSquaresZoom = CameraControls.registerElement("MidSquaresZoom");
		camMidSquares = CameraControls.registerElement("camMidSquares");
		camPathMid3 = CameraControls.registerElement("camPathMid3");
		// The middle temple names four pillars and a table directly under 'TempleMid.', with the
		// pistons and slab one level deeper under 'TempleMid.TableMidBase.TableMidMiddle.'.
		// Pillars are registered 3, 2, 1 and then 0 after the table, and pistons 3 down to 0;
		// PillarMid_List and PistonMid_List both undo that to run 0 to 3.
		TempleMid = CameraControls.registerElement("TempleMid");
		PillarMid_3 = CameraControls.registerElement("TempleMid.PillarMid_3");
		PillarMid_2 = CameraControls.registerElement("TempleMid.PillarMid_2");
		PillarMid_1 = CameraControls.registerElement("TempleMid.PillarMid_1");
		TableMidBase = CameraControls.registerElement("TempleMid.TableMidBase");
		TableMidMiddle = CameraControls.registerElement("TempleMid.TableMidBase.TableMidMiddle");
		PistonMid_3 = CameraControls.registerElement("TempleMid.TableMidBase.TableMidMiddle.PistonMid_3");
		PistonMid_2 = CameraControls.registerElement("TempleMid.TableMidBase.TableMidMiddle.PistonMid_2");
		PistonMid_1 = CameraControls.registerElement("TempleMid.TableMidBase.TableMidMiddle.PistonMid_1");
		PistonMid_0 = CameraControls.registerElement("TempleMid.TableMidBase.TableMidMiddle.PistonMid_0");
		TableMidSlab = CameraControls.registerElement("TempleMid.TableMidBase.TableMidMiddle.TableMidSlab");
		PillarMid_0 = CameraControls.registerElement("TempleMid.PillarMid_0");
		// MidHiddenZoom is named under PillarMid_0 rather than directly under TempleMid.
		MidHiddenZoom = CameraControls.registerElement("TempleMid.PillarMid_0.MidHiddenZoom");
		GardenMid = CameraControls.registerElement("TempleMid.GardenMid");
		CanyonCaveLow = CameraControls.registerElement("CanyonCaveLow");
		// The low camera-path elements are spread out: camPathLow3 and camPathLow1 here, 2 and 4 a
		// few lines down, and camPathLow5 under 'TempleLow.'. camPathLowList gathers all five in
		// number order.
		camPathLow3 = CameraControls.registerElement("camPathLow3");
		camPathLow1 = CameraControls.registerElement("camPathLow1");
		CanyonPath1 = CameraControls.registerElement("CanyonPath1");
		LowExitZoom = CameraControls.registerElement("LowExitZoom");
		camPathHigh3 = CameraControls.registerElement("camPathHigh3");
		camPathHigh2 = CameraControls.registerElement("camPathHigh2");
		camPathHigh1 = CameraControls.registerElement("camPathHigh1");
		// camPathMid1 and camPathMid2 are registered here, camPathMid3 and camPathMid4 elsewhere
		// and camPathMid5 on the first line of this method; all five are top-level names, unlike
		// camPathLow5 and camPathHigh4.
		camPathMid2 = CameraControls.registerElement("camPathMid2");
		camPathMid1 = CameraControls.registerElement("camPathMid1");
		camPathLow2 = CameraControls.registerElement("camPathLow2");
		camPathLow4 = CameraControls.registerElement("camPathLow4");
		TempleLowZoom = CameraControls.registerElement("TempleLowZoom");
		MidExitZoom = CameraControls.registerElement("MidExitZoom");
		TempleHighZoom = CameraControls.registerElement("TempleHighZoom");
		MidColumnsZoom = CameraControls.registerElement("MidColumnsZoom");
		MidRoom2Zoom = CameraControls.registerElement("MidRoom2Zoom");
		camMidExit = CameraControls.registerElement("camMidExit");
		camMidEnter = CameraControls.registerElement("camMidEnter");
		camMidStairs = CameraControls.registerElement("camMidStairs");
		camMidRoom1 = CameraControls.registerElement("camMidRoom1");
		camMidStairCtrl = CameraControls.registerElement("camMidStairCtrl");
		camPathMid4 = CameraControls.registerElement("camPathMid4");
		camMidRoom2 = CameraControls.registerElement("camMidRoom2");
		MidRoom1Zoom = CameraControls.registerElement("MidRoom1Zoom");
		MidStairsZoom = CameraControls.registerElement("MidStairsZoom");
		// Most low-temple cameras and zoom points are named under 'TempleLow.', whereas the
		// matching middle-temple ones above (camMidRoom1, MidRoom1Zoom and the like) are
		// registered as top-level names.
		TempleLow = CameraControls.registerElement("TempleLow");
		TableLowBase = CameraControls.registerElement("TempleLow.TableLowBase");
		TableLowMiddle = CameraControls.registerElement("TempleLow.TableLowBase.TableLowMiddle");
		// TableLowSlab sits at the same depth as the low pistons, under
		// 'TempleLow.TableLowBase.TableLowMiddle.'; only the pistons go into PistonLow_List.
		TableLowSlab = CameraControls.registerElement("TempleLow.TableLowBase.TableLowMiddle.TableLowSlab");
		PistonLow_3 = CameraControls.registerElement("TempleLow.TableLowBase.TableLowMiddle.PistonLow_3");
		PistonLow_2 = CameraControls.registerElement("TempleLow.TableLowBase.TableLowMiddle.PistonLow_2");
		PistonLow_1 = CameraControls.registerElement("TempleLow.TableLowBase.TableLowMiddle.PistonLow_1");
		PistonLow_0 = CameraControls.registerElement("TempleLow.TableLowBase.TableLowMiddle.PistonLow_0");
		LowSquaresZoom = CameraControls.registerElement("TempleLow.LowSquaresZoom");
		GardenLow = CameraControls.registerElement("TempleLow.GardenLow");
		camLowSquares = CameraControls.registerElement("TempleLow.camLowSquares");
		PillarLow_3 = CameraControls.registerElement("TempleLow.PillarLow_3");
		PillarLow_2 = CameraControls.registerElement("TempleLow.PillarLow_2");
		PillarLow_1 = CameraControls.registerElement("TempleLow.PillarLow_1");
		TempleMidZoom = CameraControls.registerElement("TempleLow.TempleMidZoom");
		LowRoom2Zoom = CameraControls.registerElement("TempleLow.LowRoom2Zoom");
		LowStairsZoom = CameraControls.registerElement("TempleLow.LowStairsZoom");
		LowRoom1Zoom = CameraControls.registerElement("TempleLow.LowRoom1Zoom");
		camLowExit = CameraControls.registerElement("TempleLow.camLowExit");
		camLowRoom2 = CameraControls.registerElement("TempleLow.camLowRoom2");
		camLowStairCtrl = CameraControls.registerElement("TempleLow.camLowStairCtrl");
		camLowRoom1 = CameraControls.registerElement("TempleLow.camLowRoom1");
		camLowStairs = CameraControls.registerElement("TempleLow.camLowStairs");
		camLowEnter = CameraControls.registerElement("TempleLow.camLowEnter");
		camPathLow5 = CameraControls.registerElement("TempleLow.camPathLow5");
		PillarLow_0 = CameraControls.registerElement("TempleLow.PillarLow_0");
		// camLowCinema is registered as a top-level name, outside the 'TempleLow.' prefix used by
		// the low cameras registered just before it.
		camLowCinema = CameraControls.registerElement("camLowCinema");
		Water = CameraControls.registerElement("Water");
		TempleBluff = CameraControls.registerElement("TempleBluff");
		// Every high-temple name from the next line down to camHighColumns begins
		// 'TempleBluff.TempleHigh.', two segments deep.
		TempleHigh = CameraControls.registerElement("TempleBluff.TempleHigh");
		camHighSquaresCinema = CameraControls.registerElement("TempleBluff.TempleHigh.camHighSquaresCinema");
		camHighViaRoom = CameraControls.registerElement("TempleBluff.TempleHigh.camHighViaRoom");
		HighSquaresZoom = CameraControls.registerElement("TempleBluff.TempleHigh.HighSquaresZoom");
		camHighViaStairs2 = CameraControls.registerElement("TempleBluff.TempleHigh.camHighViaStairs2");
		camHighViaStairs1 = CameraControls.registerElement("TempleBluff.TempleHigh.camHighViaStairs1");
		camHighDoorCinema = CameraControls.registerElement("TempleBluff.TempleHigh.camHighDoorCinema");
		HandleDoor = CameraControls.registerElement("TempleBluff.TempleHigh.HandleDoor");
		HighStairCtrlZoom = CameraControls.registerElement("TempleBluff.TempleHigh.HighStairCtrlZoom");
		TempleHighDoor = CameraControls.registerElement("TempleBluff.TempleHigh.TempleHighDoor");
		camHighSquares = CameraControls.registerElement("TempleBluff.TempleHigh.camHighSquares");
		PortalZoom = CameraControls.registerElement("TempleBluff.TempleHigh.PortalZoom");
		HighLvl2Zoom = CameraControls.registerElement("TempleBluff.TempleHigh.HighLvl2Zoom");
		HighExitZoom = CameraControls.registerElement("TempleBluff.TempleHigh.HighExitZoom");
		HighColumnsZoom = CameraControls.registerElement("TempleBluff.TempleHigh.HighColumnsZoom");
		HighRoomZoom = CameraControls.registerElement("TempleBluff.TempleHigh.HighRoomZoom");
		HighStairsZoom = CameraControls.registerElement("TempleBluff.TempleHigh.HighStairsZoom");
		camHighStairs = CameraControls.registerElement("TempleBluff.TempleHigh.camHighStairs");
		camHighExit = CameraControls.registerElement("TempleBluff.TempleHigh.camHighExit");
		camHighLvl2 = CameraControls.registerElement("TempleBluff.TempleHigh.camHighLvl2");
		camHighEnter = CameraControls.registerElement("TempleBluff.TempleHigh.camHighEnter");
		StairCtrlHigh = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh");
		// camHighStairCtrl is named under camHighStairCtrl_crane, which is under StairCtrlHigh;
		// the similar pair camHighColumns_crane and camHighColumns appears later without that
		// nesting, one under ColumnsHighBase and the other under TempleHigh.
		camHighStairCtrl_crane = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.camHighStairCtrl_crane");
		camHighStairCtrl = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.camHighStairCtrl_crane.camHighStairCtrl");
		// High pistons are registered 5, 0, 6, 3, 4, 2, 1; PistonHigh_List stores them as 0 to 6,
		// seven entries, so PistonHigh_List[1] is the piston whose name also prefixes HandlePlaced
		// and PistonTarget.
		PistonHigh_5 = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_5");
		PistonHigh_0 = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_0");
		PistonHigh_6 = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_6");
		PistonHigh_3 = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_3");
		PistonHigh_4 = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_4");
		PistonHigh_2 = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_2");
		PistonHigh_1 = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_1");
		// HandlePlaced and PistonTarget are named under PistonHigh_1, while HandlePickUp is a
		// top-level name and HandleDoor sits under TempleHigh; only the name strings link these
		// handle elements.
		HandlePlaced = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_1.HandlePlaced");
		PistonTarget = CameraControls.registerElement("TempleBluff.TempleHigh.StairCtrlHigh.PistonHigh_1.PistonTarget");
		// Nine high pillars are registered 0, 3, 6, 8, 5, 2, 1, 4, 7; PillarHigh_List has them as
		// indices 0 to 8.
		PillarHigh_0 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_0");
		PillarHigh_3 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_3");
		PillarHigh_6 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_6");
		PillarHigh_8 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_8");
		PillarHigh_5 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_5");
		PillarHigh_2 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_2");
		PillarHigh_1 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_1");
		PillarHigh_4 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_4");
		PillarHigh_7 = CameraControls.registerElement("TempleBluff.TempleHigh.PillarHigh_7");
		// camPathHigh4 is named under TempleHigh while camPathHigh1 to 3 are top-level names;
		// camPathHighList still holds all four, in number order.
		camPathHigh4 = CameraControls.registerElement("TempleBluff.TempleHigh.camPathHigh4");
		camPortal = CameraControls.registerElement("TempleBluff.TempleHigh.camPortal");
		camThroughPortal = CameraControls.registerElement("TempleBluff.TempleHigh.camThroughPortal");
		portal = CameraControls.registerElement("TempleBluff.TempleHigh.portal");
		portalEnergy = CameraControls.registerElement("TempleBluff.TempleHigh.portal.portalEnergy");
		portalKeyPlaced = CameraControls.registerElement("TempleBluff.TempleHigh.portal.portalKeyPlaced");
		portalKeyTarget = CameraControls.registerElement("TempleBluff.TempleHigh.portal.portalKeyTarget");
		camHighColumns = CameraControls.registerElement("TempleBluff.TempleHigh.camHighColumns");
		// The high panel follows the same pattern as the other two, with names beginning
		// 'SquaresPanelHigh.'; its reference square is the only one of the three with a nested
		// element, note3.
		SquaresPanelHigh = CameraControls.registerElement("SquaresPanelHigh");
		SquareHigh_12 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_12");
		SquareHigh_03 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_03");
		PrismHigh_12 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_12");
		PrismHigh_13 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_13");
		PrismHigh_14 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_14");
		PrismHigh_15 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_15");
		PrismHigh_11 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_11");
		PrismHigh_10 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_10");
		PrismHigh_09 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_09");
		PrismHigh_08 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_08");
		PrismHigh_04 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_04");
		PrismHigh_05 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_05");
		PrismHigh_06 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_06");
		PrismHigh_07 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_07");
		PrismHigh_03 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_03");
		PrismHigh_02 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_02");
		PrismHigh_01 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_01");
		SquareHigh_15 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_15");
		SquareHigh_13 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_13");
		SquareHigh_14 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_14");
		SquareHigh_08 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_08");
		SquareHigh_11 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_11");
		SquareHigh_07 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_07");
		SquareHigh_00 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_00");
		SquareHigh_02 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_02");
		SquareHigh_01 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_01");
		SquareHigh_05 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_05");
		SquareHigh_06 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_06");
		SquareHigh_10 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_10");
		SquareRefHigh = CameraControls.registerElement("SquaresPanelHigh.SquareRefHigh");
		note3 = CameraControls.registerElement("SquaresPanelHigh.SquareRefHigh.note3");
		SquareHigh_04 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_04");
		PrismHigh_00 = CameraControls.registerElement("SquaresPanelHigh.PrismHigh_00");
		SquareHigh_09 = CameraControls.registerElement("SquaresPanelHigh.SquareHigh_09");
		HandlePickUp = CameraControls.registerElement("HandlePickUp");
		ColumnsHighBase = CameraControls.registerElement("ColumnsHighBase");
		camHighColumns_crane = CameraControls.registerElement("ColumnsHighBase.camHighColumns_crane");
		// High columns carry eight buttons each. In ColumnHigh_0 the buttons are named
		// ButtonHigh_0 to ButtonHigh_7 with one digit, while their bases use two digits
		// (ButtonBaseHigh_00 to _07); from 08 upward both families use two digits, so code that
		// builds these names from a number has to format 0 to 7 differently for the two.
		ColumnHigh_0 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0");
		CHTarget_0 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.CHTarget_0");
		ButtonBaseHigh_00 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_00");
		ButtonHigh_0 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_00.ButtonHigh_0");
		ButtonBaseHigh_01 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_01");
		ButtonHigh_1 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_01.ButtonHigh_1");
		ButtonBaseHigh_02 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_02");
		ButtonHigh_2 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_02.ButtonHigh_2");
		ButtonBaseHigh_03 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_03");
		ButtonHigh_3 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_03.ButtonHigh_3");
		ButtonBaseHigh_04 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_04");
		ButtonHigh_4 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_04.ButtonHigh_4");
		ButtonBaseHigh_05 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_05");
		ButtonHigh_5 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_05.ButtonHigh_5");
		ButtonBaseHigh_06 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_06");
		ButtonHigh_6 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_06.ButtonHigh_6");
		ButtonBaseHigh_07 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_07");
		ButtonHigh_7 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_0.ButtonBaseHigh_07.ButtonHigh_7");
		// ColumnHigh_2 holds buttons 16 to 23, registered 20, 23, 19, 16, 18, 17, 21, 22; dividing
		// by eight with the remainder dropped gives the column, for example 21 / 8 = 2.
		ColumnHigh_2 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2");
		CHTarget_2 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.CHTarget_2");
		ButtonBaseHigh_20 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_20");
		ButtonHigh_20 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_20.ButtonHigh_20");
		ButtonBaseHigh_23 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_23");
		ButtonHigh_23 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_23.ButtonHigh_23");
		ButtonBaseHigh_19 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_19");
		ButtonHigh_19 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_19.ButtonHigh_19");
		ButtonBaseHigh_16 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_16");
		ButtonHigh_16 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_16.ButtonHigh_16");
		ButtonBaseHigh_18 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_18");
		ButtonHigh_18 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_18.ButtonHigh_18");
		ButtonBaseHigh_17 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_17");
		ButtonHigh_17 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_17.ButtonHigh_17");
		ButtonBaseHigh_21 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_21");
		ButtonHigh_21 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_21.ButtonHigh_21");
		ButtonBaseHigh_22 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_22");
		ButtonHigh_22 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_2.ButtonBaseHigh_22.ButtonHigh_22");
		// ColumnHigh_3 holds buttons 24 to 31, the last block of ButtonHigh_List; 31 / 8 = 3.
		ColumnHigh_3 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3");
		CHTarget_3 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.CHTarget_3");
		ButtonBaseHigh_24 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_24");
		ButtonHigh_24 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_24.ButtonHigh_24");
		ButtonBaseHigh_27 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_27");
		ButtonHigh_27 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_27.ButtonHigh_27");
		ButtonBaseHigh_31 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_31");
		ButtonHigh_31 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_31.ButtonHigh_31");
		ButtonBaseHigh_28 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_28");
		ButtonHigh_28 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_28.ButtonHigh_28");
		ButtonBaseHigh_30 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_30");
		ButtonHigh_30 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_30.ButtonHigh_30");
		ButtonBaseHigh_29 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_29");
		ButtonHigh_29 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_29.ButtonHigh_29");
		ButtonBaseHigh_25 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_25");
		ButtonHigh_25 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_25.ButtonHigh_25");
		ButtonBaseHigh_26 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_26");
		ButtonHigh_26 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_3.ButtonBaseHigh_26.ButtonHigh_26");
		// ColumnHigh_1 is registered after columns 0, 2 and 3 but holds buttons 08 to 15 and is
		// index 1 in ColumnHigh_List and CHTarget_List; 12 / 8 = 1.
		ColumnHigh_1 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1");
		CHTarget_1 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.CHTarget_1");
		ButtonBaseHigh_12 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_12");
		ButtonHigh_12 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_12.ButtonHigh_12");
		ButtonBaseHigh_15 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_15");
		ButtonHigh_15 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_15.ButtonHigh_15");
		ButtonBaseHigh_08 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_08");
		ButtonHigh_08 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_08.ButtonHigh_08");
		ButtonBaseHigh_09 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_09");
		ButtonHigh_09 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_09.ButtonHigh_09");
		ButtonBaseHigh_10 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_10");
		ButtonHigh_10 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_10.ButtonHigh_10");
		ButtonBaseHigh_11 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_11");
		ButtonHigh_11 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_11.ButtonHigh_11");
		ButtonBaseHigh_13 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_13");
		ButtonHigh_13 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_13.ButtonHigh_13");
		ButtonBaseHigh_14 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_14");
		ButtonHigh_14 = CameraControls.registerElement("ColumnsHighBase.ColumnHigh_1.ButtonBaseHigh_14.ButtonHigh_14");
		// CanyonPath is registered as a plain field but is not in CanyonPathList, which holds only
		// CanyonPath1.
		CanyonPath = CameraControls.registerElement("CanyonPath");
		camMain = CameraControls.registerElement("camMain");
		BigCliff1 = CameraControls.registerElement("BigCliff1");
		BigCliff2 = CameraControls.registerElement("BigCliff2");
		// Each pot group is a parent name followed by three or four children. For Pot11, Pot12,
		// Pot21, Pot31, Pot32 and Pot40 the children repeat the parent name (Pot11_0), but Pot10,
		// Pot20 and Pot30 have children named Pot1_x, Pot2_x and Pot3_x, and their arrays are
		// named Pot1_List, Pot2_List and Pot3_List to match.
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
		Pot21 = CameraControls.registerElement("Pot21");
		Pot21_0 = CameraControls.registerElement("Pot21.Pot21_0");
		Pot21_1 = CameraControls.registerElement("Pot21.Pot21_1");
		Pot21_2 = CameraControls.registerElement("Pot21.Pot21_2");
		Pot21_3 = CameraControls.registerElement("Pot21.Pot21_3");
		Pot30 = CameraControls.registerElement("Pot30");
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot31 = CameraControls.registerElement("Pot31");
		Pot31_0 = CameraControls.registerElement("Pot31.Pot31_0");
		Pot31_1 = CameraControls.registerElement("Pot31.Pot31_1");
		Pot31_2 = CameraControls.registerElement("Pot31.Pot31_2");
		Pot32 = CameraControls.registerElement("Pot32");
		Pot32_0 = CameraControls.registerElement("Pot32.Pot32_0");
		Pot32_1 = CameraControls.registerElement("Pot32.Pot32_1");
		Pot32_2 = CameraControls.registerElement("Pot32.Pot32_2");
		Pot40 = CameraControls.registerElement("Pot40");
		Pot40_0 = CameraControls.registerElement("Pot40.Pot40_0");
		Pot40_1 = CameraControls.registerElement("Pot40.Pot40_1");
		Pot40_2 = CameraControls.registerElement("Pot40.Pot40_2");
		Pot40_3 = CameraControls.registerElement("Pot40.Pot40_3");
		note1 = CameraControls.registerElement("note1");
		SSSymbol_3 = CameraControls.registerElement("SSSymbol_3");
		SpadeInventory = CameraControls.registerElement("SpadeInventory");
		// From here each line builds a new array from fields that must already be assigned above;
		// the order inside every initializer is the index order callers get, and it follows the
		// numeric suffix, not the registration order.
		Pot1_List = new Element[]{Pot1_0, Pot1_1, Pot1_2};
		Pot21_List = new Element[]{Pot21_0, Pot21_1, Pot21_2, Pot21_3};
		spearPlantNoteList = new Element[]{spearPlantNote2};
		// camPathLowList has five entries, camPathLowList[k-1] being camPathLowk, so
		// camPathLowList[4] is the one named under 'TempleLow.'.
		camPathLowList = new Element[]{camPathLow1, camPathLow2, camPathLow3, camPathLow4, camPathLow5};
		PistonMid_List = new Element[]{PistonMid_0, PistonMid_1, PistonMid_2, PistonMid_3};
		camPathMidList = new Element[]{camPathMid1, camPathMid2, camPathMid3, camPathMid4, camPathMid5};
		ColumnMid_List = new Element[]{ColumnMid_0, ColumnMid_1, ColumnMid_2, ColumnMid_3};
		// ButtonMid_List has 16 entries, index i being the button with the two-digit number i.
		// Since each middle column holds four consecutive numbers, the column of index i is
		// ColumnMid_List[i / 4]: index 9 gives 9 / 4 = 2, and ButtonMid_09 is indeed named under
		// ColumnMid_2.
		ButtonMid_List = new Element[]{ButtonMid_00, ButtonMid_01, ButtonMid_02, ButtonMid_03, ButtonMid_04, ButtonMid_05, ButtonMid_06, ButtonMid_07, ButtonMid_08, ButtonMid_09, ButtonMid_10, ButtonMid_11, ButtonMid_12, ButtonMid_13, ButtonMid_14, ButtonMid_15};
		SquareHigh_List = new Element[]{SquareHigh_00, SquareHigh_01, SquareHigh_02, SquareHigh_03, SquareHigh_04, SquareHigh_05, SquareHigh_06, SquareHigh_07, SquareHigh_08, SquareHigh_09, SquareHigh_10, SquareHigh_11, SquareHigh_12, SquareHigh_13, SquareHigh_14, SquareHigh_15};
		ColumnHigh_List = new Element[]{ColumnHigh_0, ColumnHigh_1, ColumnHigh_2, ColumnHigh_3};
		PillarLow_List = new Element[]{PillarLow_0, PillarLow_1, PillarLow_2, PillarLow_3};
		PrismMid_List = new Element[]{PrismMid_00, PrismMid_01, PrismMid_02, PrismMid_03, PrismMid_04, PrismMid_05, PrismMid_06, PrismMid_07, PrismMid_08, PrismMid_09, PrismMid_10, PrismMid_11, PrismMid_12, PrismMid_13, PrismMid_14, PrismMid_15};
		Pot40_List = new Element[]{Pot40_0, Pot40_1, Pot40_2, Pot40_3};
		// ButtonHigh_List has 32 entries and index i is the button numbered i, whichever digit
		// style its name uses: indices 0 to 7 are ButtonHigh_0 to ButtonHigh_7 and index 8 is
		// ButtonHigh_08. With eight buttons per column, ColumnHigh_List[i / 8] is the column whose
		// name prefixes it; index 19 gives 19 / 8 = 2, and ButtonHigh_19 is named under
		// ColumnHigh_2.
		ButtonHigh_List = new Element[]{ButtonHigh_0, ButtonHigh_1, ButtonHigh_2, ButtonHigh_3, ButtonHigh_4, ButtonHigh_5, ButtonHigh_6, ButtonHigh_7, ButtonHigh_08, ButtonHigh_09, ButtonHigh_10, ButtonHigh_11, ButtonHigh_12, ButtonHigh_13, ButtonHigh_14, ButtonHigh_15, ButtonHigh_16, ButtonHigh_17, ButtonHigh_18, ButtonHigh_19, ButtonHigh_20, ButtonHigh_21, ButtonHigh_22, ButtonHigh_23, ButtonHigh_24, ButtonHigh_25, ButtonHigh_26, ButtonHigh_27, ButtonHigh_28, ButtonHigh_29, ButtonHigh_30, ButtonHigh_31};
		// ButtonMidBase_List runs parallel to ButtonMid_List, so ButtonMidBase_List[i] is the
		// element whose name the i-th button's name extends; a change to the order of one list has
		// to be mirrored in the other to keep that pairing.
		ButtonMidBase_List = new Element[]{ButtonMidBase_00, ButtonMidBase_01, ButtonMidBase_02, ButtonMidBase_03, ButtonMidBase_04, ButtonMidBase_05, ButtonMidBase_06, ButtonMidBase_07, ButtonMidBase_08, ButtonMidBase_09, ButtonMidBase_10, ButtonMidBase_11, ButtonMidBase_12, ButtonMidBase_13, ButtonMidBase_14, ButtonMidBase_15};
		Pot11_List = new Element[]{Pot11_0, Pot11_1, Pot11_2};
		camMidRoomList = new Element[]{camMidRoom1, camMidRoom2};
		SquareLow_List = new Element[]{SquareLow_00, SquareLow_01, SquareLow_02, SquareLow_03, SquareLow_04, SquareLow_05, SquareLow_06, SquareLow_07, SquareLow_08, SquareLow_09, SquareLow_10, SquareLow_11, SquareLow_12, SquareLow_13, SquareLow_14, SquareLow_15};
		// Parallel to ButtonHigh_List: both have 32 entries in the same number order, and
		// ButtonBaseHigh_List[i] names the base that ButtonHigh_List[i] is nested in, for example
		// index 3 pairs ButtonBaseHigh_03 with ButtonHigh_3.
		ButtonBaseHigh_List = new Element[]{ButtonBaseHigh_00, ButtonBaseHigh_01, ButtonBaseHigh_02, ButtonBaseHigh_03, ButtonBaseHigh_04, ButtonBaseHigh_05, ButtonBaseHigh_06, ButtonBaseHigh_07, ButtonBaseHigh_08, ButtonBaseHigh_09, ButtonBaseHigh_10, ButtonBaseHigh_11, ButtonBaseHigh_12, ButtonBaseHigh_13, ButtonBaseHigh_14, ButtonBaseHigh_15, ButtonBaseHigh_16, ButtonBaseHigh_17, ButtonBaseHigh_18, ButtonBaseHigh_19, ButtonBaseHigh_20, ButtonBaseHigh_21, ButtonBaseHigh_22, ButtonBaseHigh_23, ButtonBaseHigh_24, ButtonBaseHigh_25, ButtonBaseHigh_26, ButtonBaseHigh_27, ButtonBaseHigh_28, ButtonBaseHigh_29, ButtonBaseHigh_30, ButtonBaseHigh_31};
		// Symbol_List[i] is named under ColumnMid_List[i], so symbol, column and CMTarget_List
		// entry share one index.
		Symbol_List = new Element[]{Symbol_0, Symbol_1, Symbol_2, Symbol_3};
		PillarHigh_List = new Element[]{PillarHigh_0, PillarHigh_1, PillarHigh_2, PillarHigh_3, PillarHigh_4, PillarHigh_5, PillarHigh_6, PillarHigh_7, PillarHigh_8};
		PrismHigh_List = new Element[]{PrismHigh_00, PrismHigh_01, PrismHigh_02, PrismHigh_03, PrismHigh_04, PrismHigh_05, PrismHigh_06, PrismHigh_07, PrismHigh_08, PrismHigh_09, PrismHigh_10, PrismHigh_11, PrismHigh_12, PrismHigh_13, PrismHigh_14, PrismHigh_15};
		heapList = new Element[]{heap001};
		Pot32_List = new Element[]{Pot32_0, Pot32_1, Pot32_2};
		PrismLow_List = new Element[]{PrismLow_00, PrismLow_01, PrismLow_02, PrismLow_03, PrismLow_04, PrismLow_05, PrismLow_06, PrismLow_07, PrismLow_08, PrismLow_09, PrismLow_10, PrismLow_11, PrismLow_12, PrismLow_13, PrismLow_14, PrismLow_15};
		noteList = new Element[]{note1, note2, note3};
		PillarMid_List = new Element[]{PillarMid_0, PillarMid_1, PillarMid_2, PillarMid_3};
		PistonHigh_List = new Element[]{PistonHigh_0, PistonHigh_1, PistonHigh_2, PistonHigh_3, PistonHigh_4, PistonHigh_5, PistonHigh_6};
		SSSymbol_List = new Element[]{SSSymbol_3};
		CanyonPathList = new Element[]{CanyonPath1};
		camHighViaStairsList = new Element[]{camHighViaStairs1, camHighViaStairs2};
		camHighLvlList = new Element[]{camHighLvl2};
		Pot31_List = new Element[]{Pot31_0, Pot31_1, Pot31_2};
		// CMTarget_List[i] is the target nested in ColumnMid_List[i]; CHTarget_List below keeps
		// the same pairing for the high columns.
		CMTarget_List = new Element[]{CMTarget_0, CMTarget_1, CMTarget_2, CMTarget_3};
		// PotList holds the nine parent pots in number order (10, 11, 12, 20, 21, 30, 31, 32, 40);
		// their children are not in it but in nine separate arrays, one per parent, so PotList[0]
		// (Pot10) pairs with Pot1_List and PotList[8] (Pot40) with Pot40_List.
		PotList = new Element[]{Pot10, Pot11, Pot12, Pot20, Pot21, Pot30, Pot31, Pot32, Pot40};
		StairBridge_List = new Element[]{StairBridge_1};
		SquareMid_List = new Element[]{SquareMid_00, SquareMid_01, SquareMid_02, SquareMid_03, SquareMid_04, SquareMid_05, SquareMid_06, SquareMid_07, SquareMid_08, SquareMid_09, SquareMid_10, SquareMid_11, SquareMid_12, SquareMid_13, SquareMid_14, SquareMid_15};
		Pot2_List = new Element[]{Pot2_0, Pot2_1, Pot2_2, Pot2_3};
		camPathHighList = new Element[]{camPathHigh1, camPathHigh2, camPathHigh3, camPathHigh4};
		petalList = new Element[]{petal0, petal1, petal2, petal3, petal4};
		camLowRoomList = new Element[]{camLowRoom1, camLowRoom2};
		Pot12_List = new Element[]{Pot12_0, Pot12_1, Pot12_2};
		ForestBallList = new Element[]{ForestBall1, ForestBall2};
		BigCliffList = new Element[]{BigCliff1, BigCliff2};
		rockNoteList = new Element[]{rockNote1};
		Pot3_List = new Element[]{Pot3_0, Pot3_1, Pot3_2};
		// CHTarget_List[i] is nested in ColumnHigh_List[i]; both columns and targets were
		// registered in the order 0, 2, 3, 1, so this list order differs from the registration
		// order.
		CHTarget_List = new Element[]{CHTarget_0, CHTarget_1, CHTarget_2, CHTarget_3};
		// No array initializer reads another array, so their order among themselves does not
		// matter; what matters is that all of them come after the registrations they copy.
		PistonLow_List = new Element[]{PistonLow_0, PistonLow_1, PistonLow_2, PistonLow_3};
	}

	/// <summary>
	/// The Element fields are public, static and writable. Until initLevel runs they hold the
	/// default value of Element; assigning one of them afterwards changes only the field, not any
	/// array already built from it.
	/// </summary>
	public static Element MidBoxSegment;

	public static Element TempleMidStairHint;

	public static Element camPathMid5;

	public static Element SquaresPanelMid;

	public static Element SquareMid_01;

	public static Element SquareMid_05;

	public static Element SquareMid_06;

	public static Element SquareMid_08;

	public static Element SquareMid_12;

	public static Element SquareMid_03;

	public static Element PrismMid_12;

	public static Element PrismMid_13;

	public static Element PrismMid_14;

	public static Element PrismMid_15;

	public static Element PrismMid_11;

	public static Element PrismMid_10;

	public static Element PrismMid_09;

	public static Element PrismMid_08;

	public static Element PrismMid_04;

	public static Element PrismMid_05;

	public static Element PrismMid_06;

	public static Element PrismMid_07;

	public static Element PrismMid_03;

	public static Element PrismMid_02;

	public static Element PrismMid_01;

	public static Element SquareMid_13;

	public static Element SquareMid_11;

	public static Element SquareMid_07;

	public static Element SquareMid_00;

	public static Element SquareMid_14;

	public static Element SquareRefMid;

	public static Element SquareMid_04;

	public static Element PrismMid_00;

	public static Element SquareMid_02;

	public static Element SquareMid_10;

	public static Element SquareMid_15;

	public static Element SquareMid_09;

	public static Element SquaresPanelLow;

	public static Element SquareLow_09;

	public static Element SquareLow_15;

	public static Element SquareLow_10;

	public static Element SquareLow_05;

	public static Element SquareLow_01;

	public static Element PrismLow_00;

	public static Element SquareLow_04;

	public static Element SquareRefLow;

	public static Element SquareLow_06;

	public static Element SquareLow_00;

	public static Element SquareLow_02;

	public static Element SquareLow_07;

	public static Element SquareLow_11;

	public static Element SquareLow_08;

	public static Element SquareLow_14;

	public static Element SquareLow_13;

	public static Element PrismLow_01;

	public static Element PrismLow_02;

	public static Element PrismLow_03;

	public static Element PrismLow_07;

	public static Element PrismLow_06;

	public static Element PrismLow_05;

	public static Element PrismLow_04;

	public static Element PrismLow_08;

	public static Element PrismLow_09;

	public static Element PrismLow_10;

	public static Element PrismLow_11;

	public static Element PrismLow_15;

	public static Element PrismLow_14;

	public static Element PrismLow_13;

	public static Element PrismLow_12;

	public static Element SquareLow_03;

	public static Element SquareLow_12;

	public static Element SSheap;

	public static Element StairsMidNoteDoor;

	public static Element note2;

	public static Element note2RubbleTarget;

	public static Element rockNote1;

	public static Element HighEnterZoom;

	public static Element camMidCinema;

	public static Element LeverZoom;

	public static Element camLever;

	public static Element ForestBall2;

	public static Element ForestBall1;

	public static Element StairBridge_1;

	public static Element StairsHigh;

	public static Element spearPlantNote2;

	/// <summary>
	/// petal0 is petalList[0]; its name is 'spearPlantNote2.petal0', and spearPlantNote2 itself is
	/// the sole entry of spearPlantNoteList.
	/// </summary>
	public static Element petal0;

	public static Element petal4;

	public static Element petal3;

	public static Element petal2;

	public static Element petal1;

	public static Element heap001;

	/// <summary>
	/// StairsMid prefixes the whole lever chain, while StairsHigh and StairsMidNoteDoor are
	/// separate top-level names.
	/// </summary>
	public static Element StairsMid;

	public static Element LeverPlatform;

	public static Element LeverBase;

	public static Element LeverHandle;

	public static Element LeverTarget;

	public static Element KeyPedestalLow;

	public static Element portalKeyPickUp;

	public static Element MidDoorStop;

	public static Element TempleMidDoor;

	public static Element KeyPedestalMid;

	public static Element MidKeyPickUp;

	public static Element camMidHidden;

	public static Element ColumnsMidBase;

	public static Element ColumnMid_1;

	public static Element ButtonMidBase_07;

	public static Element ButtonMid_07;

	public static Element ButtonMidBase_06;

	public static Element ButtonMid_06;

	public static Element ButtonMidBase_04;

	public static Element ButtonMid_04;

	public static Element ButtonMidBase_05;

	public static Element ButtonMid_05;

	public static Element Symbol_1;

	public static Element CMTarget_1;

	public static Element ColumnMid_3;

	public static Element CMTarget_3;

	public static Element ButtonMidBase_13;

	public static Element ButtonMid_13;

	public static Element ButtonMidBase_12;

	public static Element ButtonMid_12;

	public static Element ButtonMidBase_14;

	public static Element ButtonMid_14;

	public static Element ButtonMidBase_15;

	public static Element ButtonMid_15;

	public static Element Symbol_3;

	public static Element ColumnMid_2;

	public static Element CMTarget_2;

	public static Element ButtonMidBase_11;

	public static Element ButtonMid_11;

	public static Element ButtonMidBase_10;

	public static Element ButtonMid_10;

	public static Element ButtonMidBase_08;

	public static Element ButtonMid_08;

	public static Element ButtonMidBase_09;

	public static Element ButtonMid_09;

	public static Element Symbol_2;

	public static Element ColumnMid_0;

	public static Element CMTarget_0;

	public static Element ButtonMidBase_01;

	public static Element ButtonMid_01;

	public static Element ButtonMidBase_00;

	/// <summary>
	/// ButtonMid_00 is index 0 of ButtonMid_List and is named under ButtonMidBase_00 inside
	/// ColumnMid_0.
	/// </summary>
	public static Element ButtonMid_00;

	public static Element ButtonMidBase_02;

	public static Element ButtonMid_02;

	public static Element ButtonMidBase_03;

	public static Element ButtonMid_03;

	public static Element Symbol_0;

	public static Element MidBox;

	public static Element MidKeyBase;

	public static Element MidKeyPlaced;

	public static Element camMidColumns;

	public static Element MidSquaresZoom;

	public static Element camMidSquares;

	public static Element camPathMid3;

	public static Element TempleMid;

	public static Element PillarMid_3;

	public static Element PillarMid_2;

	public static Element PillarMid_1;

	public static Element TableMidBase;

	public static Element TableMidMiddle;

	public static Element PistonMid_3;

	public static Element PistonMid_2;

	public static Element PistonMid_1;

	public static Element PistonMid_0;

	public static Element TableMidSlab;

	public static Element PillarMid_0;

	public static Element MidHiddenZoom;

	public static Element GardenMid;

	public static Element CanyonCaveLow;

	public static Element camPathLow3;

	public static Element camPathLow1;

	public static Element CanyonPath1;

	public static Element LowExitZoom;

	public static Element camPathHigh3;

	public static Element camPathHigh2;

	public static Element camPathHigh1;

	public static Element camPathMid2;

	public static Element camPathMid1;

	public static Element camPathLow2;

	public static Element camPathLow4;

	public static Element TempleLowZoom;

	public static Element MidExitZoom;

	public static Element TempleHighZoom;

	public static Element MidColumnsZoom;

	public static Element MidRoom2Zoom;

	public static Element camMidExit;

	public static Element camMidEnter;

	public static Element camMidStairs;

	public static Element camMidRoom1;

	public static Element camMidStairCtrl;

	public static Element camPathMid4;

	public static Element camMidRoom2;

	public static Element MidRoom1Zoom;

	public static Element MidStairsZoom;

	public static Element TempleLow;

	public static Element TableLowBase;

	public static Element TableLowMiddle;

	public static Element TableLowSlab;

	public static Element PistonLow_3;

	public static Element PistonLow_2;

	public static Element PistonLow_1;

	public static Element PistonLow_0;

	public static Element LowSquaresZoom;

	public static Element GardenLow;

	public static Element camLowSquares;

	public static Element PillarLow_3;

	public static Element PillarLow_2;

	public static Element PillarLow_1;

	public static Element TempleMidZoom;

	public static Element LowRoom2Zoom;

	public static Element LowStairsZoom;

	public static Element LowRoom1Zoom;

	public static Element camLowExit;

	public static Element camLowRoom2;

	public static Element camLowStairCtrl;

	public static Element camLowRoom1;

	public static Element camLowStairs;

	public static Element camLowEnter;

	public static Element camPathLow5;

	public static Element PillarLow_0;

	public static Element camLowCinema;

	public static Element Water;

	public static Element TempleBluff;

	public static Element TempleHigh;

	public static Element camHighSquaresCinema;

	public static Element camHighViaRoom;

	public static Element HighSquaresZoom;

	public static Element camHighViaStairs2;

	public static Element camHighViaStairs1;

	public static Element camHighDoorCinema;

	public static Element HandleDoor;

	public static Element HighStairCtrlZoom;

	public static Element TempleHighDoor;

	public static Element camHighSquares;

	public static Element PortalZoom;

	public static Element HighLvl2Zoom;

	public static Element HighExitZoom;

	public static Element HighColumnsZoom;

	public static Element HighRoomZoom;

	public static Element HighStairsZoom;

	public static Element camHighStairs;

	public static Element camHighExit;

	public static Element camHighLvl2;

	public static Element camHighEnter;

	public static Element StairCtrlHigh;

	public static Element camHighStairCtrl_crane;

	public static Element camHighStairCtrl;

	public static Element PistonHigh_5;

	public static Element PistonHigh_0;

	public static Element PistonHigh_6;

	public static Element PistonHigh_3;

	public static Element PistonHigh_4;

	public static Element PistonHigh_2;

	public static Element PistonHigh_1;

	public static Element HandlePlaced;

	public static Element PistonTarget;

	public static Element PillarHigh_0;

	public static Element PillarHigh_3;

	public static Element PillarHigh_6;

	public static Element PillarHigh_8;

	public static Element PillarHigh_5;

	public static Element PillarHigh_2;

	public static Element PillarHigh_1;

	public static Element PillarHigh_4;

	public static Element PillarHigh_7;

	public static Element camPathHigh4;

	public static Element camPortal;

	public static Element camThroughPortal;

	public static Element portal;

	public static Element portalEnergy;

	public static Element portalKeyPlaced;

	public static Element portalKeyTarget;

	public static Element camHighColumns;

	public static Element SquaresPanelHigh;

	public static Element SquareHigh_12;

	public static Element SquareHigh_03;

	public static Element PrismHigh_12;

	public static Element PrismHigh_13;

	public static Element PrismHigh_14;

	public static Element PrismHigh_15;

	public static Element PrismHigh_11;

	public static Element PrismHigh_10;

	public static Element PrismHigh_09;

	public static Element PrismHigh_08;

	public static Element PrismHigh_04;

	public static Element PrismHigh_05;

	public static Element PrismHigh_06;

	public static Element PrismHigh_07;

	public static Element PrismHigh_03;

	public static Element PrismHigh_02;

	public static Element PrismHigh_01;

	public static Element SquareHigh_15;

	public static Element SquareHigh_13;

	public static Element SquareHigh_14;

	public static Element SquareHigh_08;

	public static Element SquareHigh_11;

	public static Element SquareHigh_07;

	public static Element SquareHigh_00;

	public static Element SquareHigh_02;

	public static Element SquareHigh_01;

	public static Element SquareHigh_05;

	public static Element SquareHigh_06;

	public static Element SquareHigh_10;

	public static Element SquareRefHigh;

	/// <summary>
	/// note3 is noteList[2]; it is the only note whose name sits under a panel square.
	/// </summary>
	public static Element note3;

	public static Element SquareHigh_04;

	public static Element PrismHigh_00;

	public static Element SquareHigh_09;

	public static Element HandlePickUp;

	public static Element ColumnsHighBase;

	public static Element camHighColumns_crane;

	public static Element ColumnHigh_0;

	public static Element CHTarget_0;

	public static Element ButtonBaseHigh_00;

	/// <summary>
	/// ButtonHigh_0, with a single digit, fills index 0 of ButtonHigh_List; there is no field named
	/// ButtonHigh_00.
	/// </summary>
	public static Element ButtonHigh_0;

	public static Element ButtonBaseHigh_01;

	public static Element ButtonHigh_1;

	public static Element ButtonBaseHigh_02;

	public static Element ButtonHigh_2;

	public static Element ButtonBaseHigh_03;

	public static Element ButtonHigh_3;

	public static Element ButtonBaseHigh_04;

	public static Element ButtonHigh_4;

	public static Element ButtonBaseHigh_05;

	public static Element ButtonHigh_5;

	public static Element ButtonBaseHigh_06;

	public static Element ButtonHigh_6;

	public static Element ButtonBaseHigh_07;

	public static Element ButtonHigh_7;

	public static Element ColumnHigh_2;

	public static Element CHTarget_2;

	public static Element ButtonBaseHigh_20;

	public static Element ButtonHigh_20;

	public static Element ButtonBaseHigh_23;

	public static Element ButtonHigh_23;

	public static Element ButtonBaseHigh_19;

	public static Element ButtonHigh_19;

	public static Element ButtonBaseHigh_16;

	public static Element ButtonHigh_16;

	public static Element ButtonBaseHigh_18;

	public static Element ButtonHigh_18;

	public static Element ButtonBaseHigh_17;

	public static Element ButtonHigh_17;

	public static Element ButtonBaseHigh_21;

	public static Element ButtonHigh_21;

	public static Element ButtonBaseHigh_22;

	public static Element ButtonHigh_22;

	public static Element ColumnHigh_3;

	public static Element CHTarget_3;

	public static Element ButtonBaseHigh_24;

	public static Element ButtonHigh_24;

	public static Element ButtonBaseHigh_27;

	public static Element ButtonHigh_27;

	public static Element ButtonBaseHigh_31;

	public static Element ButtonHigh_31;

	public static Element ButtonBaseHigh_28;

	public static Element ButtonHigh_28;

	public static Element ButtonBaseHigh_30;

	public static Element ButtonHigh_30;

	public static Element ButtonBaseHigh_29;

	public static Element ButtonHigh_29;

	public static Element ButtonBaseHigh_25;

	public static Element ButtonHigh_25;

	public static Element ButtonBaseHigh_26;

	public static Element ButtonHigh_26;

	public static Element ColumnHigh_1;

	public static Element CHTarget_1;

	public static Element ButtonBaseHigh_12;

	public static Element ButtonHigh_12;

	public static Element ButtonBaseHigh_15;

	public static Element ButtonHigh_15;

	public static Element ButtonBaseHigh_08;

	/// <summary>
	/// ButtonHigh_08 is the first two-digit high button and index 8 of ButtonHigh_List; it belongs
	/// to ColumnHigh_1.
	/// </summary>
	public static Element ButtonHigh_08;

	public static Element ButtonBaseHigh_09;

	public static Element ButtonHigh_09;

	public static Element ButtonBaseHigh_10;

	public static Element ButtonHigh_10;

	public static Element ButtonBaseHigh_11;

	public static Element ButtonHigh_11;

	public static Element ButtonBaseHigh_13;

	public static Element ButtonHigh_13;

	public static Element ButtonBaseHigh_14;

	public static Element ButtonHigh_14;

	public static Element CanyonPath;

	public static Element camMain;

	public static Element BigCliff1;

	public static Element BigCliff2;

	/// <summary>
	/// Pot10 is PotList[0]; its children are the Pot1_ fields and Pot1_List rather than a Pot10_
	/// family.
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

	public static Element Pot20;

	public static Element Pot2_0;

	public static Element Pot2_1;

	public static Element Pot2_2;

	public static Element Pot2_3;

	public static Element Pot21;

	public static Element Pot21_0;

	public static Element Pot21_1;

	public static Element Pot21_2;

	public static Element Pot21_3;

	public static Element Pot30;

	public static Element Pot3_0;

	public static Element Pot3_1;

	public static Element Pot3_2;

	public static Element Pot31;

	public static Element Pot31_0;

	public static Element Pot31_1;

	public static Element Pot31_2;

	public static Element Pot32;

	public static Element Pot32_0;

	public static Element Pot32_1;

	public static Element Pot32_2;

	public static Element Pot40;

	public static Element Pot40_0;

	public static Element Pot40_1;

	public static Element Pot40_2;

	public static Element Pot40_3;

	public static Element note1;

	public static Element SSSymbol_3;

	public static Element SpadeInventory;

	/// <summary>
	/// The arrays are fixed-length and built only in initLevel; before that they are null, so
	/// reading a length or an index from one first throws a NullReferenceException.
	/// </summary>
	public static Element[] Pot1_List;

	public static Element[] Pot21_List;

	public static Element[] spearPlantNoteList;

	public static Element[] camPathLowList;

	public static Element[] PistonMid_List;

	public static Element[] camPathMidList;

	public static Element[] ColumnMid_List;

	/// <summary>
	/// 16 entries, valid indices 0 to 15, paired index for index with ButtonMidBase_List.
	/// </summary>
	public static Element[] ButtonMid_List;

	public static Element[] SquareHigh_List;

	/// <summary>
	/// Four entries, indices 0 to 3, each column owning eight consecutive entries of
	/// ButtonHigh_List.
	/// </summary>
	public static Element[] ColumnHigh_List;

	public static Element[] PillarLow_List;

	public static Element[] PrismMid_List;

	public static Element[] Pot40_List;

	/// <summary>
	/// 32 entries, valid indices 0 to 31; twice the length of ButtonMid_List because high columns
	/// carry eight buttons to the middle columns' four.
	/// </summary>
	public static Element[] ButtonHigh_List;

	public static Element[] ButtonMidBase_List;

	public static Element[] Pot11_List;

	/// <summary>
	/// Two entries: index 0 is camMidRoom1 and index 1 is camMidRoom2, the same layout as
	/// camLowRoomList.
	/// </summary>
	public static Element[] camMidRoomList;

	public static Element[] SquareLow_List;

	public static Element[] ButtonBaseHigh_List;

	public static Element[] Symbol_List;

	public static Element[] PillarHigh_List;

	public static Element[] PrismHigh_List;

	public static Element[] heapList;

	public static Element[] Pot32_List;

	public static Element[] PrismLow_List;

	/// <summary>
	/// Three entries, note1 to note3 at indices 0 to 2.
	/// </summary>
	public static Element[] noteList;

	public static Element[] PillarMid_List;

	/// <summary>
	/// Seven entries, PistonHigh_0 to PistonHigh_6, against four pistons each in the low and middle
	/// lists.
	/// </summary>
	public static Element[] PistonHigh_List;

	public static Element[] SSSymbol_List;

	public static Element[] CanyonPathList;

	public static Element[] camHighViaStairsList;

	public static Element[] camHighLvlList;

	public static Element[] Pot31_List;

	public static Element[] CMTarget_List;

	/// <summary>
	/// Nine entries holding only the parent pots; each parent's children are reached through its
	/// own array.
	/// </summary>
	public static Element[] PotList;

	public static Element[] StairBridge_List;

	public static Element[] SquareMid_List;

	public static Element[] Pot2_List;

	/// <summary>
	/// Four entries, indices 0 to 3; index 3 is the only one named under TempleHigh.
	/// </summary>
	public static Element[] camPathHighList;

	public static Element[] petalList;

	public static Element[] camLowRoomList;

	public static Element[] Pot12_List;

	public static Element[] ForestBallList;

	public static Element[] BigCliffList;

	public static Element[] rockNoteList;

	public static Element[] Pot3_List;

	public static Element[] CHTarget_List;

	/// <summary>
	/// Four entries, PistonLow_0 to PistonLow_3, the same length and order as PistonMid_List.
	/// </summary>
	public static Element[] PistonLow_List;
}
