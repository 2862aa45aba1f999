/// <summary>
/// Holds a level's scene elements in static fields and groups them into static arrays. initLevel
/// registers each element by a name string through CameraControls.registerElement and stores the
/// returned Element in its field. It then builds one array per family of numbered elements, plus
/// PotList for the four parent pots. Nothing here is set until initLevel runs. The arrays capture
/// the field values current when they are built, so registration must come before list building,
/// and the method keeps that order. All members are static, so every user of the class shares one
/// set.
/// </summary>
public class LevelBase110 : LevelBase
{
	/// <summary>
	/// Each single Element field below is null until initLevel assigns it. Code that reads one
	/// before that call gets null.
	/// </summary>
	public static Element sandRock01;
	public static Element sandRock02;
	public static Element sandCliff2_1;
	public static Element sandCliff2_2;
	public static Element sandCliff1_2;
	public static Element sandCliff1_1;
	public static Element forestRock03;
	public static Element forestRock02;
	public static Element forestRock01;
	public static Element bezierTrunk2;
	public static Element bezierTrunk1;
	public static Element bezierTrunk0;
	public static Element palmLeaveWinner2;
	public static Element palmLeaveWinner3;
	public static Element palmLeaveWinner1;
	/// <summary>
	/// Empty, palmLeaves, Plane, testFrame and testTemple belong to no array built in initLevel, so
	/// these fields are the only handle on them here.
	/// </summary>
	public static Element Empty;
	public static Element palmLeaves3_2;
	public static Element palmLeaves3_1;
	public static Element palmLeaves5_1;
	public static Element palmLeaves5_2;
	public static Element palmLeaves4_2;
	public static Element palmLeaves2_2;
	public static Element palmLeaves1_2;
	public static Element palmLeaves4_1;
	public static Element palmLeaves2_1;
	public static Element palmLeaves1_1;
	public static Element palmLeaves;
	/// <summary>
	/// The four top-level pots Pot10, Pot20, Pot30 and Pot40 go into PotList. The pieces registered
	/// under them go into Pot1_List, Pot2_List, Pot3_List and Pot40_PotList.
	/// </summary>
	public static Element Pot40;
	/// <summary>
	/// Registered under "Pot40.Pot40", a different name from the plain "Pot40" behind the field
	/// above. It is the only entry of Pot40_PotList.
	/// </summary>
	public static Element Pot40_Pot40;
	public static Element Pot30;
	/// <summary>
	/// Piece fields drop the parent prefix that their registration names carry, so Pot3_1 is
	/// registered as "Pot30.Pot3_1".
	/// </summary>
	public static Element Pot3_1;
	public static Element Pot3_2;
	public static Element Pot3_0;
	public static Element Pot20;
	public static Element Pot2_2;
	public static Element Pot2_3;
	public static Element Pot2_1;
	public static Element Pot2_0;
	public static Element Pot10;
	public static Element Pot1_1;
	public static Element Pot1_2;
	public static Element Pot1_0;
	public static Element treeWhite19;
	public static Element treeWhite18;
	public static Element treeWhite17;
	public static Element treeWhite16;
	public static Element treeWhiteL15;
	public static Element treeWhiteL14;
	public static Element treeWhiteL13;
	public static Element treeWhiteL12;
	public static Element treeWhiteL10;
	public static Element treeWhiteL11;
	public static Element SpearPlant03;
	public static Element SpearPlant02;
	public static Element SpearPlant01;
	public static Element EyeballPlant03;
	public static Element EyeballPlant02;
	public static Element EyeballPlant00;
	public static Element BlobPlant03;
	public static Element BlobPlant02;
	public static Element BlobPlant01;
	public static Element CactusPlant03;
	public static Element CactusPlant02;
	public static Element CactusPlant01;
	public static Element bigMassSmall03;
	public static Element bigMassSmall02;
	public static Element grass06;
	public static Element grass07;
	public static Element grass08;
	public static Element grass09;
	public static Element grass10;
	public static Element bigMassSmall01;
	public static Element bigMassSmall00;
	public static Element grass05;
	public static Element grass03;
	public static Element grass02;
	public static Element grass01;
	public static Element grass00;
	public static Element smallRocks05;
	public static Element smallRocks07;
	public static Element smallRocks06;
	public static Element smallRocks08;
	public static Element smallRocks09;
	public static Element smallRocks04;
	public static Element smallRocks03;
	public static Element smallRocks02;
	public static Element smallRocks01;
	public static Element smallRocks00;
	public static Element treeLWhite02;
	public static Element treeLWhite03;
	public static Element treeLWhite00;
	public static Element treeLWhite01;
	public static Element bigMassFar01;
	public static Element bigMassFar00;
	public static Element bigMass03;
	public static Element bigMass02;
	public static Element bigMass01;
	public static Element bigMass00;
	public static Element landMass05;
	public static Element landMass04;
	public static Element landMass03;
	public static Element landMass02;
	public static Element landMass01;
	public static Element landMass00;
	public static Element Plane;
	public static Element treeWhite03;
	public static Element treeWhite04;
	public static Element treeBlack02;
	public static Element treeBlack03;
	public static Element testFrame;
	public static Element Bush03;
	public static Element Bush01;
	public static Element Bush00;
	public static Element Bush04;
	public static Element Bush02;
	public static Element treeWhite00;
	public static Element treeBlack00;
	public static Element treeBlack01;
	public static Element treeWhite01;
	public static Element treeWhite02;
	public static Element testTemple;
	public static Element BlobPlant00;
	public static Element CactusPlant00;
	public static Element EyeballPlant01;
	public static Element SpearPlant00;

	/// <summary>
	/// Every array below is filled at the end of initLevel in ascending suffix order, whatever the
	/// registration order was. Entry 0 is therefore the lowest-numbered member, palmLeaves3_1 in
	/// this one.
	/// </summary>
	public static Element[] palmLeaves3_List;

	public static Element[] Pot1_List;

	public static Element[] bezierTrunkList;

	/// <summary>
	/// Holds the piece Pot40_Pot40, not the parent Pot40, which belongs to PotList.
	/// </summary>
	public static Element[] Pot40_PotList;

	public static Element[] bigMassList;

	public static Element[] sandCliff1_List;

	public static Element[] SpearPlantList;
	
	public static Element[] Pot2_List;

	public static Element[] bigMassSmallList;

	public static Element[] landMassList;

	public static Element[] grassList;

	public static Element[] smallRocksList;

	public static Element[] palmLeaves4_List;

	public static Element[] palmLeaves1_List;

	public static Element[] EyeballPlantList;

	public static Element[] bigMassFarList;

	public static Element[] palmLeaves5_List;

	public static Element[] sandCliff2_List;

	public static Element[] CactusPlantList;

	public static Element[] treeWhiteLList;

	public static Element[] palmLeaveWinnerList;

	public static Element[] treeBlackList;

	public static Element[] treeLWhiteList;

	public static Element[] forestRockList;

	public static Element[] palmLeaves2_List;

	public static Element[] BlobPlantList;

	public static Element[] BushList;

	public static Element[] sandRockList;

	public static Element[] Pot3_List;

	public static Element[] treeWhiteList;

	public static Element[] PotList;

	/// <summary>
	/// Must be called before any field or array of this class is read. Each call creates new array
	/// objects, so a reference to an array kept from an earlier call does not see the new ones.
	/// </summary>
	public static void initLevel()
	{
		// Top-level elements are registered under a string equal to their field name.
		sandRock01 = CameraControls.registerElement("sandRock01");
		sandRock02 = CameraControls.registerElement("sandRock02");
		sandCliff2_1 = CameraControls.registerElement("sandCliff2_1");
		sandCliff2_2 = CameraControls.registerElement("sandCliff2_2");
		sandCliff1_2 = CameraControls.registerElement("sandCliff1_2");
		sandCliff1_1 = CameraControls.registerElement("sandCliff1_1");
		forestRock03 = CameraControls.registerElement("forestRock03");
		forestRock02 = CameraControls.registerElement("forestRock02");
		forestRock01 = CameraControls.registerElement("forestRock01");
		bezierTrunk2 = CameraControls.registerElement("bezierTrunk2");
		bezierTrunk1 = CameraControls.registerElement("bezierTrunk1");
		bezierTrunk0 = CameraControls.registerElement("bezierTrunk0");
		palmLeaveWinner2 = CameraControls.registerElement("palmLeaveWinner2");
		palmLeaveWinner3 = CameraControls.registerElement("palmLeaveWinner3");
		palmLeaveWinner1 = CameraControls.registerElement("palmLeaveWinner1");
		Empty = CameraControls.registerElement("Empty");
		palmLeaves3_2 = CameraControls.registerElement("palmLeaves3_2");
		palmLeaves3_1 = CameraControls.registerElement("palmLeaves3_1");
		palmLeaves5_1 = CameraControls.registerElement("palmLeaves5_1");
		palmLeaves5_2 = CameraControls.registerElement("palmLeaves5_2");
		palmLeaves4_2 = CameraControls.registerElement("palmLeaves4_2");
		palmLeaves2_2 = CameraControls.registerElement("palmLeaves2_2");
		palmLeaves1_2 = CameraControls.registerElement("palmLeaves1_2");
		palmLeaves4_1 = CameraControls.registerElement("palmLeaves4_1");
		palmLeaves2_1 = CameraControls.registerElement("palmLeaves2_1");
		palmLeaves1_1 = CameraControls.registerElement("palmLeaves1_1");
		palmLeaves = CameraControls.registerElement("palmLeaves");
		Pot40 = CameraControls.registerElement("Pot40");
		// In dotted names, the part before the dot is the registered name of a parent pot: Pot40
		// here, and Pot30, Pot20 and Pot10 below. The part after the dot names the piece.
		Pot40_Pot40 = CameraControls.registerElement("Pot40.Pot40");
		Pot30 = CameraControls.registerElement("Pot30");
		Pot3_1 = CameraControls.registerElement("Pot30.Pot3_1");
		Pot3_2 = CameraControls.registerElement("Pot30.Pot3_2");
		Pot3_0 = CameraControls.registerElement("Pot30.Pot3_0");
		Pot20 = CameraControls.registerElement("Pot20");
		Pot2_2 = CameraControls.registerElement("Pot20.Pot2_2");
		Pot2_3 = CameraControls.registerElement("Pot20.Pot2_3");
		Pot2_1 = CameraControls.registerElement("Pot20.Pot2_1");
		Pot2_0 = CameraControls.registerElement("Pot20.Pot2_0");
		Pot10 = CameraControls.registerElement("Pot10");
		Pot1_1 = CameraControls.registerElement("Pot10.Pot1_1");
		Pot1_2 = CameraControls.registerElement("Pot10.Pot1_2");
		Pot1_0 = CameraControls.registerElement("Pot10.Pot1_0");
		// Registration order follows no sorted pattern, for example treeWhite19 before treeWhite16
		// and treeWhiteL12 before treeWhiteL10. The arrays below still sort their members by
		// suffix.
		treeWhite19 = CameraControls.registerElement("treeWhite19");
		treeWhite18 = CameraControls.registerElement("treeWhite18");
		treeWhite17 = CameraControls.registerElement("treeWhite17");
		treeWhite16 = CameraControls.registerElement("treeWhite16");
		treeWhiteL15 = CameraControls.registerElement("treeWhiteL15");
		treeWhiteL14 = CameraControls.registerElement("treeWhiteL14");
		treeWhiteL13 = CameraControls.registerElement("treeWhiteL13");
		treeWhiteL12 = CameraControls.registerElement("treeWhiteL12");
		treeWhiteL10 = CameraControls.registerElement("treeWhiteL10");
		treeWhiteL11 = CameraControls.registerElement("treeWhiteL11");
		SpearPlant03 = CameraControls.registerElement("SpearPlant03");
		SpearPlant02 = CameraControls.registerElement("SpearPlant02");
		SpearPlant01 = CameraControls.registerElement("SpearPlant01");
		EyeballPlant03 = CameraControls.registerElement("EyeballPlant03");
		EyeballPlant02 = CameraControls.registerElement("EyeballPlant02");
		EyeballPlant00 = CameraControls.registerElement("EyeballPlant00");
		BlobPlant03 = CameraControls.registerElement("BlobPlant03");
		BlobPlant02 = CameraControls.registerElement("BlobPlant02");
		BlobPlant01 = CameraControls.registerElement("BlobPlant01");
		CactusPlant03 = CameraControls.registerElement("CactusPlant03");
		CactusPlant02 = CameraControls.registerElement("CactusPlant02");
		CactusPlant01 = CameraControls.registerElement("CactusPlant01");
		bigMassSmall03 = CameraControls.registerElement("bigMassSmall03");
		bigMassSmall02 = CameraControls.registerElement("bigMassSmall02");
		grass06 = CameraControls.registerElement("grass06");
		grass07 = CameraControls.registerElement("grass07");
		grass08 = CameraControls.registerElement("grass08");
		grass09 = CameraControls.registerElement("grass09");
		grass10 = CameraControls.registerElement("grass10");
		bigMassSmall01 = CameraControls.registerElement("bigMassSmall01");
		bigMassSmall00 = CameraControls.registerElement("bigMassSmall00");
		grass05 = CameraControls.registerElement("grass05");
		grass03 = CameraControls.registerElement("grass03");
		grass02 = CameraControls.registerElement("grass02");
		grass01 = CameraControls.registerElement("grass01");
		grass00 = CameraControls.registerElement("grass00");
		smallRocks05 = CameraControls.registerElement("smallRocks05");
		smallRocks07 = CameraControls.registerElement("smallRocks07");
		smallRocks06 = CameraControls.registerElement("smallRocks06");
		smallRocks08 = CameraControls.registerElement("smallRocks08");
		smallRocks09 = CameraControls.registerElement("smallRocks09");
		smallRocks04 = CameraControls.registerElement("smallRocks04");
		smallRocks03 = CameraControls.registerElement("smallRocks03");
		smallRocks02 = CameraControls.registerElement("smallRocks02");
		smallRocks01 = CameraControls.registerElement("smallRocks01");
		smallRocks00 = CameraControls.registerElement("smallRocks00");
		treeLWhite02 = CameraControls.registerElement("treeLWhite02");
		treeLWhite03 = CameraControls.registerElement("treeLWhite03");
		treeLWhite00 = CameraControls.registerElement("treeLWhite00");
		treeLWhite01 = CameraControls.registerElement("treeLWhite01");
		bigMassFar01 = CameraControls.registerElement("bigMassFar01");
		bigMassFar00 = CameraControls.registerElement("bigMassFar00");
		bigMass03 = CameraControls.registerElement("bigMass03");
		bigMass02 = CameraControls.registerElement("bigMass02");
		bigMass01 = CameraControls.registerElement("bigMass01");
		bigMass00 = CameraControls.registerElement("bigMass00");
		landMass05 = CameraControls.registerElement("landMass05");
		landMass04 = CameraControls.registerElement("landMass04");
		landMass03 = CameraControls.registerElement("landMass03");
		landMass02 = CameraControls.registerElement("landMass02");
		landMass01 = CameraControls.registerElement("landMass01");
		landMass00 = CameraControls.registerElement("landMass00");
		Plane = CameraControls.registerElement("Plane");
		treeWhite03 = CameraControls.registerElement("treeWhite03");
		treeWhite04 = CameraControls.registerElement("treeWhite04");
		treeBlack02 = CameraControls.registerElement("treeBlack02");
		treeBlack03 = CameraControls.registerElement("treeBlack03");
		testFrame = CameraControls.registerElement("testFrame");
		Bush03 = CameraControls.registerElement("Bush03");
		Bush01 = CameraControls.registerElement("Bush01");
		Bush00 = CameraControls.registerElement("Bush00");
		Bush04 = CameraControls.registerElement("Bush04");
		Bush02 = CameraControls.registerElement("Bush02");
		treeWhite00 = CameraControls.registerElement("treeWhite00");
		treeBlack00 = CameraControls.registerElement("treeBlack00");
		treeBlack01 = CameraControls.registerElement("treeBlack01");
		treeWhite01 = CameraControls.registerElement("treeWhite01");
		treeWhite02 = CameraControls.registerElement("treeWhite02");
		testTemple = CameraControls.registerElement("testTemple");
		// BlobPlant00, CactusPlant00, EyeballPlant01 and SpearPlant00 are registered last, apart
		// from the rest of their groups. Each array below still places them at their suffix
		// position.
		BlobPlant00 = CameraControls.registerElement("BlobPlant00");
		CactusPlant00 = CameraControls.registerElement("CactusPlant00");
		EyeballPlant01 = CameraControls.registerElement("EyeballPlant01");
		SpearPlant00 = CameraControls.registerElement("SpearPlant00");

		// Arrays are built only after every registerElement call. An array initializer copies the
		// field values current at that moment, so building a list earlier would store nulls, and
		// reassigning a field later leaves already built arrays unchanged.
		palmLeaves3_List = new Element[]
		{ 
			palmLeaves3_1,
			palmLeaves3_2
		};

		Pot1_List = new Element[]
		{ 
			Pot1_0,
			Pot1_1,
			Pot1_2
		};

		bezierTrunkList = new Element[]
		{ 
			bezierTrunk0,
			bezierTrunk1,
			bezierTrunk2
		};

		// A one-entry array whose only member is the piece registered as "Pot40.Pot40".
		Pot40_PotList = new Element[]
		{ 
			Pot40_Pot40
		};

		bigMassList = new Element[]
		{ 
			bigMass00,
			bigMass01,
			bigMass02,
			bigMass03
		};

		// Arrays whose suffixes start at 1, such as this one and the palmLeaves lists, are offset
		// by one: index i holds suffix i+1, so sandCliff1_List[0] is sandCliff1_1.
		sandCliff1_List = new Element[]
		{ 
			sandCliff1_1,
			sandCliff1_2
		};

		SpearPlantList = new Element[]
		{ 
			SpearPlant00,
			SpearPlant01,
			SpearPlant02,
			SpearPlant03
		};

		Pot2_List = new Element[]
		{ 
			Pot2_0,
			Pot2_1,
			Pot2_2,
			Pot2_3
		};

		bigMassSmallList = new Element[]
		{ 
			bigMassSmall00,
			bigMassSmall01,
			bigMassSmall02,
			bigMassSmall03
		};

		// Six entries with suffixes 00 to 05, so each index equals its suffix.
		landMassList = new Element[]
		{ 
			landMass00,
			landMass01,
			landMass02,
			landMass03,
			landMass04,
			landMass05
		};

		// Ten entries with no grass04. From index 4 on, the index is one less than the suffix:
		// grassList[4] is grass05 and grassList[9] is grass10.
		grassList = new Element[]
		{ 
			grass00,
			grass01,
			grass02,
			grass03,
			grass05,
			grass06,
			grass07,
			grass08,
			grass09,
			grass10
		};

		// Ten entries, 00 to 09 by index, although registration ran 05, 07, 06, 08, 09, 04, 03,
		// 02, 01, 00.
		smallRocksList = new Element[]
		{ 
			smallRocks00,
			smallRocks01,
			smallRocks02,
			smallRocks03,
			smallRocks04,
			smallRocks05,
			smallRocks06,
			smallRocks07,
			smallRocks08,
			smallRocks09
		};

		palmLeaves4_List = new Element[]
		{ 
			palmLeaves4_1,
			palmLeaves4_2
		};

		palmLeaves1_List = new Element[]
		{ 
			palmLeaves1_1,
			palmLeaves1_2
		};

		EyeballPlantList = new Element[]
		{ 
			EyeballPlant00,
			EyeballPlant01,
			EyeballPlant02,
			EyeballPlant03
		};

		bigMassFarList = new Element[]
		{ 
			bigMassFar00,
			bigMassFar01
		};

		palmLeaves5_List = new Element[]
		{ 
			palmLeaves5_1,
			palmLeaves5_2
		};

		sandCliff2_List = new Element[]
		{ 
			sandCliff2_1,
			sandCliff2_2
		};

		CactusPlantList = new Element[]
		{ 
			CactusPlant00,
			CactusPlant01,
			CactusPlant02,
			CactusPlant03
		};

		// Holds treeWhiteL10 to treeWhiteL15, so index i maps to suffix i+10. treeLWhiteList,
		// built below, is a separate array of treeLWhite00 to treeLWhite03.
		treeWhiteLList = new Element[]
		{ 
			treeWhiteL10,
			treeWhiteL11,
			treeWhiteL12,
			treeWhiteL13,
			treeWhiteL14,
			treeWhiteL15
		};

		// Stored as Winner1, Winner2, Winner3 even though registration went 2, 3, 1, so index i
		// holds suffix i+1.
		palmLeaveWinnerList = new Element[]
		{ 
			palmLeaveWinner1,
			palmLeaveWinner2,
			palmLeaveWinner3
		};

		treeBlackList = new Element[]
		{ 
			treeBlack00,
			treeBlack01,
			treeBlack02,
			treeBlack03
		};

		treeLWhiteList = new Element[]
		{ 
			treeLWhite00,
			treeLWhite01,
			treeLWhite02,
			treeLWhite03
		};

		// Registered 03, 02, 01 but stored 01, 02, 03, so forestRockList[0] is forestRock01.
		forestRockList = new Element[]
		{ 
			forestRock01,
			forestRock02,
			forestRock03
		};

		palmLeaves2_List = new Element[]
		{ 
			palmLeaves2_1,
			palmLeaves2_2
		};

		BlobPlantList = new Element[]
		{ 
			BlobPlant00,
			BlobPlant01,
			BlobPlant02,
			BlobPlant03
		};

		// Five entries, Bush00 to Bush04 by index, although they were registered in the order 03,
		// 01, 00, 04, 02.
		BushList = new Element[]
		{ 
			Bush00,
			Bush01,
			Bush02,
			Bush03,
			Bush04
		};

		// Suffixes start at 01, so sandRockList[0] is sandRock01 and sandRockList[1] is
		// sandRock02.
		sandRockList = new Element[]
		{ 
			sandRock01,
			sandRock02
		};

		Pot3_List = new Element[]
		{ 
			Pot3_0,
			Pot3_1,
			Pot3_2
		};

		// Nine entries: suffixes 00 to 04, then 16 to 19, so treeWhiteList[5] is treeWhite16. The
		// treeWhiteL elements are not in this array.
		treeWhiteList = new Element[]
		{ 
			treeWhite00,
			treeWhite01,
			treeWhite02,
			treeWhite03,
			treeWhite04,
			treeWhite16,
			treeWhite17,
			treeWhite18,
			treeWhite19
		};

		// The last array built, holding the four parent pots in numeric order. A loop over it sees
		// Pot10 to Pot40 only, never the pieces in the per-pot arrays.
		PotList = new Element[]
		{ 
			Pot10,
			Pot20,
			Pot30,
			Pot40
		};
	}
}
