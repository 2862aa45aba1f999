/*
 * Binds one level's named scene objects to static Element fields and then groups the pots and
 * shards into arrays ordered by number. initLevel passes a name string for each object to
 * CameraControls.registerElement and stores the result in the static field of the same name. Pots
 * and other objects use plain names, while shards use a "Parent.Child" name under their pot or
 * under PottyBreak. After every field is set, initLevel copies the 40 potty shards, 121 pots and
 * 410 pot shards into three arrays, where each index equals the name's numeric suffix. Until
 * initLevel runs, every field and array holds its default value.
 */
using UnityEngine;


/// <summary>
/// Every member is static, so one set of bindings is shared by the whole program whether or not any
/// LevelBase133 instance exists. Since initLevel is static, it cannot override a LevelBase member.
/// Callers reach it through the class name. A second call overwrites every field and replaces the
/// three arrays with new ones. Code that kept a reference to an earlier array keeps seeing the
/// values copied into it at that time.
/// </summary>
public class LevelBase133 : LevelBase

{
    /// <summary>
    /// camGoldFinish, GoldZoom and camGold are registered under their plain field names, and none
    /// of them goes into an array. Loops over PotList, PotShardList or PottyShardsList never reach
    /// them. Code that needs them must name the fields directly.
    /// </summary>
    public static Element camGoldFinish;
    public static Element GoldZoom;
    public static Element camGold;
    /// <summary>
    /// The pot fields are declared in the same scattered sequence in which initLevel registers
    /// them, and each pot is followed by its own shards. That sequence is not numeric, so the
    /// arrays at the end of initLevel are written out in numeric order by hand. For example, Pot118
    /// is declared first yet lands at PotList[118], and its shards take PotShardList[399] through
    /// [402].
    /// </summary>
    public static Element Pot118;
    /// <summary>
    /// Under a pot, the shard fields are sometimes listed from highest to lowest, as here with 402
    /// down to 399. Declaration order has no effect on indexing. PotShardList puts PotShard399 at
    /// index 399 and PotShard402 at index 402, because the array initializer names the fields in
    /// ascending order.
    /// </summary>
    public static Element PotShard402;
    public static Element PotShard401;
    public static Element PotShard400;
    public static Element PotShard399;
    /// <summary>
    /// Pot114 owns three shards, 387 to 389, while Pot118 above owns four. Across the level a pot
    /// owns two, three or four shards. Code that maps a pot to its shards therefore cannot multiply
    /// the pot index by a fixed count. Pot114 times three gives 342, which is not where its shards
    /// sit.
    /// </summary>
    public static Element Pot114;
    public static Element PotShard389;
    public static Element PotShard388;
    public static Element PotShard387;
    /// <summary>
    /// Pot112 holds PotShard380 through PotShard383, and Pot113 below holds 384 through 386. Shard
    /// numbers continue from one pot to the next in numeric pot order with no gaps, even though the
    /// declarations here jump between pots. The ranges cover 0 to 409 exactly once.
    /// </summary>
    public static Element Pot112;
    public static Element PotShard383;
    public static Element PotShard382;
    public static Element PotShard381;
    public static Element PotShard380;
    /// <summary>
    /// Pot108 holds shards 367 to 369, and Pot109, declared much further down, holds 370 to 372. To
    /// find the first shard of a pot, count the shards of all lower-numbered pots. For Pot109 that
    /// count is 370.
    /// </summary>
    public static Element Pot108;
    public static Element PotShard369;
    public static Element PotShard368;
    public static Element PotShard367;
    public static Element Pot113;
    public static Element PotShard386;
    public static Element PotShard385;
    public static Element PotShard384;
    /// <summary>
    /// Pot095's shards are listed in ascending order (322, 323, 324), unlike Pot113's descending
    /// order just above. The direction changes from pot to pot in both the declarations and the
    /// registration calls. Only the arrays at the end of initLevel impose one consistent order.
    /// </summary>
    public static Element Pot095;
    public static Element PotShard322;
    public static Element PotShard323;
    public static Element PotShard324;
    public static Element Pot106;
    public static Element PotShard361;
    public static Element PotShard362;
    public static Element PotShard363;
    /// <summary>
    /// Pot090 is a four-shard pot covering PotShard304 to PotShard307. Within PotShardList those
    /// four sit at indices 304 to 307, directly after Pot089's shards 301 to 303 and before
    /// Pot091's shards 308 to 311.
    /// </summary>
    public static Element Pot090;
    public static Element PotShard304;
    public static Element PotShard305;
    public static Element PotShard306;
    public static Element PotShard307;
    public static Element Pot088;
    public static Element PotShard298;
    public static Element PotShard299;
    public static Element PotShard300;
    /// <summary>
    /// Pot100 covers shards 340 to 343, and Pot099, declared next, covers 336 to 339. Two
    /// neighbouring pots are declared here in reverse numeric order, but PotList still places
    /// Pot099 at index 99 before Pot100 at index 100.
    /// </summary>
    public static Element Pot100;
    public static Element PotShard340;
    public static Element PotShard341;
    public static Element PotShard342;
    public static Element PotShard343;
    public static Element Pot099;
    public static Element PotShard339;
    public static Element PotShard338;
    public static Element PotShard337;
    public static Element PotShard336;
    public static Element Pot103;
    public static Element PotShard353;
    public static Element PotShard352;
    public static Element PotShard351;
    /// <summary>
    /// Pot077 owns PotShard262 to PotShard265, declared from 265 down. In PotShardList the first of
    /// them, PotShard262, follows Pot076's last shard, PotShard261.
    /// </summary>
    public static Element Pot077;
    public static Element PotShard265;
    public static Element PotShard264;
    public static Element PotShard263;
    public static Element PotShard262;
    public static Element Pot101;
    public static Element PotShard346;
    public static Element PotShard345;
    public static Element PotShard344;
    public static Element Pot087;
    public static Element PotShard297;
    public static Element PotShard296;
    public static Element PotShard295;
    /// <summary>
    /// Pot111 (shards 377 to 379) and Pot110 below (shards 373 to 376) show mixed shard counts side
    /// by side. Pot110's four shards come first numerically, so Pot111's range starts at 373 + 4 =
    /// 377.
    /// </summary>
    public static Element Pot111;
    public static Element PotShard377;
    public static Element PotShard378;
    public static Element PotShard379;
    public static Element Pot116;
    public static Element PotShard393;
    public static Element PotShard394;
    public static Element PotShard395;
    public static Element Pot110;
    public static Element PotShard373;
    public static Element PotShard374;
    public static Element PotShard375;
    public static Element PotShard376;
    public static Element Pot117;
    public static Element PotShard396;
    public static Element PotShard397;
    public static Element PotShard398;
    /// <summary>
    /// Pot119 holds four shards, 403 to 406, which leaves only 407 to 409 for Pot120, the highest
    /// pot. PotShardList ends at index 409, so its length is 410.
    /// </summary>
    public static Element Pot119;
    public static Element PotShard403;
    public static Element PotShard404;
    public static Element PotShard405;
    public static Element PotShard406;
    /// <summary>
    /// Pot097 covers shards 329 to 332, declared highest first, and Pot096 below covers 325 to 328.
    /// In PotShardList, Pot096's last shard (328) is directly followed by Pot097's first (329).
    /// </summary>
    public static Element Pot097;
    public static Element PotShard332;
    public static Element PotShard331;
    public static Element PotShard330;
    public static Element PotShard329;
    public static Element Pot085;
    public static Element PotShard291;
    public static Element PotShard290;
    public static Element PotShard289;
    public static Element Pot096;
    public static Element PotShard328;
    public static Element PotShard327;
    public static Element PotShard326;
    public static Element PotShard325;
    public static Element Pot107;
    public static Element PotShard366;
    public static Element PotShard365;
    public static Element PotShard364;
    public static Element Pot094;
    public static Element PotShard321;
    public static Element PotShard320;
    public static Element PotShard319;
    public static Element Pot109;
    public static Element PotShard370;
    public static Element PotShard371;
    public static Element PotShard372;
    public static Element Pot115;
    public static Element PotShard390;
    public static Element PotShard391;
    public static Element PotShard392;
    /// <summary>
    /// Pot083 is a four-shard pot with shards 282 to 285 in ascending order. Its PotList slot is
    /// 83, and its shards start 282 places into PotShardList.
    /// </summary>
    public static Element Pot083;
    public static Element PotShard282;
    public static Element PotShard283;
    public static Element PotShard284;
    public static Element PotShard285;
    public static Element Pot105;
    public static Element PotShard358;
    public static Element PotShard359;
    public static Element PotShard360;
    public static Element Pot104;
    public static Element PotShard354;
    public static Element PotShard355;
    public static Element PotShard356;
    public static Element PotShard357;
    public static Element Pot091;
    public static Element PotShard311;
    public static Element PotShard310;
    public static Element PotShard309;
    public static Element PotShard308;
    public static Element Pot074;
    public static Element PotShard253;
    public static Element PotShard252;
    public static Element PotShard251;
    /// <summary>
    /// Pot058 holds shards 197 to 200, declared from 200 down. The declarations cross from the 070s
    /// into the 050s here. This confirms that nothing in the field order tracks pot number, and
    /// only the array initializers do.
    /// </summary>
    public static Element Pot058;
    public static Element PotShard200;
    public static Element PotShard199;
    public static Element PotShard198;
    public static Element PotShard197;
    public static Element Pot078;
    public static Element PotShard268;
    public static Element PotShard267;
    public static Element PotShard266;
    public static Element Pot084;
    public static Element PotShard288;
    public static Element PotShard287;
    public static Element PotShard286;
    public static Element Pot067;
    public static Element PotShard228;
    public static Element PotShard229;
    public static Element PotShard230;
    public static Element Pot089;
    public static Element PotShard301;
    public static Element PotShard302;
    public static Element PotShard303;
    public static Element Pot073;
    public static Element PotShard247;
    public static Element PotShard248;
    public static Element PotShard249;
    public static Element PotShard250;
    public static Element Pot054;
    public static Element PotShard185;
    public static Element PotShard186;
    public static Element PotShard187;
    public static Element Pot071;
    public static Element PotShard239;
    public static Element PotShard240;
    public static Element PotShard241;
    public static Element PotShard242;
    public static Element Pot092;
    public static Element PotShard315;
    public static Element PotShard314;
    public static Element PotShard313;
    public static Element PotShard312;
    public static Element Pot081;
    public static Element PotShard278;
    public static Element PotShard277;
    public static Element PotShard276;
    public static Element Pot079;
    public static Element PotShard272;
    public static Element PotShard271;
    public static Element PotShard270;
    public static Element PotShard269;
    public static Element Pot093;
    public static Element PotShard318;
    public static Element PotShard317;
    public static Element PotShard316;
    public static Element Pot080;
    public static Element PotShard275;
    public static Element PotShard274;
    public static Element PotShard273;
    /// <summary>
    /// Pot045 begins a run of lower-numbered pots (045, 034, 031, 066, ...). Its three shards are
    /// 154 to 156, so in PotShardList they follow Pot044's 151 to 153 and come before Pot046's 157
    /// to 159.
    /// </summary>
    public static Element Pot045;
    public static Element PotShard154;
    public static Element PotShard155;
    public static Element PotShard156;
    public static Element Pot034;
    public static Element PotShard115;
    public static Element PotShard116;
    public static Element PotShard117;
    /// <summary>
    /// Pot031 owns PotShard105 through PotShard108. With Pot030 holding 102 to 104 and Pot032
    /// holding 109 to 111, this pot's range is pinned on both sides, as every interior pot's range
    /// is.
    /// </summary>
    public static Element Pot031;
    public static Element PotShard105;
    public static Element PotShard106;
    public static Element PotShard107;
    public static Element PotShard108;
    public static Element Pot066;
    public static Element PotShard225;
    public static Element PotShard226;
    public static Element PotShard227;
    public static Element Pot048;
    public static Element PotShard164;
    public static Element PotShard165;
    public static Element PotShard166;
    public static Element PotShard167;
    public static Element Pot072;
    public static Element PotShard246;
    public static Element PotShard245;
    public static Element PotShard244;
    public static Element PotShard243;
    public static Element Pot065;
    public static Element PotShard224;
    public static Element PotShard223;
    public static Element PotShard222;
    /// <summary>
    /// Pot053 covers shards 181 to 184, declared in descending order. Its first shard index, 181,
    /// equals the total shard count of Pot000 through Pot052.
    /// </summary>
    public static Element Pot053;
    public static Element PotShard184;
    public static Element PotShard183;
    public static Element PotShard182;
    public static Element PotShard181;
    public static Element Pot056;
    public static Element PotShard193;
    public static Element PotShard192;
    public static Element PotShard191;
    public static Element Pot060;
    public static Element PotShard206;
    public static Element PotShard205;
    public static Element PotShard204;
    public static Element Pot086;
    public static Element PotShard292;
    public static Element PotShard293;
    public static Element PotShard294;
    public static Element Pot069;
    public static Element PotShard234;
    public static Element PotShard235;
    public static Element PotShard236;
    /// <summary>
    /// Pot076 is a four-shard pot (258 to 261) declared in ascending order. It is followed in the
    /// declarations by Pot098 and Pot102, which again shows that the declaration sequence skips
    /// freely between pot numbers.
    /// </summary>
    public static Element Pot076;
    public static Element PotShard258;
    public static Element PotShard259;
    public static Element PotShard260;
    public static Element PotShard261;
    public static Element Pot098;
    public static Element PotShard333;
    public static Element PotShard334;
    public static Element PotShard335;
    public static Element Pot102;
    public static Element PotShard347;
    public static Element PotShard348;
    public static Element PotShard349;
    public static Element PotShard350;
    public static Element Pot062;
    public static Element PotShard213;
    public static Element PotShard212;
    public static Element PotShard211;
    public static Element PotShard210;
    public static Element Pot059;
    public static Element PotShard203;
    public static Element PotShard202;
    public static Element PotShard201;
    /// <summary>
    /// Pot037 holds shards 125 to 128, listed from 128 down. PotList[37] and PotShardList[125..128]
    /// refer to the same objects as these fields once initLevel has run.
    /// </summary>
    public static Element Pot037;
    public static Element PotShard128;
    public static Element PotShard127;
    public static Element PotShard126;
    public static Element PotShard125;
    public static Element Pot049;
    public static Element PotShard170;
    public static Element PotShard169;
    public static Element PotShard168;
    public static Element Pot050;
    public static Element PotShard173;
    public static Element PotShard172;
    public static Element PotShard171;
    public static Element Pot032;
    public static Element PotShard109;
    public static Element PotShard110;
    public static Element PotShard111;
    public static Element Pot041;
    public static Element PotShard140;
    public static Element PotShard141;
    public static Element PotShard142;
    /// <summary>
    /// Pot027 owns four shards, 91 to 94, and Pot026 just below owns 88 to 90. Shard fields below
    /// 100 keep a leading zero, as in PotShard091, so each shard name has a three-digit suffix, as
    /// each pot name does.
    /// </summary>
    public static Element Pot027;
    public static Element PotShard091;
    public static Element PotShard092;
    public static Element PotShard093;
    public static Element PotShard094;
    public static Element Pot026;
    public static Element PotShard088;
    public static Element PotShard089;
    public static Element PotShard090;
    public static Element Pot040;
    public static Element PotShard136;
    public static Element PotShard137;
    public static Element PotShard138;
    public static Element PotShard139;
    public static Element Pot035;
    public static Element PotShard121;
    public static Element PotShard120;
    public static Element PotShard119;
    public static Element PotShard118;
    public static Element Pot030;
    public static Element PotShard104;
    public static Element PotShard103;
    public static Element PotShard102;
    /// <summary>
    /// Pot024 holds shards 81 to 84, declared from 84 down. A pot's shard count can only be read
    /// from these groupings, because nothing is computed from the numbers.
    /// </summary>
    public static Element Pot024;
    public static Element PotShard084;
    public static Element PotShard083;
    public static Element PotShard082;
    public static Element PotShard081;
    public static Element Pot039;
    public static Element PotShard135;
    public static Element PotShard134;
    public static Element PotShard133;
    /// <summary>
    /// Pot016 covers shards 54 to 56. With Pot015 ending at 53 and Pot017 starting at 57, this
    /// range confirms that the shard sequence has no gaps at this point too.
    /// </summary>
    public static Element Pot016;
    public static Element PotShard056;
    public static Element PotShard055;
    public static Element PotShard054;
    public static Element Pot052;
    public static Element PotShard178;
    public static Element PotShard179;
    public static Element PotShard180;
    public static Element Pot082;
    public static Element PotShard279;
    public static Element PotShard280;
    public static Element PotShard281;
    public static Element Pot063;
    public static Element PotShard214;
    public static Element PotShard215;
    public static Element PotShard216;
    public static Element PotShard217;
    public static Element Pot061;
    public static Element PotShard207;
    public static Element PotShard208;
    public static Element PotShard209;
    public static Element Pot075;
    public static Element PotShard254;
    public static Element PotShard255;
    public static Element PotShard256;
    public static Element PotShard257;
    public static Element Pot051;
    public static Element PotShard177;
    public static Element PotShard176;
    public static Element PotShard175;
    public static Element PotShard174;
    public static Element Pot044;
    public static Element PotShard153;
    public static Element PotShard152;
    public static Element PotShard151;
    public static Element Pot047;
    public static Element PotShard163;
    public static Element PotShard162;
    public static Element PotShard161;
    public static Element PotShard160;
    /// <summary>
    /// Pot070 is the only pot with two shards, PotShard237 and PotShard238. Code that assumed three
    /// shards per pot and read from 237 would pick up PotShard239, which belongs to Pot071.
    /// </summary>
    public static Element Pot070;
    public static Element PotShard238;
    public static Element PotShard237;
    public static Element Pot057;
    public static Element PotShard196;
    public static Element PotShard195;
    public static Element PotShard194;
    public static Element Pot055;
    public static Element PotShard188;
    public static Element PotShard189;
    public static Element PotShard190;
    public static Element Pot068;
    public static Element PotShard231;
    public static Element PotShard232;
    public static Element PotShard233;
    public static Element Pot043;
    public static Element PotShard147;
    public static Element PotShard148;
    public static Element PotShard149;
    public static Element PotShard150;
    public static Element Pot046;
    public static Element PotShard157;
    public static Element PotShard158;
    public static Element PotShard159;
    public static Element Pot064;
    public static Element PotShard218;
    public static Element PotShard219;
    public static Element PotShard220;
    public static Element PotShard221;
    /// <summary>
    /// Pot042 owns shards 143 to 146, listed in descending order. After Pot041's 140 to 142 comes
    /// 143, so Pot042's range starts exactly one past its predecessor's end.
    /// </summary>
    public static Element Pot042;
    public static Element PotShard146;
    public static Element PotShard145;
    public static Element PotShard144;
    public static Element PotShard143;
    public static Element Pot033;
    public static Element PotShard114;
    public static Element PotShard113;
    public static Element PotShard112;
    public static Element Pot038;
    public static Element PotShard132;
    public static Element PotShard131;
    public static Element PotShard130;
    public static Element PotShard129;
    /// <summary>
    /// Pot020 covers shards 67 to 69. The declarations now sit among the low teens and twenties,
    /// yet registration follows this same sequence, so registerElement receives the pots in this
    /// scattered order rather than by number.
    /// </summary>
    public static Element Pot020;
    public static Element PotShard069;
    public static Element PotShard068;
    public static Element PotShard067;
    public static Element Pot028;
    public static Element PotShard097;
    public static Element PotShard096;
    public static Element PotShard095;
    public static Element Pot012;
    public static Element PotShard042;
    public static Element PotShard043;
    public static Element PotShard044;
    public static Element Pot025;
    public static Element PotShard085;
    public static Element PotShard086;
    public static Element PotShard087;
    /// <summary>
    /// Pot007 holds four shards, 24 to 27, in ascending order. PotList[7] is this pot, and
    /// PotShardList[24..27] are its shards.
    /// </summary>
    public static Element Pot007;
    public static Element PotShard024;
    public static Element PotShard025;
    public static Element PotShard026;
    public static Element PotShard027;
    public static Element Pot009;
    public static Element PotShard031;
    public static Element PotShard032;
    public static Element PotShard033;
    public static Element Pot017;
    public static Element PotShard057;
    public static Element PotShard058;
    public static Element PotShard059;
    public static Element PotShard060;
    public static Element Pot021;
    public static Element PotShard073;
    public static Element PotShard072;
    public static Element PotShard071;
    public static Element PotShard070;
    public static Element Pot019;
    public static Element PotShard066;
    public static Element PotShard065;
    public static Element PotShard064;
    /// <summary>
    /// Pot010's shards run 34 to 37 and are declared from 37 down. The two-digit pot numbers are
    /// still written with three digits (Pot010), which keeps every pot field name the same length.
    /// </summary>
    public static Element Pot010;
    public static Element PotShard037;
    public static Element PotShard036;
    public static Element PotShard035;
    public static Element PotShard034;
    public static Element Pot018;
    public static Element PotShard063;
    public static Element PotShard062;
    public static Element PotShard061;
    public static Element Pot013;
    public static Element PotShard047;
    public static Element PotShard046;
    public static Element PotShard045;
    public static Element Pot014;
    public static Element PotShard048;
    public static Element PotShard049;
    public static Element PotShard050;
    public static Element Pot036;
    public static Element PotShard122;
    public static Element PotShard123;
    public static Element PotShard124;
    public static Element Pot022;
    public static Element PotShard074;
    public static Element PotShard075;
    public static Element PotShard076;
    public static Element PotShard077;
    public static Element Pot023;
    public static Element PotShard078;
    public static Element PotShard079;
    public static Element PotShard080;
    public static Element Pot029;
    public static Element PotShard098;
    public static Element PotShard099;
    public static Element PotShard100;
    public static Element PotShard101;
    /// <summary>
    /// Pot005 holds shards 17 to 20, and Pot006, declared near the end of this block, holds 21 to
    /// 23. The lowest pots, Pot000 through Pot004, are declared further down after the non-pot
    /// elements.
    /// </summary>
    public static Element Pot005;
    public static Element PotShard020;
    public static Element PotShard019;
    public static Element PotShard018;
    public static Element PotShard017;
    /// <summary>
    /// Pot120 is the highest-numbered pot and owns the last three shards, 407 to 409. It takes
    /// PotList[120], the final slot of a 121-element array, and its shards fill PotShardList's
    /// final three slots.
    /// </summary>
    public static Element Pot120;
    public static Element PotShard409;
    public static Element PotShard408;
    public static Element PotShard407;
    /// <summary>
    /// Pot011 owns four shards, 38 to 41, declared from 41 down, right after Pot010's range 34 to
    /// 37. A pot is registered under its own name first, and then each shard is registered under
    /// that pot's name plus a dot.
    /// </summary>
    public static Element Pot011;
    public static Element PotShard041;
    public static Element PotShard040;
    public static Element PotShard039;
    public static Element PotShard038;
    public static Element Pot015;
    public static Element PotShard053;
    public static Element PotShard052;
    public static Element PotShard051;
    public static Element Pot006;
    public static Element PotShard023;
    public static Element PotShard022;
    public static Element PotShard021;
    /// <summary>
    /// GoldenPotPedestal, Empty, camInside and InsideZoom are single top-level registrations with
    /// no dotted children. None of them is placed in an array, so code reads them only through
    /// these fields.
    /// </summary>
    public static Element GoldenPotPedestal;
    public static Element Empty;
    public static Element camInside;
    public static Element InsideZoom;
    /// <summary>
    /// PottyZoom is registered under its own plain name. Like the camera and zoom fields, it is
    /// reachable only through this field.
    /// </summary>
    public static Element PottyZoom;
    /// <summary>
    /// PottyBreak is the parent name for all forty PottyShards registrations, each of which is
    /// looked up as "PottyBreak.PottyShardsNN". PottyBreak itself is not placed in PottyShardsList,
    /// so iterating that array skips the parent.
    /// </summary>
    public static Element PottyBreak;
    /// <summary>
    /// The potty shard fields use a two-digit suffix from 00 to 39, declared in ascending order.
    /// The suffix equals the index in PottyShardsList, so PottyShards00 is at index 0 and
    /// PottyShards39 at index 39, the last of 40 slots.
    /// </summary>
    public static Element PottyShards00;
    public static Element PottyShards01;
    public static Element PottyShards02;
    public static Element PottyShards03;
    public static Element PottyShards04;
    public static Element PottyShards05;
    public static Element PottyShards06;
    public static Element PottyShards07;
    public static Element PottyShards08;
    public static Element PottyShards09;
    public static Element PottyShards10;
    public static Element PottyShards11;
    public static Element PottyShards12;
    public static Element PottyShards13;
    public static Element PottyShards14;
    public static Element PottyShards15;
    public static Element PottyShards16;
    public static Element PottyShards17;
    public static Element PottyShards18;
    public static Element PottyShards19;
    /// <summary>
    /// PottyShards20 through PottyShards39 make up the second half of the potty shards. Their
    /// registration order, declaration order and array order all agree, unlike the pot shards,
    /// whose order varies from pot to pot.
    /// </summary>
    public static Element PottyShards20;
    public static Element PottyShards21;
    public static Element PottyShards22;
    public static Element PottyShards23;
    public static Element PottyShards24;
    public static Element PottyShards25;
    public static Element PottyShards26;
    public static Element PottyShards27;
    public static Element PottyShards28;
    public static Element PottyShards29;
    public static Element PottyShards30;
    public static Element PottyShards31;
    public static Element PottyShards32;
    public static Element PottyShards33;
    public static Element PottyShards34;
    public static Element PottyShards35;
    public static Element PottyShards36;
    public static Element PottyShards37;
    public static Element PottyShards38;
    public static Element PottyShards39;
    /// <summary>
    /// camPotty, ThePottyBreak and ThePotty are plain registrations. ThePottyBreak is a separate
    /// name from PottyBreak, and no dotted name registered in initLevel uses it as a parent.
    /// </summary>
    public static Element camPotty;
    public static Element ThePottyBreak;
    public static Element ThePotty;
    /// <summary>
    /// Cube, Plane and camMain are plain top-level registrations with no children and no array
    /// membership.
    /// </summary>
    public static Element Cube;
    public static Element Plane;
    public static Element camMain;
    /// <summary>
    /// Pot000 through Pot004 are declared last among the pots, after the non-pot elements, yet they
    /// fill PotList's first five slots. Their shards, 0 through 16, open PotShardList. Pot000 owns
    /// 0 to 2, and Pot003 owns 10 to 12.
    /// </summary>
    public static Element Pot000;
    public static Element PotShard000;
    public static Element PotShard001;
    public static Element PotShard002;
    public static Element Pot003;
    public static Element PotShard010;
    public static Element PotShard011;
    public static Element PotShard012;
    public static Element Pot008;
    public static Element PotShard028;
    public static Element PotShard029;
    public static Element PotShard030;
    /// <summary>
    /// Pot002 is a four-shard pot covering 6 to 9. Pot001, declared after it, covers 3 to 5, so the
    /// shards of these two pots sit in PotShardList in the reverse of their declaration order.
    /// </summary>
    public static Element Pot002;
    public static Element PotShard006;
    public static Element PotShard007;
    public static Element PotShard008;
    public static Element PotShard009;
    public static Element Pot001;
    public static Element PotShard003;
    public static Element PotShard004;
    public static Element PotShard005;
    /// <summary>
    /// Pot004 holds shards 13 to 16, which brings the pot shard total to 410 across 121 pots,
    /// numbered 0 to 409. Its last shard, 16, is followed in PotShardList by Pot005's first,
    /// PotShard017.
    /// </summary>
    public static Element Pot004;
    public static Element PotShard013;
    public static Element PotShard014;
    public static Element PotShard015;
    public static Element PotShard016;



    /// <summary>
    /// SpadeInventory is declared apart from the scene objects and registered last in initLevel,
    /// after every pot and shard. It is not part of any array.
    /// </summary>
    public static Element SpadeInventory;
    /// <summary>
    /// Holds the forty potty shard fields in suffix order, so index i is PottyShards with suffix i.
    /// The array is null until initLevel assigns it, and it is a fresh array after each call.
    /// </summary>
    public static Element[] PottyShardsList;
    /// <summary>
    /// Holds Pot000 through Pot120, so its length is 121 and index i is the pot whose three-digit
    /// suffix is i. For example, PotList[70] is Pot070, which is the only two-shard pot.
    /// </summary>
    public static Element[] PotList;
    /// <summary>
    /// Holds every pot shard from PotShard000 to PotShard409 by number, so its length is 410.
    /// Shards of one pot are adjacent because each pot's shard numbers are contiguous. Finding a
    /// pot's slice still requires the per-pot counts, which vary between two and four.
    /// </summary>
    public static Element[] PotShardList;
    /// <summary>
    /// Works in two phases. First it makes one registerElement call per field and stores each
    /// result. Then it builds the three arrays from the fields it has just set. The arrays must
    /// come second, because an array initializer copies the field values as they are at that
    /// moment. If built earlier, the arrays would hold default values. Reassigning a field later
    /// does not change the array's entry.
    /// </summary>
    public static void initLevel()
    {
         


         // Each registration passes only a name string. The field name never reaches
         // registerElement, so the string alone decides which object a field gets. If a scene
         // object is renamed, the string here must be changed to match, even if the field name
         // stays the same.
         camGoldFinish = CameraControls.registerElement( "camGoldFinish" );
         GoldZoom = CameraControls.registerElement( "GoldZoom" );
         camGold = CameraControls.registerElement( "camGold" );
         // Pot118 is registered before its shards, and each shard name repeats "Pot118" before the
         // dot. If a pot is renamed, its shard strings must change too. Otherwise they would still
         // name the old parent.
         Pot118 = CameraControls.registerElement( "Pot118" );
         // A shard's name is its parent's name, a dot, and its own name, for example
         // "Pot118.PotShard402". The registration calls follow the same sequence as the field
         // declarations, including the descending shard order inside this pot.
         PotShard402 = CameraControls.registerElement( "Pot118.PotShard402" );
         PotShard401 = CameraControls.registerElement( "Pot118.PotShard401" );
         PotShard400 = CameraControls.registerElement( "Pot118.PotShard400" );
         PotShard399 = CameraControls.registerElement( "Pot118.PotShard399" );
         Pot114 = CameraControls.registerElement( "Pot114" );
         PotShard389 = CameraControls.registerElement( "Pot114.PotShard389" );
         PotShard388 = CameraControls.registerElement( "Pot114.PotShard388" );
         PotShard387 = CameraControls.registerElement( "Pot114.PotShard387" );
         // Pot112 is registered with four shard calls, 383 down to 380. Each shard call's parent
         // part matches the pot registered immediately before it, and every pot group here follows
         // that pattern.
         Pot112 = CameraControls.registerElement( "Pot112" );
         PotShard383 = CameraControls.registerElement( "Pot112.PotShard383" );
         PotShard382 = CameraControls.registerElement( "Pot112.PotShard382" );
         PotShard381 = CameraControls.registerElement( "Pot112.PotShard381" );
         PotShard380 = CameraControls.registerElement( "Pot112.PotShard380" );
         Pot108 = CameraControls.registerElement( "Pot108" );
         PotShard369 = CameraControls.registerElement( "Pot108.PotShard369" );
         PotShard368 = CameraControls.registerElement( "Pot108.PotShard368" );
         PotShard367 = CameraControls.registerElement( "Pot108.PotShard367" );
         Pot113 = CameraControls.registerElement( "Pot113" );
         PotShard386 = CameraControls.registerElement( "Pot113.PotShard386" );
         PotShard385 = CameraControls.registerElement( "Pot113.PotShard385" );
         PotShard384 = CameraControls.registerElement( "Pot113.PotShard384" );
         // Pot095's shard calls run in ascending order (322, 323, 324), while Pot113's just above
         // run descending. Changing the order of calls within a group does not change any array
         // index, because the arrays are built from the fields by number afterwards.
         Pot095 = CameraControls.registerElement( "Pot095" );
         PotShard322 = CameraControls.registerElement( "Pot095.PotShard322" );
         PotShard323 = CameraControls.registerElement( "Pot095.PotShard323" );
         PotShard324 = CameraControls.registerElement( "Pot095.PotShard324" );
         Pot106 = CameraControls.registerElement( "Pot106" );
         PotShard361 = CameraControls.registerElement( "Pot106.PotShard361" );
         PotShard362 = CameraControls.registerElement( "Pot106.PotShard362" );
         PotShard363 = CameraControls.registerElement( "Pot106.PotShard363" );
         Pot090 = CameraControls.registerElement( "Pot090" );
         PotShard304 = CameraControls.registerElement( "Pot090.PotShard304" );
         PotShard305 = CameraControls.registerElement( "Pot090.PotShard305" );
         PotShard306 = CameraControls.registerElement( "Pot090.PotShard306" );
         PotShard307 = CameraControls.registerElement( "Pot090.PotShard307" );
         Pot088 = CameraControls.registerElement( "Pot088" );
         PotShard298 = CameraControls.registerElement( "Pot088.PotShard298" );
         PotShard299 = CameraControls.registerElement( "Pot088.PotShard299" );
         PotShard300 = CameraControls.registerElement( "Pot088.PotShard300" );
         // Pot100 and Pot099 are registered back to back, with four shard calls each (340 to 343,
         // then 339 down to 336). Their slots in PotShardList, 336 to 343, are contiguous even
         // though they are registered in the opposite order.
         Pot100 = CameraControls.registerElement( "Pot100" );
         PotShard340 = CameraControls.registerElement( "Pot100.PotShard340" );
         PotShard341 = CameraControls.registerElement( "Pot100.PotShard341" );
         PotShard342 = CameraControls.registerElement( "Pot100.PotShard342" );
         PotShard343 = CameraControls.registerElement( "Pot100.PotShard343" );
         Pot099 = CameraControls.registerElement( "Pot099" );
         PotShard339 = CameraControls.registerElement( "Pot099.PotShard339" );
         PotShard338 = CameraControls.registerElement( "Pot099.PotShard338" );
         PotShard337 = CameraControls.registerElement( "Pot099.PotShard337" );
         PotShard336 = CameraControls.registerElement( "Pot099.PotShard336" );
         Pot103 = CameraControls.registerElement( "Pot103" );
         PotShard353 = CameraControls.registerElement( "Pot103.PotShard353" );
         PotShard352 = CameraControls.registerElement( "Pot103.PotShard352" );
         PotShard351 = CameraControls.registerElement( "Pot103.PotShard351" );
         Pot077 = CameraControls.registerElement( "Pot077" );
         PotShard265 = CameraControls.registerElement( "Pot077.PotShard265" );
         PotShard264 = CameraControls.registerElement( "Pot077.PotShard264" );
         PotShard263 = CameraControls.registerElement( "Pot077.PotShard263" );
         PotShard262 = CameraControls.registerElement( "Pot077.PotShard262" );
         Pot101 = CameraControls.registerElement( "Pot101" );
         PotShard346 = CameraControls.registerElement( "Pot101.PotShard346" );
         PotShard345 = CameraControls.registerElement( "Pot101.PotShard345" );
         PotShard344 = CameraControls.registerElement( "Pot101.PotShard344" );
         Pot087 = CameraControls.registerElement( "Pot087" );
         PotShard297 = CameraControls.registerElement( "Pot087.PotShard297" );
         PotShard296 = CameraControls.registerElement( "Pot087.PotShard296" );
         PotShard295 = CameraControls.registerElement( "Pot087.PotShard295" );
         Pot111 = CameraControls.registerElement( "Pot111" );
         PotShard377 = CameraControls.registerElement( "Pot111.PotShard377" );
         PotShard378 = CameraControls.registerElement( "Pot111.PotShard378" );
         PotShard379 = CameraControls.registerElement( "Pot111.PotShard379" );
         Pot116 = CameraControls.registerElement( "Pot116" );
         PotShard393 = CameraControls.registerElement( "Pot116.PotShard393" );
         PotShard394 = CameraControls.registerElement( "Pot116.PotShard394" );
         PotShard395 = CameraControls.registerElement( "Pot116.PotShard395" );
         Pot110 = CameraControls.registerElement( "Pot110" );
         PotShard373 = CameraControls.registerElement( "Pot110.PotShard373" );
         PotShard374 = CameraControls.registerElement( "Pot110.PotShard374" );
         PotShard375 = CameraControls.registerElement( "Pot110.PotShard375" );
         PotShard376 = CameraControls.registerElement( "Pot110.PotShard376" );
         Pot117 = CameraControls.registerElement( "Pot117" );
         PotShard396 = CameraControls.registerElement( "Pot117.PotShard396" );
         PotShard397 = CameraControls.registerElement( "Pot117.PotShard397" );
         PotShard398 = CameraControls.registerElement( "Pot117.PotShard398" );
         // Pot119's four shard calls, 403 to 406, take the highest shard numbers except for
         // Pot120's. Pot120 is registered much later in this method but still supplies
         // PotShardList's final three entries.
         Pot119 = CameraControls.registerElement( "Pot119" );
         PotShard403 = CameraControls.registerElement( "Pot119.PotShard403" );
         PotShard404 = CameraControls.registerElement( "Pot119.PotShard404" );
         PotShard405 = CameraControls.registerElement( "Pot119.PotShard405" );
         PotShard406 = CameraControls.registerElement( "Pot119.PotShard406" );
         Pot097 = CameraControls.registerElement( "Pot097" );
         PotShard332 = CameraControls.registerElement( "Pot097.PotShard332" );
         PotShard331 = CameraControls.registerElement( "Pot097.PotShard331" );
         PotShard330 = CameraControls.registerElement( "Pot097.PotShard330" );
         PotShard329 = CameraControls.registerElement( "Pot097.PotShard329" );
         Pot085 = CameraControls.registerElement( "Pot085" );
         PotShard291 = CameraControls.registerElement( "Pot085.PotShard291" );
         PotShard290 = CameraControls.registerElement( "Pot085.PotShard290" );
         PotShard289 = CameraControls.registerElement( "Pot085.PotShard289" );
         Pot096 = CameraControls.registerElement( "Pot096" );
         PotShard328 = CameraControls.registerElement( "Pot096.PotShard328" );
         PotShard327 = CameraControls.registerElement( "Pot096.PotShard327" );
         PotShard326 = CameraControls.registerElement( "Pot096.PotShard326" );
         PotShard325 = CameraControls.registerElement( "Pot096.PotShard325" );
         Pot107 = CameraControls.registerElement( "Pot107" );
         PotShard366 = CameraControls.registerElement( "Pot107.PotShard366" );
         PotShard365 = CameraControls.registerElement( "Pot107.PotShard365" );
         PotShard364 = CameraControls.registerElement( "Pot107.PotShard364" );
         Pot094 = CameraControls.registerElement( "Pot094" );
         PotShard321 = CameraControls.registerElement( "Pot094.PotShard321" );
         PotShard320 = CameraControls.registerElement( "Pot094.PotShard320" );
         PotShard319 = CameraControls.registerElement( "Pot094.PotShard319" );
         Pot109 = CameraControls.registerElement( "Pot109" );
         PotShard370 = CameraControls.registerElement( "Pot109.PotShard370" );
         PotShard371 = CameraControls.registerElement( "Pot109.PotShard371" );
         PotShard372 = CameraControls.registerElement( "Pot109.PotShard372" );
         Pot115 = CameraControls.registerElement( "Pot115" );
         PotShard390 = CameraControls.registerElement( "Pot115.PotShard390" );
         PotShard391 = CameraControls.registerElement( "Pot115.PotShard391" );
         PotShard392 = CameraControls.registerElement( "Pot115.PotShard392" );
         Pot083 = CameraControls.registerElement( "Pot083" );
         PotShard282 = CameraControls.registerElement( "Pot083.PotShard282" );
         PotShard283 = CameraControls.registerElement( "Pot083.PotShard283" );
         PotShard284 = CameraControls.registerElement( "Pot083.PotShard284" );
         PotShard285 = CameraControls.registerElement( "Pot083.PotShard285" );
         Pot105 = CameraControls.registerElement( "Pot105" );
         PotShard358 = CameraControls.registerElement( "Pot105.PotShard358" );
         PotShard359 = CameraControls.registerElement( "Pot105.PotShard359" );
         PotShard360 = CameraControls.registerElement( "Pot105.PotShard360" );
         Pot104 = CameraControls.registerElement( "Pot104" );
         PotShard354 = CameraControls.registerElement( "Pot104.PotShard354" );
         PotShard355 = CameraControls.registerElement( "Pot104.PotShard355" );
         PotShard356 = CameraControls.registerElement( "Pot104.PotShard356" );
         PotShard357 = CameraControls.registerElement( "Pot104.PotShard357" );
         Pot091 = CameraControls.registerElement( "Pot091" );
         PotShard311 = CameraControls.registerElement( "Pot091.PotShard311" );
         PotShard310 = CameraControls.registerElement( "Pot091.PotShard310" );
         PotShard309 = CameraControls.registerElement( "Pot091.PotShard309" );
         PotShard308 = CameraControls.registerElement( "Pot091.PotShard308" );
         // Pot074's three shards, 251 to 253, are registered from highest to lowest. Its neighbour
         // in registration, Pot058, is numerically far away, and only the array initializers
         // restore numeric order.
         Pot074 = CameraControls.registerElement( "Pot074" );
         PotShard253 = CameraControls.registerElement( "Pot074.PotShard253" );
         PotShard252 = CameraControls.registerElement( "Pot074.PotShard252" );
         PotShard251 = CameraControls.registerElement( "Pot074.PotShard251" );
         Pot058 = CameraControls.registerElement( "Pot058" );
         PotShard200 = CameraControls.registerElement( "Pot058.PotShard200" );
         PotShard199 = CameraControls.registerElement( "Pot058.PotShard199" );
         PotShard198 = CameraControls.registerElement( "Pot058.PotShard198" );
         PotShard197 = CameraControls.registerElement( "Pot058.PotShard197" );
         Pot078 = CameraControls.registerElement( "Pot078" );
         PotShard268 = CameraControls.registerElement( "Pot078.PotShard268" );
         PotShard267 = CameraControls.registerElement( "Pot078.PotShard267" );
         PotShard266 = CameraControls.registerElement( "Pot078.PotShard266" );
         Pot084 = CameraControls.registerElement( "Pot084" );
         PotShard288 = CameraControls.registerElement( "Pot084.PotShard288" );
         PotShard287 = CameraControls.registerElement( "Pot084.PotShard287" );
         PotShard286 = CameraControls.registerElement( "Pot084.PotShard286" );
         Pot067 = CameraControls.registerElement( "Pot067" );
         PotShard228 = CameraControls.registerElement( "Pot067.PotShard228" );
         PotShard229 = CameraControls.registerElement( "Pot067.PotShard229" );
         PotShard230 = CameraControls.registerElement( "Pot067.PotShard230" );
         Pot089 = CameraControls.registerElement( "Pot089" );
         PotShard301 = CameraControls.registerElement( "Pot089.PotShard301" );
         PotShard302 = CameraControls.registerElement( "Pot089.PotShard302" );
         PotShard303 = CameraControls.registerElement( "Pot089.PotShard303" );
         Pot073 = CameraControls.registerElement( "Pot073" );
         PotShard247 = CameraControls.registerElement( "Pot073.PotShard247" );
         PotShard248 = CameraControls.registerElement( "Pot073.PotShard248" );
         PotShard249 = CameraControls.registerElement( "Pot073.PotShard249" );
         PotShard250 = CameraControls.registerElement( "Pot073.PotShard250" );
         Pot054 = CameraControls.registerElement( "Pot054" );
         PotShard185 = CameraControls.registerElement( "Pot054.PotShard185" );
         PotShard186 = CameraControls.registerElement( "Pot054.PotShard186" );
         PotShard187 = CameraControls.registerElement( "Pot054.PotShard187" );
         Pot071 = CameraControls.registerElement( "Pot071" );
         PotShard239 = CameraControls.registerElement( "Pot071.PotShard239" );
         PotShard240 = CameraControls.registerElement( "Pot071.PotShard240" );
         PotShard241 = CameraControls.registerElement( "Pot071.PotShard241" );
         PotShard242 = CameraControls.registerElement( "Pot071.PotShard242" );
         Pot092 = CameraControls.registerElement( "Pot092" );
         PotShard315 = CameraControls.registerElement( "Pot092.PotShard315" );
         PotShard314 = CameraControls.registerElement( "Pot092.PotShard314" );
         PotShard313 = CameraControls.registerElement( "Pot092.PotShard313" );
         PotShard312 = CameraControls.registerElement( "Pot092.PotShard312" );
         Pot081 = CameraControls.registerElement( "Pot081" );
         PotShard278 = CameraControls.registerElement( "Pot081.PotShard278" );
         PotShard277 = CameraControls.registerElement( "Pot081.PotShard277" );
         PotShard276 = CameraControls.registerElement( "Pot081.PotShard276" );
         Pot079 = CameraControls.registerElement( "Pot079" );
         PotShard272 = CameraControls.registerElement( "Pot079.PotShard272" );
         PotShard271 = CameraControls.registerElement( "Pot079.PotShard271" );
         PotShard270 = CameraControls.registerElement( "Pot079.PotShard270" );
         PotShard269 = CameraControls.registerElement( "Pot079.PotShard269" );
         Pot093 = CameraControls.registerElement( "Pot093" );
         PotShard318 = CameraControls.registerElement( "Pot093.PotShard318" );
         PotShard317 = CameraControls.registerElement( "Pot093.PotShard317" );
         PotShard316 = CameraControls.registerElement( "Pot093.PotShard316" );
         Pot080 = CameraControls.registerElement( "Pot080" );
         PotShard275 = CameraControls.registerElement( "Pot080.PotShard275" );
         PotShard274 = CameraControls.registerElement( "Pot080.PotShard274" );
         PotShard273 = CameraControls.registerElement( "Pot080.PotShard273" );
         // Pot045 starts the registrations for pots in the 030s to 060s. Its shard strings,
         // "Pot045.PotShard154" to "Pot045.PotShard156", have the same parent prefix pattern as
         // every other pot group.
         Pot045 = CameraControls.registerElement( "Pot045" );
         PotShard154 = CameraControls.registerElement( "Pot045.PotShard154" );
         PotShard155 = CameraControls.registerElement( "Pot045.PotShard155" );
         PotShard156 = CameraControls.registerElement( "Pot045.PotShard156" );
         Pot034 = CameraControls.registerElement( "Pot034" );
         PotShard115 = CameraControls.registerElement( "Pot034.PotShard115" );
         PotShard116 = CameraControls.registerElement( "Pot034.PotShard116" );
         PotShard117 = CameraControls.registerElement( "Pot034.PotShard117" );
         Pot031 = CameraControls.registerElement( "Pot031" );
         PotShard105 = CameraControls.registerElement( "Pot031.PotShard105" );
         PotShard106 = CameraControls.registerElement( "Pot031.PotShard106" );
         PotShard107 = CameraControls.registerElement( "Pot031.PotShard107" );
         PotShard108 = CameraControls.registerElement( "Pot031.PotShard108" );
         Pot066 = CameraControls.registerElement( "Pot066" );
         PotShard225 = CameraControls.registerElement( "Pot066.PotShard225" );
         PotShard226 = CameraControls.registerElement( "Pot066.PotShard226" );
         PotShard227 = CameraControls.registerElement( "Pot066.PotShard227" );
         Pot048 = CameraControls.registerElement( "Pot048" );
         PotShard164 = CameraControls.registerElement( "Pot048.PotShard164" );
         PotShard165 = CameraControls.registerElement( "Pot048.PotShard165" );
         PotShard166 = CameraControls.registerElement( "Pot048.PotShard166" );
         PotShard167 = CameraControls.registerElement( "Pot048.PotShard167" );
         Pot072 = CameraControls.registerElement( "Pot072" );
         PotShard246 = CameraControls.registerElement( "Pot072.PotShard246" );
         PotShard245 = CameraControls.registerElement( "Pot072.PotShard245" );
         PotShard244 = CameraControls.registerElement( "Pot072.PotShard244" );
         PotShard243 = CameraControls.registerElement( "Pot072.PotShard243" );
         Pot065 = CameraControls.registerElement( "Pot065" );
         PotShard224 = CameraControls.registerElement( "Pot065.PotShard224" );
         PotShard223 = CameraControls.registerElement( "Pot065.PotShard223" );
         PotShard222 = CameraControls.registerElement( "Pot065.PotShard222" );
         Pot053 = CameraControls.registerElement( "Pot053" );
         PotShard184 = CameraControls.registerElement( "Pot053.PotShard184" );
         PotShard183 = CameraControls.registerElement( "Pot053.PotShard183" );
         PotShard182 = CameraControls.registerElement( "Pot053.PotShard182" );
         PotShard181 = CameraControls.registerElement( "Pot053.PotShard181" );
         Pot056 = CameraControls.registerElement( "Pot056" );
         PotShard193 = CameraControls.registerElement( "Pot056.PotShard193" );
         PotShard192 = CameraControls.registerElement( "Pot056.PotShard192" );
         PotShard191 = CameraControls.registerElement( "Pot056.PotShard191" );
         Pot060 = CameraControls.registerElement( "Pot060" );
         PotShard206 = CameraControls.registerElement( "Pot060.PotShard206" );
         PotShard205 = CameraControls.registerElement( "Pot060.PotShard205" );
         PotShard204 = CameraControls.registerElement( "Pot060.PotShard204" );
         Pot086 = CameraControls.registerElement( "Pot086" );
         PotShard292 = CameraControls.registerElement( "Pot086.PotShard292" );
         PotShard293 = CameraControls.registerElement( "Pot086.PotShard293" );
         PotShard294 = CameraControls.registerElement( "Pot086.PotShard294" );
         Pot069 = CameraControls.registerElement( "Pot069" );
         PotShard234 = CameraControls.registerElement( "Pot069.PotShard234" );
         PotShard235 = CameraControls.registerElement( "Pot069.PotShard235" );
         PotShard236 = CameraControls.registerElement( "Pot069.PotShard236" );
         Pot076 = CameraControls.registerElement( "Pot076" );
         PotShard258 = CameraControls.registerElement( "Pot076.PotShard258" );
         PotShard259 = CameraControls.registerElement( "Pot076.PotShard259" );
         PotShard260 = CameraControls.registerElement( "Pot076.PotShard260" );
         PotShard261 = CameraControls.registerElement( "Pot076.PotShard261" );
         Pot098 = CameraControls.registerElement( "Pot098" );
         PotShard333 = CameraControls.registerElement( "Pot098.PotShard333" );
         PotShard334 = CameraControls.registerElement( "Pot098.PotShard334" );
         PotShard335 = CameraControls.registerElement( "Pot098.PotShard335" );
         Pot102 = CameraControls.registerElement( "Pot102" );
         PotShard347 = CameraControls.registerElement( "Pot102.PotShard347" );
         PotShard348 = CameraControls.registerElement( "Pot102.PotShard348" );
         PotShard349 = CameraControls.registerElement( "Pot102.PotShard349" );
         PotShard350 = CameraControls.registerElement( "Pot102.PotShard350" );
         Pot062 = CameraControls.registerElement( "Pot062" );
         PotShard213 = CameraControls.registerElement( "Pot062.PotShard213" );
         PotShard212 = CameraControls.registerElement( "Pot062.PotShard212" );
         PotShard211 = CameraControls.registerElement( "Pot062.PotShard211" );
         PotShard210 = CameraControls.registerElement( "Pot062.PotShard210" );
         Pot059 = CameraControls.registerElement( "Pot059" );
         PotShard203 = CameraControls.registerElement( "Pot059.PotShard203" );
         PotShard202 = CameraControls.registerElement( "Pot059.PotShard202" );
         PotShard201 = CameraControls.registerElement( "Pot059.PotShard201" );
         // Pot037's four shard calls use the prefix "Pot037." and run from 128 down to 125. These
         // become PotShardList[125] through [128].
         Pot037 = CameraControls.registerElement( "Pot037" );
         PotShard128 = CameraControls.registerElement( "Pot037.PotShard128" );
         PotShard127 = CameraControls.registerElement( "Pot037.PotShard127" );
         PotShard126 = CameraControls.registerElement( "Pot037.PotShard126" );
         PotShard125 = CameraControls.registerElement( "Pot037.PotShard125" );
         Pot049 = CameraControls.registerElement( "Pot049" );
         PotShard170 = CameraControls.registerElement( "Pot049.PotShard170" );
         PotShard169 = CameraControls.registerElement( "Pot049.PotShard169" );
         PotShard168 = CameraControls.registerElement( "Pot049.PotShard168" );
         Pot050 = CameraControls.registerElement( "Pot050" );
         PotShard173 = CameraControls.registerElement( "Pot050.PotShard173" );
         PotShard172 = CameraControls.registerElement( "Pot050.PotShard172" );
         PotShard171 = CameraControls.registerElement( "Pot050.PotShard171" );
         Pot032 = CameraControls.registerElement( "Pot032" );
         PotShard109 = CameraControls.registerElement( "Pot032.PotShard109" );
         PotShard110 = CameraControls.registerElement( "Pot032.PotShard110" );
         PotShard111 = CameraControls.registerElement( "Pot032.PotShard111" );
         Pot041 = CameraControls.registerElement( "Pot041" );
         PotShard140 = CameraControls.registerElement( "Pot041.PotShard140" );
         PotShard141 = CameraControls.registerElement( "Pot041.PotShard141" );
         PotShard142 = CameraControls.registerElement( "Pot041.PotShard142" );
         Pot027 = CameraControls.registerElement( "Pot027" );
         PotShard091 = CameraControls.registerElement( "Pot027.PotShard091" );
         PotShard092 = CameraControls.registerElement( "Pot027.PotShard092" );
         PotShard093 = CameraControls.registerElement( "Pot027.PotShard093" );
         PotShard094 = CameraControls.registerElement( "Pot027.PotShard094" );
         Pot026 = CameraControls.registerElement( "Pot026" );
         PotShard088 = CameraControls.registerElement( "Pot026.PotShard088" );
         PotShard089 = CameraControls.registerElement( "Pot026.PotShard089" );
         PotShard090 = CameraControls.registerElement( "Pot026.PotShard090" );
         Pot040 = CameraControls.registerElement( "Pot040" );
         PotShard136 = CameraControls.registerElement( "Pot040.PotShard136" );
         PotShard137 = CameraControls.registerElement( "Pot040.PotShard137" );
         PotShard138 = CameraControls.registerElement( "Pot040.PotShard138" );
         PotShard139 = CameraControls.registerElement( "Pot040.PotShard139" );
         Pot035 = CameraControls.registerElement( "Pot035" );
         PotShard121 = CameraControls.registerElement( "Pot035.PotShard121" );
         PotShard120 = CameraControls.registerElement( "Pot035.PotShard120" );
         PotShard119 = CameraControls.registerElement( "Pot035.PotShard119" );
         PotShard118 = CameraControls.registerElement( "Pot035.PotShard118" );
         Pot030 = CameraControls.registerElement( "Pot030" );
         PotShard104 = CameraControls.registerElement( "Pot030.PotShard104" );
         PotShard103 = CameraControls.registerElement( "Pot030.PotShard103" );
         PotShard102 = CameraControls.registerElement( "Pot030.PotShard102" );
         Pot024 = CameraControls.registerElement( "Pot024" );
         PotShard084 = CameraControls.registerElement( "Pot024.PotShard084" );
         PotShard083 = CameraControls.registerElement( "Pot024.PotShard083" );
         PotShard082 = CameraControls.registerElement( "Pot024.PotShard082" );
         PotShard081 = CameraControls.registerElement( "Pot024.PotShard081" );
         Pot039 = CameraControls.registerElement( "Pot039" );
         PotShard135 = CameraControls.registerElement( "Pot039.PotShard135" );
         PotShard134 = CameraControls.registerElement( "Pot039.PotShard134" );
         PotShard133 = CameraControls.registerElement( "Pot039.PotShard133" );
         Pot016 = CameraControls.registerElement( "Pot016" );
         PotShard056 = CameraControls.registerElement( "Pot016.PotShard056" );
         PotShard055 = CameraControls.registerElement( "Pot016.PotShard055" );
         PotShard054 = CameraControls.registerElement( "Pot016.PotShard054" );
         Pot052 = CameraControls.registerElement( "Pot052" );
         PotShard178 = CameraControls.registerElement( "Pot052.PotShard178" );
         PotShard179 = CameraControls.registerElement( "Pot052.PotShard179" );
         PotShard180 = CameraControls.registerElement( "Pot052.PotShard180" );
         Pot082 = CameraControls.registerElement( "Pot082" );
         PotShard279 = CameraControls.registerElement( "Pot082.PotShard279" );
         PotShard280 = CameraControls.registerElement( "Pot082.PotShard280" );
         PotShard281 = CameraControls.registerElement( "Pot082.PotShard281" );
         Pot063 = CameraControls.registerElement( "Pot063" );
         PotShard214 = CameraControls.registerElement( "Pot063.PotShard214" );
         PotShard215 = CameraControls.registerElement( "Pot063.PotShard215" );
         PotShard216 = CameraControls.registerElement( "Pot063.PotShard216" );
         PotShard217 = CameraControls.registerElement( "Pot063.PotShard217" );
         Pot061 = CameraControls.registerElement( "Pot061" );
         PotShard207 = CameraControls.registerElement( "Pot061.PotShard207" );
         PotShard208 = CameraControls.registerElement( "Pot061.PotShard208" );
         PotShard209 = CameraControls.registerElement( "Pot061.PotShard209" );
         Pot075 = CameraControls.registerElement( "Pot075" );
         PotShard254 = CameraControls.registerElement( "Pot075.PotShard254" );
         PotShard255 = CameraControls.registerElement( "Pot075.PotShard255" );
         PotShard256 = CameraControls.registerElement( "Pot075.PotShard256" );
         PotShard257 = CameraControls.registerElement( "Pot075.PotShard257" );
         Pot051 = CameraControls.registerElement( "Pot051" );
         PotShard177 = CameraControls.registerElement( "Pot051.PotShard177" );
         PotShard176 = CameraControls.registerElement( "Pot051.PotShard176" );
         PotShard175 = CameraControls.registerElement( "Pot051.PotShard175" );
         PotShard174 = CameraControls.registerElement( "Pot051.PotShard174" );
         Pot044 = CameraControls.registerElement( "Pot044" );
         PotShard153 = CameraControls.registerElement( "Pot044.PotShard153" );
         PotShard152 = CameraControls.registerElement( "Pot044.PotShard152" );
         PotShard151 = CameraControls.registerElement( "Pot044.PotShard151" );
         Pot047 = CameraControls.registerElement( "Pot047" );
         PotShard163 = CameraControls.registerElement( "Pot047.PotShard163" );
         PotShard162 = CameraControls.registerElement( "Pot047.PotShard162" );
         PotShard161 = CameraControls.registerElement( "Pot047.PotShard161" );
         PotShard160 = CameraControls.registerElement( "Pot047.PotShard160" );
         // Only two shard calls follow Pot070 ("Pot070.PotShard238" and "Pot070.PotShard237").
         // This is the shortest group, and it is why the next pot, Pot071, starts at shard 239.
         Pot070 = CameraControls.registerElement( "Pot070" );
         PotShard238 = CameraControls.registerElement( "Pot070.PotShard238" );
         PotShard237 = CameraControls.registerElement( "Pot070.PotShard237" );
         Pot057 = CameraControls.registerElement( "Pot057" );
         PotShard196 = CameraControls.registerElement( "Pot057.PotShard196" );
         PotShard195 = CameraControls.registerElement( "Pot057.PotShard195" );
         PotShard194 = CameraControls.registerElement( "Pot057.PotShard194" );
         Pot055 = CameraControls.registerElement( "Pot055" );
         PotShard188 = CameraControls.registerElement( "Pot055.PotShard188" );
         PotShard189 = CameraControls.registerElement( "Pot055.PotShard189" );
         PotShard190 = CameraControls.registerElement( "Pot055.PotShard190" );
         Pot068 = CameraControls.registerElement( "Pot068" );
         PotShard231 = CameraControls.registerElement( "Pot068.PotShard231" );
         PotShard232 = CameraControls.registerElement( "Pot068.PotShard232" );
         PotShard233 = CameraControls.registerElement( "Pot068.PotShard233" );
         Pot043 = CameraControls.registerElement( "Pot043" );
         PotShard147 = CameraControls.registerElement( "Pot043.PotShard147" );
         PotShard148 = CameraControls.registerElement( "Pot043.PotShard148" );
         PotShard149 = CameraControls.registerElement( "Pot043.PotShard149" );
         PotShard150 = CameraControls.registerElement( "Pot043.PotShard150" );
         Pot046 = CameraControls.registerElement( "Pot046" );
         PotShard157 = CameraControls.registerElement( "Pot046.PotShard157" );
         PotShard158 = CameraControls.registerElement( "Pot046.PotShard158" );
         PotShard159 = CameraControls.registerElement( "Pot046.PotShard159" );
         Pot064 = CameraControls.registerElement( "Pot064" );
         PotShard218 = CameraControls.registerElement( "Pot064.PotShard218" );
         PotShard219 = CameraControls.registerElement( "Pot064.PotShard219" );
         PotShard220 = CameraControls.registerElement( "Pot064.PotShard220" );
         PotShard221 = CameraControls.registerElement( "Pot064.PotShard221" );
         Pot042 = CameraControls.registerElement( "Pot042" );
         PotShard146 = CameraControls.registerElement( "Pot042.PotShard146" );
         PotShard145 = CameraControls.registerElement( "Pot042.PotShard145" );
         PotShard144 = CameraControls.registerElement( "Pot042.PotShard144" );
         PotShard143 = CameraControls.registerElement( "Pot042.PotShard143" );
         Pot033 = CameraControls.registerElement( "Pot033" );
         PotShard114 = CameraControls.registerElement( "Pot033.PotShard114" );
         PotShard113 = CameraControls.registerElement( "Pot033.PotShard113" );
         PotShard112 = CameraControls.registerElement( "Pot033.PotShard112" );
         Pot038 = CameraControls.registerElement( "Pot038" );
         PotShard132 = CameraControls.registerElement( "Pot038.PotShard132" );
         PotShard131 = CameraControls.registerElement( "Pot038.PotShard131" );
         PotShard130 = CameraControls.registerElement( "Pot038.PotShard130" );
         PotShard129 = CameraControls.registerElement( "Pot038.PotShard129" );
         Pot020 = CameraControls.registerElement( "Pot020" );
         PotShard069 = CameraControls.registerElement( "Pot020.PotShard069" );
         PotShard068 = CameraControls.registerElement( "Pot020.PotShard068" );
         PotShard067 = CameraControls.registerElement( "Pot020.PotShard067" );
         Pot028 = CameraControls.registerElement( "Pot028" );
         PotShard097 = CameraControls.registerElement( "Pot028.PotShard097" );
         PotShard096 = CameraControls.registerElement( "Pot028.PotShard096" );
         PotShard095 = CameraControls.registerElement( "Pot028.PotShard095" );
         Pot012 = CameraControls.registerElement( "Pot012" );
         PotShard042 = CameraControls.registerElement( "Pot012.PotShard042" );
         PotShard043 = CameraControls.registerElement( "Pot012.PotShard043" );
         PotShard044 = CameraControls.registerElement( "Pot012.PotShard044" );
         Pot025 = CameraControls.registerElement( "Pot025" );
         PotShard085 = CameraControls.registerElement( "Pot025.PotShard085" );
         PotShard086 = CameraControls.registerElement( "Pot025.PotShard086" );
         PotShard087 = CameraControls.registerElement( "Pot025.PotShard087" );
         // Pot007 is registered with four shards in ascending order, 24 to 27. After the arrays
         // are built, PotList[7] and PotShardList[24..27] hold the same values as these fields.
         Pot007 = CameraControls.registerElement( "Pot007" );
         PotShard024 = CameraControls.registerElement( "Pot007.PotShard024" );
         PotShard025 = CameraControls.registerElement( "Pot007.PotShard025" );
         PotShard026 = CameraControls.registerElement( "Pot007.PotShard026" );
         PotShard027 = CameraControls.registerElement( "Pot007.PotShard027" );
         Pot009 = CameraControls.registerElement( "Pot009" );
         PotShard031 = CameraControls.registerElement( "Pot009.PotShard031" );
         PotShard032 = CameraControls.registerElement( "Pot009.PotShard032" );
         PotShard033 = CameraControls.registerElement( "Pot009.PotShard033" );
         Pot017 = CameraControls.registerElement( "Pot017" );
         PotShard057 = CameraControls.registerElement( "Pot017.PotShard057" );
         PotShard058 = CameraControls.registerElement( "Pot017.PotShard058" );
         PotShard059 = CameraControls.registerElement( "Pot017.PotShard059" );
         PotShard060 = CameraControls.registerElement( "Pot017.PotShard060" );
         Pot021 = CameraControls.registerElement( "Pot021" );
         PotShard073 = CameraControls.registerElement( "Pot021.PotShard073" );
         PotShard072 = CameraControls.registerElement( "Pot021.PotShard072" );
         PotShard071 = CameraControls.registerElement( "Pot021.PotShard071" );
         PotShard070 = CameraControls.registerElement( "Pot021.PotShard070" );
         Pot019 = CameraControls.registerElement( "Pot019" );
         PotShard066 = CameraControls.registerElement( "Pot019.PotShard066" );
         PotShard065 = CameraControls.registerElement( "Pot019.PotShard065" );
         PotShard064 = CameraControls.registerElement( "Pot019.PotShard064" );
         Pot010 = CameraControls.registerElement( "Pot010" );
         PotShard037 = CameraControls.registerElement( "Pot010.PotShard037" );
         PotShard036 = CameraControls.registerElement( "Pot010.PotShard036" );
         PotShard035 = CameraControls.registerElement( "Pot010.PotShard035" );
         PotShard034 = CameraControls.registerElement( "Pot010.PotShard034" );
         Pot018 = CameraControls.registerElement( "Pot018" );
         PotShard063 = CameraControls.registerElement( "Pot018.PotShard063" );
         PotShard062 = CameraControls.registerElement( "Pot018.PotShard062" );
         PotShard061 = CameraControls.registerElement( "Pot018.PotShard061" );
         Pot013 = CameraControls.registerElement( "Pot013" );
         PotShard047 = CameraControls.registerElement( "Pot013.PotShard047" );
         PotShard046 = CameraControls.registerElement( "Pot013.PotShard046" );
         PotShard045 = CameraControls.registerElement( "Pot013.PotShard045" );
         Pot014 = CameraControls.registerElement( "Pot014" );
         PotShard048 = CameraControls.registerElement( "Pot014.PotShard048" );
         PotShard049 = CameraControls.registerElement( "Pot014.PotShard049" );
         PotShard050 = CameraControls.registerElement( "Pot014.PotShard050" );
         Pot036 = CameraControls.registerElement( "Pot036" );
         PotShard122 = CameraControls.registerElement( "Pot036.PotShard122" );
         PotShard123 = CameraControls.registerElement( "Pot036.PotShard123" );
         PotShard124 = CameraControls.registerElement( "Pot036.PotShard124" );
         Pot022 = CameraControls.registerElement( "Pot022" );
         PotShard074 = CameraControls.registerElement( "Pot022.PotShard074" );
         PotShard075 = CameraControls.registerElement( "Pot022.PotShard075" );
         PotShard076 = CameraControls.registerElement( "Pot022.PotShard076" );
         PotShard077 = CameraControls.registerElement( "Pot022.PotShard077" );
         Pot023 = CameraControls.registerElement( "Pot023" );
         PotShard078 = CameraControls.registerElement( "Pot023.PotShard078" );
         PotShard079 = CameraControls.registerElement( "Pot023.PotShard079" );
         PotShard080 = CameraControls.registerElement( "Pot023.PotShard080" );
         Pot029 = CameraControls.registerElement( "Pot029" );
         PotShard098 = CameraControls.registerElement( "Pot029.PotShard098" );
         PotShard099 = CameraControls.registerElement( "Pot029.PotShard099" );
         PotShard100 = CameraControls.registerElement( "Pot029.PotShard100" );
         PotShard101 = CameraControls.registerElement( "Pot029.PotShard101" );
         Pot005 = CameraControls.registerElement( "Pot005" );
         PotShard020 = CameraControls.registerElement( "Pot005.PotShard020" );
         PotShard019 = CameraControls.registerElement( "Pot005.PotShard019" );
         PotShard018 = CameraControls.registerElement( "Pot005.PotShard018" );
         PotShard017 = CameraControls.registerElement( "Pot005.PotShard017" );
         // Pot120, the last pot by number, is registered here, well before Pot000 through Pot004.
         // Its shards 409 down to 407 become the final three slots of PotShardList.
         Pot120 = CameraControls.registerElement( "Pot120" );
         PotShard409 = CameraControls.registerElement( "Pot120.PotShard409" );
         PotShard408 = CameraControls.registerElement( "Pot120.PotShard408" );
         PotShard407 = CameraControls.registerElement( "Pot120.PotShard407" );
         Pot011 = CameraControls.registerElement( "Pot011" );
         PotShard041 = CameraControls.registerElement( "Pot011.PotShard041" );
         PotShard040 = CameraControls.registerElement( "Pot011.PotShard040" );
         PotShard039 = CameraControls.registerElement( "Pot011.PotShard039" );
         PotShard038 = CameraControls.registerElement( "Pot011.PotShard038" );
         Pot015 = CameraControls.registerElement( "Pot015" );
         PotShard053 = CameraControls.registerElement( "Pot015.PotShard053" );
         PotShard052 = CameraControls.registerElement( "Pot015.PotShard052" );
         PotShard051 = CameraControls.registerElement( "Pot015.PotShard051" );
         Pot006 = CameraControls.registerElement( "Pot006" );
         PotShard023 = CameraControls.registerElement( "Pot006.PotShard023" );
         PotShard022 = CameraControls.registerElement( "Pot006.PotShard022" );
         PotShard021 = CameraControls.registerElement( "Pot006.PotShard021" );
         // Registration switches from pots to the remaining level objects. These names have no
         // dot, so none of them is nested under a pot.
         GoldenPotPedestal = CameraControls.registerElement( "GoldenPotPedestal" );
         Empty = CameraControls.registerElement( "Empty" );
         camInside = CameraControls.registerElement( "camInside" );
         InsideZoom = CameraControls.registerElement( "InsideZoom" );
         PottyZoom = CameraControls.registerElement( "PottyZoom" );
         // PottyBreak is registered before its forty children, in the same parent-first order used
         // for the pots. The children's strings all start with "PottyBreak.".
         PottyBreak = CameraControls.registerElement( "PottyBreak" );
         // Registers the potty shards in ascending order, 00 to 39. Each result is stored in the
         // field whose suffix matches, and each field later lands at the same index in
         // PottyShardsList.
         PottyShards00 = CameraControls.registerElement( "PottyBreak.PottyShards00" );
         PottyShards01 = CameraControls.registerElement( "PottyBreak.PottyShards01" );
         PottyShards02 = CameraControls.registerElement( "PottyBreak.PottyShards02" );
         PottyShards03 = CameraControls.registerElement( "PottyBreak.PottyShards03" );
         PottyShards04 = CameraControls.registerElement( "PottyBreak.PottyShards04" );
         PottyShards05 = CameraControls.registerElement( "PottyBreak.PottyShards05" );
         PottyShards06 = CameraControls.registerElement( "PottyBreak.PottyShards06" );
         PottyShards07 = CameraControls.registerElement( "PottyBreak.PottyShards07" );
         PottyShards08 = CameraControls.registerElement( "PottyBreak.PottyShards08" );
         PottyShards09 = CameraControls.registerElement( "PottyBreak.PottyShards09" );
         PottyShards10 = CameraControls.registerElement( "PottyBreak.PottyShards10" );
         PottyShards11 = CameraControls.registerElement( "PottyBreak.PottyShards11" );
         PottyShards12 = CameraControls.registerElement( "PottyBreak.PottyShards12" );
         PottyShards13 = CameraControls.registerElement( "PottyBreak.PottyShards13" );
         PottyShards14 = CameraControls.registerElement( "PottyBreak.PottyShards14" );
         PottyShards15 = CameraControls.registerElement( "PottyBreak.PottyShards15" );
         PottyShards16 = CameraControls.registerElement( "PottyBreak.PottyShards16" );
         PottyShards17 = CameraControls.registerElement( "PottyBreak.PottyShards17" );
         PottyShards18 = CameraControls.registerElement( "PottyBreak.PottyShards18" );
         PottyShards19 = CameraControls.registerElement( "PottyBreak.PottyShards19" );
         PottyShards20 = CameraControls.registerElement( "PottyBreak.PottyShards20" );
         PottyShards21 = CameraControls.registerElement( "PottyBreak.PottyShards21" );
         PottyShards22 = CameraControls.registerElement( "PottyBreak.PottyShards22" );
         PottyShards23 = CameraControls.registerElement( "PottyBreak.PottyShards23" );
         PottyShards24 = CameraControls.registerElement( "PottyBreak.PottyShards24" );
         PottyShards25 = CameraControls.registerElement( "PottyBreak.PottyShards25" );
         PottyShards26 = CameraControls.registerElement( "PottyBreak.PottyShards26" );
         PottyShards27 = CameraControls.registerElement( "PottyBreak.PottyShards27" );
         PottyShards28 = CameraControls.registerElement( "PottyBreak.PottyShards28" );
         PottyShards29 = CameraControls.registerElement( "PottyBreak.PottyShards29" );
         PottyShards30 = CameraControls.registerElement( "PottyBreak.PottyShards30" );
         PottyShards31 = CameraControls.registerElement( "PottyBreak.PottyShards31" );
         PottyShards32 = CameraControls.registerElement( "PottyBreak.PottyShards32" );
         PottyShards33 = CameraControls.registerElement( "PottyBreak.PottyShards33" );
         PottyShards34 = CameraControls.registerElement( "PottyBreak.PottyShards34" );
         PottyShards35 = CameraControls.registerElement( "PottyBreak.PottyShards35" );
         PottyShards36 = CameraControls.registerElement( "PottyBreak.PottyShards36" );
         PottyShards37 = CameraControls.registerElement( "PottyBreak.PottyShards37" );
         PottyShards38 = CameraControls.registerElement( "PottyBreak.PottyShards38" );
         PottyShards39 = CameraControls.registerElement( "PottyBreak.PottyShards39" );
         // camPotty, ThePottyBreak, ThePotty, Cube, Plane and camMain are plain registrations.
         // Their results live only in their own fields.
         camPotty = CameraControls.registerElement( "camPotty" );
         ThePottyBreak = CameraControls.registerElement( "ThePottyBreak" );
         ThePotty = CameraControls.registerElement( "ThePotty" );
         Cube = CameraControls.registerElement( "Cube" );
         Plane = CameraControls.registerElement( "Plane" );
         camMain = CameraControls.registerElement( "camMain" );
         // The lowest pots, Pot000 to Pot004, are registered near the end, just before
         // SpadeInventory. Their seventeen shards (0 to 16) still take the first seventeen slots
         // of PotShardList.
         Pot000 = CameraControls.registerElement( "Pot000" );
         PotShard000 = CameraControls.registerElement( "Pot000.PotShard000" );
         PotShard001 = CameraControls.registerElement( "Pot000.PotShard001" );
         PotShard002 = CameraControls.registerElement( "Pot000.PotShard002" );
         Pot003 = CameraControls.registerElement( "Pot003" );
         PotShard010 = CameraControls.registerElement( "Pot003.PotShard010" );
         PotShard011 = CameraControls.registerElement( "Pot003.PotShard011" );
         PotShard012 = CameraControls.registerElement( "Pot003.PotShard012" );
         Pot008 = CameraControls.registerElement( "Pot008" );
         PotShard028 = CameraControls.registerElement( "Pot008.PotShard028" );
         PotShard029 = CameraControls.registerElement( "Pot008.PotShard029" );
         PotShard030 = CameraControls.registerElement( "Pot008.PotShard030" );
         Pot002 = CameraControls.registerElement( "Pot002" );
         PotShard006 = CameraControls.registerElement( "Pot002.PotShard006" );
         PotShard007 = CameraControls.registerElement( "Pot002.PotShard007" );
         PotShard008 = CameraControls.registerElement( "Pot002.PotShard008" );
         PotShard009 = CameraControls.registerElement( "Pot002.PotShard009" );
         Pot001 = CameraControls.registerElement( "Pot001" );
         PotShard003 = CameraControls.registerElement( "Pot001.PotShard003" );
         PotShard004 = CameraControls.registerElement( "Pot001.PotShard004" );
         PotShard005 = CameraControls.registerElement( "Pot001.PotShard005" );
         Pot004 = CameraControls.registerElement( "Pot004" );
         PotShard013 = CameraControls.registerElement( "Pot004.PotShard013" );
         PotShard014 = CameraControls.registerElement( "Pot004.PotShard014" );
         PotShard015 = CameraControls.registerElement( "Pot004.PotShard015" );
         PotShard016 = CameraControls.registerElement( "Pot004.PotShard016" );


        // SpadeInventory is the final registration. It runs after every pot, shard and scene
        // object and before any array is built.
        SpadeInventory = CameraControls.registerElement( "SpadeInventory" );
            // Built only after every registration, so each of the 40 slots receives the value just
            // stored in its field. Indices follow the suffix. A later reassignment of a
            // PottyShards field does not update this array. The trailing comma after the last
            // entry is allowed by C# and adds no element.
            PottyShardsList = new Element[]
             {
                             PottyShards00,
                             PottyShards01,
                             PottyShards02,
                             PottyShards03,
                             PottyShards04,
                             PottyShards05,
                             PottyShards06,
                             PottyShards07,
                             PottyShards08,
                             PottyShards09,
                             PottyShards10,
                             PottyShards11,
                             PottyShards12,
                             PottyShards13,
                             PottyShards14,
                             PottyShards15,
                             PottyShards16,
                             PottyShards17,
                             PottyShards18,
                             PottyShards19,
                             PottyShards20,
                             PottyShards21,
                             PottyShards22,
                             PottyShards23,
                             PottyShards24,
                             PottyShards25,
                             PottyShards26,
                             PottyShards27,
                             PottyShards28,
                             PottyShards29,
                             PottyShards30,
                             PottyShards31,
                             PottyShards32,
                             PottyShards33,
                             PottyShards34,
                             PottyShards35,
                             PottyShards36,
                             PottyShards37,
                             PottyShards38,
                             PottyShards39,
             };
             // Lists the pots by number, from Pot000 at index 0 to Pot120 at index 120, so the
             // length is 121. This order differs from the scattered registration order above. Code
             // that needs a pot by its number can index here instead of naming the field.
             PotList = new Element[]
             {
                            Pot000,
                            Pot001,
                            Pot002,
                            Pot003,
                            Pot004,
                            Pot005,
                            Pot006,
                            Pot007,
                            Pot008,
                            Pot009,
                            Pot010,
                            Pot011,
                            Pot012,
                            Pot013,
                            Pot014,
                            Pot015,
                            Pot016,
                            Pot017,
                            Pot018,
                            Pot019,
                            Pot020,
                            Pot021,
                            Pot022,
                            Pot023,
                            Pot024,
                            Pot025,
                            Pot026,
                            Pot027,
                            Pot028,
                            Pot029,
                            Pot030,
                            Pot031,
                            Pot032,
                            Pot033,
                            Pot034,
                            Pot035,
                            Pot036,
                            Pot037,
                            Pot038,
                            Pot039,
                            Pot040,
                            Pot041,
                            Pot042,
                            Pot043,
                            Pot044,
                            Pot045,
                            Pot046,
                            Pot047,
                            Pot048,
                            Pot049,
                            Pot050,
                            Pot051,
                            Pot052,
                            Pot053,
                            Pot054,
                            Pot055,
                            Pot056,
                            Pot057,
                            Pot058,
                            Pot059,
                            Pot060,
                            Pot061,
                            Pot062,
                            Pot063,
                            Pot064,
                            Pot065,
                            Pot066,
                            Pot067,
                            Pot068,
                            Pot069,
                            Pot070,
                            Pot071,
                            Pot072,
                            Pot073,
                            Pot074,
                            Pot075,
                            Pot076,
                            Pot077,
                            Pot078,
                            Pot079,
                            Pot080,
                            Pot081,
                            Pot082,
                            Pot083,
                            Pot084,
                            Pot085,
                            Pot086,
                            Pot087,
                            Pot088,
                            Pot089,
                            Pot090,
                            Pot091,
                            Pot092,
                            Pot093,
                            Pot094,
                            Pot095,
                            Pot096,
                            Pot097,
                            Pot098,
                            Pot099,
                            Pot100,
                            Pot101,
                            Pot102,
                            Pot103,
                            Pot104,
                            Pot105,
                            Pot106,
                            Pot107,
                            Pot108,
                            Pot109,
                            Pot110,
                            Pot111,
                            Pot112,
                            Pot113,
                            Pot114,
                            Pot115,
                            Pot116,
                            Pot117,
                            Pot118,
                            Pot119,
                            Pot120,
             };
             // Lists all 410 pot shards by number, so PotShardList[i] is the shard with suffix i.
             // A pot's shards are a contiguous slice, but the slice's start depends on the counts
             // of all lower pots. For example, Pot002's shards occupy indices 6 through 9, after
             // Pot000's three and Pot001's three.
             PotShardList = new Element[]
             {
                                                PotShard000,
                                                PotShard001,
                                                PotShard002,
                                                PotShard003,
                                                PotShard004,
                                                PotShard005,
                                                PotShard006,
                                                PotShard007,
                                                PotShard008,
                                                PotShard009,
                                                PotShard010,
                                                PotShard011,
                                                PotShard012,
                                                PotShard013,
                                                PotShard014,
                                                PotShard015,
                                                PotShard016,
                                                PotShard017,
                                                PotShard018,
                                                PotShard019,
                                                PotShard020,
                                                PotShard021,
                                                PotShard022,
                                                PotShard023,
                                                PotShard024,
                                                PotShard025,
                                                PotShard026,
                                                PotShard027,
                                                PotShard028,
                                                PotShard029,
                                                PotShard030,
                                                PotShard031,
                                                PotShard032,
                                                PotShard033,
                                                PotShard034,
                                                PotShard035,
                                                PotShard036,
                                                PotShard037,
                                                PotShard038,
                                                PotShard039,
                                                PotShard040,
                                                PotShard041,
                                                PotShard042,
                                                PotShard043,
                                                PotShard044,
                                                PotShard045,
                                                PotShard046,
                                                PotShard047,
                                                PotShard048,
                                                PotShard049,
                                                PotShard050,
                                                PotShard051,
                                                PotShard052,
                                                PotShard053,
                                                PotShard054,
                                                PotShard055,
                                                PotShard056,
                                                PotShard057,
                                                PotShard058,
                                                PotShard059,
                                                PotShard060,
                                                PotShard061,
                                                PotShard062,
                                                PotShard063,
                                                PotShard064,
                                                PotShard065,
                                                PotShard066,
                                                PotShard067,
                                                PotShard068,
                                                PotShard069,
                                                PotShard070,
                                                PotShard071,
                                                PotShard072,
                                                PotShard073,
                                                PotShard074,
                                                PotShard075,
                                                PotShard076,
                                                PotShard077,
                                                PotShard078,
                                                PotShard079,
                                                PotShard080,
                                                PotShard081,
                                                PotShard082,
                                                PotShard083,
                                                PotShard084,
                                                PotShard085,
                                                PotShard086,
                                                PotShard087,
                                                PotShard088,
                                                PotShard089,
                                                PotShard090,
                                                PotShard091,
                                                PotShard092,
                                                PotShard093,
                                                PotShard094,
                                                PotShard095,
                                                PotShard096,
                                                PotShard097,
                                                PotShard098,
                                                PotShard099,
                                                PotShard100,
                                                PotShard101,
                                                PotShard102,
                                                PotShard103,
                                                PotShard104,
                                                PotShard105,
                                                PotShard106,
                                                PotShard107,
                                                PotShard108,
                                                PotShard109,
                                                PotShard110,
                                                PotShard111,
                                                PotShard112,
                                                PotShard113,
                                                PotShard114,
                                                PotShard115,
                                                PotShard116,
                                                PotShard117,
                                                PotShard118,
                                                PotShard119,
                                                PotShard120,
                                                PotShard121,
                                                PotShard122,
                                                PotShard123,
                                                PotShard124,
                                                PotShard125,
                                                PotShard126,
                                                PotShard127,
                                                PotShard128,
                                                PotShard129,
                                                PotShard130,
                                                PotShard131,
                                                PotShard132,
                                                PotShard133,
                                                PotShard134,
                                                PotShard135,
                                                PotShard136,
                                                PotShard137,
                                                PotShard138,
                                                PotShard139,
                                                PotShard140,
                                                PotShard141,
                                                PotShard142,
                                                PotShard143,
                                                PotShard144,
                                                PotShard145,
                                                PotShard146,
                                                PotShard147,
                                                PotShard148,
                                                PotShard149,
                                                PotShard150,
                                                PotShard151,
                                                PotShard152,
                                                PotShard153,
                                                PotShard154,
                                                PotShard155,
                                                PotShard156,
                                                PotShard157,
                                                PotShard158,
                                                PotShard159,
                                                PotShard160,
                                                PotShard161,
                                                PotShard162,
                                                PotShard163,
                                                PotShard164,
                                                PotShard165,
                                                PotShard166,
                                                PotShard167,
                                                PotShard168,
                                                PotShard169,
                                                PotShard170,
                                                PotShard171,
                                                PotShard172,
                                                PotShard173,
                                                PotShard174,
                                                PotShard175,
                                                PotShard176,
                                                PotShard177,
                                                PotShard178,
                                                PotShard179,
                                                PotShard180,
                                                PotShard181,
                                                PotShard182,
                                                PotShard183,
                                                PotShard184,
                                                PotShard185,
                                                PotShard186,
                                                PotShard187,
                                                PotShard188,
                                                PotShard189,
                                                PotShard190,
                                                PotShard191,
                                                PotShard192,
                                                PotShard193,
                                                PotShard194,
                                                PotShard195,
                                                PotShard196,
                                                PotShard197,
                                                PotShard198,
                                                PotShard199,
                                                PotShard200,
                                                PotShard201,
                                                PotShard202,
                                                PotShard203,
                                                PotShard204,
                                                PotShard205,
                                                PotShard206,
                                                PotShard207,
                                                PotShard208,
                                                PotShard209,
                                                PotShard210,
                                                PotShard211,
                                                PotShard212,
                                                PotShard213,
                                                PotShard214,
                                                PotShard215,
                                                PotShard216,
                                                PotShard217,
                                                PotShard218,
                                                PotShard219,
                                                PotShard220,
                                                PotShard221,
                                                PotShard222,
                                                PotShard223,
                                                PotShard224,
                                                PotShard225,
                                                PotShard226,
                                                PotShard227,
                                                PotShard228,
                                                PotShard229,
                                                PotShard230,
                                                PotShard231,
                                                PotShard232,
                                                PotShard233,
                                                PotShard234,
                                                PotShard235,
                                                PotShard236,
                                                PotShard237,
                                                PotShard238,
                                                PotShard239,
                                                PotShard240,
                                                PotShard241,
                                                PotShard242,
                                                PotShard243,
                                                PotShard244,
                                                PotShard245,
                                                PotShard246,
                                                PotShard247,
                                                PotShard248,
                                                PotShard249,
                                                PotShard250,
                                                PotShard251,
                                                PotShard252,
                                                PotShard253,
                                                PotShard254,
                                                PotShard255,
                                                PotShard256,
                                                PotShard257,
                                                PotShard258,
                                                PotShard259,
                                                PotShard260,
                                                PotShard261,
                                                PotShard262,
                                                PotShard263,
                                                PotShard264,
                                                PotShard265,
                                                PotShard266,
                                                PotShard267,
                                                PotShard268,
                                                PotShard269,
                                                PotShard270,
                                                PotShard271,
                                                PotShard272,
                                                PotShard273,
                                                PotShard274,
                                                PotShard275,
                                                PotShard276,
                                                PotShard277,
                                                PotShard278,
                                                PotShard279,
                                                PotShard280,
                                                PotShard281,
                                                PotShard282,
                                                PotShard283,
                                                PotShard284,
                                                PotShard285,
                                                PotShard286,
                                                PotShard287,
                                                PotShard288,
                                                PotShard289,
                                                PotShard290,
                                                PotShard291,
                                                PotShard292,
                                                PotShard293,
                                                PotShard294,
                                                PotShard295,
                                                PotShard296,
                                                PotShard297,
                                                PotShard298,
                                                PotShard299,
                                                PotShard300,
                                                PotShard301,
                                                PotShard302,
                                                PotShard303,
                                                PotShard304,
                                                PotShard305,
                                                PotShard306,
                                                PotShard307,
                                                PotShard308,
                                                PotShard309,
                                                PotShard310,
                                                PotShard311,
                                                PotShard312,
                                                PotShard313,
                                                PotShard314,
                                                PotShard315,
                                                PotShard316,
                                                PotShard317,
                                                PotShard318,
                                                PotShard319,
                                                PotShard320,
                                                PotShard321,
                                                PotShard322,
                                                PotShard323,
                                                PotShard324,
                                                PotShard325,
                                                PotShard326,
                                                PotShard327,
                                                PotShard328,
                                                PotShard329,
                                                PotShard330,
                                                PotShard331,
                                                PotShard332,
                                                PotShard333,
                                                PotShard334,
                                                PotShard335,
                                                PotShard336,
                                                PotShard337,
                                                PotShard338,
                                                PotShard339,
                                                PotShard340,
                                                PotShard341,
                                                PotShard342,
                                                PotShard343,
                                                PotShard344,
                                                PotShard345,
                                                PotShard346,
                                                PotShard347,
                                                PotShard348,
                                                PotShard349,
                                                PotShard350,
                                                PotShard351,
                                                PotShard352,
                                                PotShard353,
                                                PotShard354,
                                                PotShard355,
                                                PotShard356,
                                                PotShard357,
                                                PotShard358,
                                                PotShard359,
                                                PotShard360,
                                                PotShard361,
                                                PotShard362,
                                                PotShard363,
                                                PotShard364,
                                                PotShard365,
                                                PotShard366,
                                                PotShard367,
                                                PotShard368,
                                                PotShard369,
                                                PotShard370,
                                                PotShard371,
                                                PotShard372,
                                                PotShard373,
                                                PotShard374,
                                                PotShard375,
                                                PotShard376,
                                                PotShard377,
                                                PotShard378,
                                                PotShard379,
                                                PotShard380,
                                                PotShard381,
                                                PotShard382,
                                                PotShard383,
                                                PotShard384,
                                                PotShard385,
                                                PotShard386,
                                                PotShard387,
                                                PotShard388,
                                                PotShard389,
                                                PotShard390,
                                                PotShard391,
                                                PotShard392,
                                                PotShard393,
                                                PotShard394,
                                                PotShard395,
                                                PotShard396,
                                                PotShard397,
                                                PotShard398,
                                                PotShard399,
                                                PotShard400,
                                                PotShard401,
                                                PotShard402,
                                                PotShard403,
                                                PotShard404,
                                                PotShard405,
                                                PotShard406,
                                                PotShard407,
                                                PotShard408,
                                                PotShard409,
             };

    }

}
