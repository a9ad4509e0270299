using System.Runtime.InteropServices;

namespace Strings;

/// <summary>
/// The layout attribute affects only how instances are laid out. Every member is static and no
/// instance is ever created, so it has no effect on the table.
/// </summary>
[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
internal class StringTable
{
	/// <summary>
	/// Holds the scrambled bytes as written in the static constructor. The same constructor
	/// unscrambles them in place before any accessor can run, so from then on this array holds
	/// plain UTF-8. Every string entry is a slice of it given by a byte offset and a byte count.
	/// </summary>
	internal static byte[] EncryptedBytes;

	/// <summary>
	/// One slot per accessor, indexed by the same number the accessor carries in its name. A null
	/// slot means "not decoded yet". Once filled, a slot is never cleared by this class.
	/// </summary>
	internal static string[] CachedStrings;

	/// <summary>
	/// Turns one slice of the unscrambled bytes into a string and stores it in the cache, so the
	/// slice is decoded at most once per slot in normal use.
	/// </summary>
	private static string Decode(int index, int offset, int count)
	{
		// This depends on the static constructor having already unscrambled the array in place.
		// Decoding the raw initializer bytes would give different text. Because Decode is a static
		// member, the runtime finishes the static constructor before this line can execute.
		string value = System.Text.Encoding.UTF8.GetString(EncryptedBytes, offset, count);
		// The cache write has no lock. Two threads calling the same accessor for the first time
		// may both decode and both store. Both produce equal strings from the same bytes, and
		// whichever store lands last stays in the slot.
		CachedStrings[index] = value;
		// The freshly built instance is returned, so the first caller and later callers may hold
		// different but equal string objects when two threads race on the first call.
		return value;
	}

	/// <summary>
	/// A zero-byte slice decodes to a zero-length string, which is non-null. It is cached like any
	/// other entry, so later calls return it from the slot instead of decoding again.
	/// </summary>
	public static string GetString0()
	{
		// An offset of 0 with a count of 0 is in range for any array, including an empty one. This
		// entry can never throw from GetString.
		return CachedStrings[0] ?? Decode(0, 0, 0);
	}

	/// <summary>
	/// The slices are packed end to end in index order. Each entry's offset equals the previous
	/// offset plus the previous count. Here 0 + 0 = 0 for entry 1, and 0 + 13 = 13 for entry 2.
	/// Inserting or resizing a slice shifts every offset after it.
	/// </summary>
	public static string GetString1()
	{
		// The ?? operator reads the slot once. Only when that read sees null does it call Decode,
		// which fills the slot for the next call.
		return CachedStrings[1] ?? Decode(1, 0, 13);
	}

	public static string GetString2()
	{
		// The packing rule gives a worked check here: entry 1 covers bytes 0..12, so entry 2
		// starts at 13 and covers 13..23, and entry 3 starts at 24.
		return CachedStrings[2] ?? Decode(2, 13, 11);
	}

	public static string GetString3()
	{
		return CachedStrings[3] ?? Decode(3, 24, 2);
	}

	public static string GetString4()
	{
		return CachedStrings[4] ?? Decode(4, 26, 2);
	}

	public static string GetString5()
	{
		// A count of 1 covers exactly one byte, so this entry can only be a single-byte UTF-8
		// character. A lone byte of 0x80 or above would decode to U+FFFD.
		return CachedStrings[5] ?? Decode(5, 28, 1);
	}

	public static string GetString6()
	{
		return CachedStrings[6] ?? Decode(6, 29, 2);
	}

	public static string GetString7()
	{
		return CachedStrings[7] ?? Decode(7, 31, 4);
	}

	public static string GetString8()
	{
		return CachedStrings[8] ?? Decode(8, 35, 4);
	}

	public static string GetString9()
	{
		return CachedStrings[9] ?? Decode(9, 39, 31);
	}

	public static string GetString10()
	{
		return CachedStrings[10] ?? Decode(10, 70, 7);
	}

	public static string GetString11()
	{
		return CachedStrings[11] ?? Decode(11, 77, 7);
	}

	public static string GetString12()
	{
		return CachedStrings[12] ?? Decode(12, 84, 10);
	}

	public static string GetString13()
	{
		return CachedStrings[13] ?? Decode(13, 94, 7);
	}

	public static string GetString14()
	{
		return CachedStrings[14] ?? Decode(14, 101, 3);
	}

	public static string GetString15()
	{
		return CachedStrings[15] ?? Decode(15, 104, 3);
	}

	public static string GetString16()
	{
		return CachedStrings[16] ?? Decode(16, 107, 4);
	}

	public static string GetString17()
	{
		return CachedStrings[17] ?? Decode(17, 111, 6);
	}

	public static string GetString18()
	{
		return CachedStrings[18] ?? Decode(18, 117, 10);
	}

	public static string GetString19()
	{
		return CachedStrings[19] ?? Decode(19, 127, 13);
	}

	public static string GetString20()
	{
		return CachedStrings[20] ?? Decode(20, 140, 2);
	}

	public static string GetString21()
	{
		return CachedStrings[21] ?? Decode(21, 142, 9);
	}

	public static string GetString22()
	{
		return CachedStrings[22] ?? Decode(22, 151, 11);
	}

	public static string GetString23()
	{
		return CachedStrings[23] ?? Decode(23, 162, 11);
	}

	public static string GetString24()
	{
		return CachedStrings[24] ?? Decode(24, 173, 6);
	}

	public static string GetString25()
	{
		// The same pattern holds throughout the table: entry 24 ends at 173 + 6 = 179, which is
		// where entry 25 begins.
		return CachedStrings[25] ?? Decode(25, 179, 5);
	}

	public static string GetString26()
	{
		return CachedStrings[26] ?? Decode(26, 184, 6);
	}

	public static string GetString27()
	{
		return CachedStrings[27] ?? Decode(27, 190, 4);
	}

	public static string GetString28()
	{
		return CachedStrings[28] ?? Decode(28, 194, 4);
	}

	public static string GetString29()
	{
		return CachedStrings[29] ?? Decode(29, 198, 6);
	}

	public static string GetString30()
	{
		return CachedStrings[30] ?? Decode(30, 204, 11);
	}

	public static string GetString31()
	{
		return CachedStrings[31] ?? Decode(31, 215, 5);
	}

	public static string GetString32()
	{
		return CachedStrings[32] ?? Decode(32, 220, 7);
	}

	public static string GetString33()
	{
		return CachedStrings[33] ?? Decode(33, 227, 12);
	}

	public static string GetString34()
	{
		return CachedStrings[34] ?? Decode(34, 239, 12);
	}

	public static string GetString35()
	{
		return CachedStrings[35] ?? Decode(35, 251, 12);
	}

	public static string GetString36()
	{
		return CachedStrings[36] ?? Decode(36, 263, 1);
	}

	public static string GetString37()
	{
		return CachedStrings[37] ?? Decode(37, 264, 27);
	}

	public static string GetString38()
	{
		return CachedStrings[38] ?? Decode(38, 291, 14);
	}

	public static string GetString39()
	{
		return CachedStrings[39] ?? Decode(39, 305, 2);
	}

	public static string GetString40()
	{
		return CachedStrings[40] ?? Decode(40, 307, 15);
	}

	public static string GetString41()
	{
		return CachedStrings[41] ?? Decode(41, 322, 8);
	}

	public static string GetString42()
	{
		return CachedStrings[42] ?? Decode(42, 330, 1);
	}

	public static string GetString43()
	{
		return CachedStrings[43] ?? Decode(43, 331, 15);
	}

	public static string GetString44()
	{
		return CachedStrings[44] ?? Decode(44, 346, 24);
	}

	public static string GetString45()
	{
		return CachedStrings[45] ?? Decode(45, 370, 31);
	}

	public static string GetString46()
	{
		return CachedStrings[46] ?? Decode(46, 401, 11);
	}

	public static string GetString47()
	{
		return CachedStrings[47] ?? Decode(47, 412, 23);
	}

	public static string GetString48()
	{
		return CachedStrings[48] ?? Decode(48, 435, 1);
	}

	public static string GetString49()
	{
		return CachedStrings[49] ?? Decode(49, 436, 13);
	}

	public static string GetString50()
	{
		return CachedStrings[50] ?? Decode(50, 449, 24);
	}

	public static string GetString51()
	{
		return CachedStrings[51] ?? Decode(51, 473, 26);
	}

	public static string GetString52()
	{
		return CachedStrings[52] ?? Decode(52, 499, 32);
	}

	public static string GetString53()
	{
		return CachedStrings[53] ?? Decode(53, 531, 18);
	}

	public static string GetString54()
	{
		return CachedStrings[54] ?? Decode(54, 549, 17);
	}

	public static string GetString55()
	{
		return CachedStrings[55] ?? Decode(55, 566, 1);
	}

	public static string GetString56()
	{
		return CachedStrings[56] ?? Decode(56, 567, 10);
	}

	public static string GetString57()
	{
		return CachedStrings[57] ?? Decode(57, 577, 8);
	}

	public static string GetString58()
	{
		return CachedStrings[58] ?? Decode(58, 585, 9);
	}

	public static string GetString59()
	{
		return CachedStrings[59] ?? Decode(59, 594, 15);
	}

	public static string GetString60()
	{
		return CachedStrings[60] ?? Decode(60, 609, 10);
	}

	public static string GetString61()
	{
		return CachedStrings[61] ?? Decode(61, 619, 46);
	}

	public static string GetString62()
	{
		return CachedStrings[62] ?? Decode(62, 665, 19);
	}

	public static string GetString63()
	{
		return CachedStrings[63] ?? Decode(63, 684, 13);
	}

	public static string GetString64()
	{
		return CachedStrings[64] ?? Decode(64, 697, 9);
	}

	public static string GetString65()
	{
		return CachedStrings[65] ?? Decode(65, 706, 3);
	}

	public static string GetString66()
	{
		return CachedStrings[66] ?? Decode(66, 709, 3);
	}

	public static string GetString67()
	{
		return CachedStrings[67] ?? Decode(67, 712, 44);
	}

	public static string GetString68()
	{
		return CachedStrings[68] ?? Decode(68, 756, 11);
	}

	public static string GetString69()
	{
		return CachedStrings[69] ?? Decode(69, 767, 9);
	}

	public static string GetString70()
	{
		return CachedStrings[70] ?? Decode(70, 776, 18);
	}

	public static string GetString71()
	{
		return CachedStrings[71] ?? Decode(71, 794, 3);
	}

	public static string GetString72()
	{
		return CachedStrings[72] ?? Decode(72, 797, 8);
	}

	public static string GetString73()
	{
		return CachedStrings[73] ?? Decode(73, 805, 9);
	}

	public static string GetString74()
	{
		return CachedStrings[74] ?? Decode(74, 814, 7);
	}

	public static string GetString75()
	{
		return CachedStrings[75] ?? Decode(75, 821, 1);
	}

	public static string GetString76()
	{
		return CachedStrings[76] ?? Decode(76, 822, 5);
	}

	public static string GetString77()
	{
		return CachedStrings[77] ?? Decode(77, 827, 2);
	}

	public static string GetString78()
	{
		return CachedStrings[78] ?? Decode(78, 829, 5);
	}

	public static string GetString79()
	{
		return CachedStrings[79] ?? Decode(79, 834, 4);
	}

	public static string GetString80()
	{
		return CachedStrings[80] ?? Decode(80, 838, 1);
	}

	public static string GetString81()
	{
		return CachedStrings[81] ?? Decode(81, 839, 6);
	}

	public static string GetString82()
	{
		return CachedStrings[82] ?? Decode(82, 845, 6);
	}

	public static string GetString83()
	{
		return CachedStrings[83] ?? Decode(83, 851, 19);
	}

	public static string GetString84()
	{
		return CachedStrings[84] ?? Decode(84, 870, 13);
	}

	public static string GetString85()
	{
		return CachedStrings[85] ?? Decode(85, 883, 5);
	}

	public static string GetString86()
	{
		// Runs of one- and two-byte slices like the ones from here on each decode to at most two
		// characters. They are still cached individually, one slot per accessor.
		return CachedStrings[86] ?? Decode(86, 888, 6);
	}

	public static string GetString87()
	{
		return CachedStrings[87] ?? Decode(87, 894, 10);
	}

	public static string GetString88()
	{
		return CachedStrings[88] ?? Decode(88, 904, 12);
	}

	public static string GetString89()
	{
		return CachedStrings[89] ?? Decode(89, 916, 12);
	}

	public static string GetString90()
	{
		return CachedStrings[90] ?? Decode(90, 928, 11);
	}

	public static string GetString91()
	{
		return CachedStrings[91] ?? Decode(91, 939, 11);
	}

	public static string GetString92()
	{
		return CachedStrings[92] ?? Decode(92, 950, 12);
	}

	public static string GetString93()
	{
		return CachedStrings[93] ?? Decode(93, 962, 1);
	}

	public static string GetString94()
	{
		return CachedStrings[94] ?? Decode(94, 963, 5);
	}

	public static string GetString95()
	{
		return CachedStrings[95] ?? Decode(95, 968, 10);
	}

	public static string GetString96()
	{
		return CachedStrings[96] ?? Decode(96, 978, 19);
	}

	public static string GetString97()
	{
		return CachedStrings[97] ?? Decode(97, 997, 18);
	}

	public static string GetString98()
	{
		return CachedStrings[98] ?? Decode(98, 1015, 16);
	}

	public static string GetString99()
	{
		return CachedStrings[99] ?? Decode(99, 1031, 15);
	}

	public static string GetString100()
	{
		return CachedStrings[100] ?? Decode(100, 1046, 13);
	}

	public static string GetString101()
	{
		return CachedStrings[101] ?? Decode(101, 1059, 7);
	}

	public static string GetString102()
	{
		return CachedStrings[102] ?? Decode(102, 1066, 15);
	}

	public static string GetString103()
	{
		return CachedStrings[103] ?? Decode(103, 1081, 16);
	}

	public static string GetString104()
	{
		return CachedStrings[104] ?? Decode(104, 1097, 6);
	}

	public static string GetString105()
	{
		return CachedStrings[105] ?? Decode(105, 1103, 17);
	}

	public static string GetString106()
	{
		return CachedStrings[106] ?? Decode(106, 1120, 17);
	}

	public static string GetString107()
	{
		return CachedStrings[107] ?? Decode(107, 1137, 22);
	}

	public static string GetString108()
	{
		return CachedStrings[108] ?? Decode(108, 1159, 19);
	}

	public static string GetString109()
	{
		return CachedStrings[109] ?? Decode(109, 1178, 16);
	}

	public static string GetString110()
	{
		return CachedStrings[110] ?? Decode(110, 1194, 26);
	}

	public static string GetString111()
	{
		return CachedStrings[111] ?? Decode(111, 1220, 25);
	}

	public static string GetString112()
	{
		return CachedStrings[112] ?? Decode(112, 1245, 22);
	}

	public static string GetString113()
	{
		return CachedStrings[113] ?? Decode(113, 1267, 5);
	}

	public static string GetString114()
	{
		return CachedStrings[114] ?? Decode(114, 1272, 6);
	}

	public static string GetString115()
	{
		return CachedStrings[115] ?? Decode(115, 1278, 7);
	}

	public static string GetString116()
	{
		return CachedStrings[116] ?? Decode(116, 1285, 5);
	}

	public static string GetString117()
	{
		return CachedStrings[117] ?? Decode(117, 1290, 6);
	}

	public static string GetString118()
	{
		return CachedStrings[118] ?? Decode(118, 1296, 28);
	}

	public static string GetString119()
	{
		return CachedStrings[119] ?? Decode(119, 1324, 58);
	}

	public static string GetString120()
	{
		return CachedStrings[120] ?? Decode(120, 1382, 40);
	}

	public static string GetString121()
	{
		return CachedStrings[121] ?? Decode(121, 1422, 29);
	}

	public static string GetString122()
	{
		return CachedStrings[122] ?? Decode(122, 1451, 26);
	}

	public static string GetString123()
	{
		return CachedStrings[123] ?? Decode(123, 1477, 13);
	}

	public static string GetString124()
	{
		return CachedStrings[124] ?? Decode(124, 1490, 48);
	}

	public static string GetString125()
	{
		return CachedStrings[125] ?? Decode(125, 1538, 66);
	}

	public static string GetString126()
	{
		return CachedStrings[126] ?? Decode(126, 1604, 14);
	}

	public static string GetString127()
	{
		return CachedStrings[127] ?? Decode(127, 1618, 82);
	}

	public static string GetString128()
	{
		return CachedStrings[128] ?? Decode(128, 1700, 86);
	}

	public static string GetString129()
	{
		return CachedStrings[129] ?? Decode(129, 1786, 52);
	}

	public static string GetString130()
	{
		return CachedStrings[130] ?? Decode(130, 1838, 33);
	}

	public static string GetString131()
	{
		return CachedStrings[131] ?? Decode(131, 1871, 49);
	}

	public static string GetString132()
	{
		return CachedStrings[132] ?? Decode(132, 1920, 19);
	}

	public static string GetString133()
	{
		return CachedStrings[133] ?? Decode(133, 1939, 39);
	}

	public static string GetString134()
	{
		return CachedStrings[134] ?? Decode(134, 1978, 1);
	}

	public static string GetString135()
	{
		return CachedStrings[135] ?? Decode(135, 1979, 9);
	}

	public static string GetString136()
	{
		return CachedStrings[136] ?? Decode(136, 1988, 7);
	}

	public static string GetString137()
	{
		return CachedStrings[137] ?? Decode(137, 1995, 1);
	}

	public static string GetString138()
	{
		return CachedStrings[138] ?? Decode(138, 1996, 1);
	}

	public static string GetString139()
	{
		return CachedStrings[139] ?? Decode(139, 1997, 10);
	}

	public static string GetString140()
	{
		return CachedStrings[140] ?? Decode(140, 2007, 45);
	}

	public static string GetString141()
	{
		return CachedStrings[141] ?? Decode(141, 2052, 64);
	}

	public static string GetString142()
	{
		return CachedStrings[142] ?? Decode(142, 2116, 64);
	}

	public static string GetString143()
	{
		return CachedStrings[143] ?? Decode(143, 2180, 2);
	}

	public static string GetString144()
	{
		return CachedStrings[144] ?? Decode(144, 2182, 3);
	}

	public static string GetString145()
	{
		return CachedStrings[145] ?? Decode(145, 2185, 55);
	}

	public static string GetString146()
	{
		return CachedStrings[146] ?? Decode(146, 2240, 9);
	}

	public static string GetString147()
	{
		return CachedStrings[147] ?? Decode(147, 2249, 15);
	}

	public static string GetString148()
	{
		return CachedStrings[148] ?? Decode(148, 2264, 11);
	}

	public static string GetString149()
	{
		return CachedStrings[149] ?? Decode(149, 2275, 14);
	}

	public static string GetString150()
	{
		return CachedStrings[150] ?? Decode(150, 2289, 7);
	}

	public static string GetString151()
	{
		return CachedStrings[151] ?? Decode(151, 2296, 1);
	}

	public static string GetString152()
	{
		return CachedStrings[152] ?? Decode(152, 2297, 1);
	}

	public static string GetString153()
	{
		return CachedStrings[153] ?? Decode(153, 2298, 1);
	}

	public static string GetString154()
	{
		return CachedStrings[154] ?? Decode(154, 2299, 1);
	}

	public static string GetString155()
	{
		return CachedStrings[155] ?? Decode(155, 2300, 1);
	}

	public static string GetString156()
	{
		return CachedStrings[156] ?? Decode(156, 2301, 1);
	}

	public static string GetString157()
	{
		return CachedStrings[157] ?? Decode(157, 2302, 1);
	}

	public static string GetString158()
	{
		return CachedStrings[158] ?? Decode(158, 2303, 1);
	}

	public static string GetString159()
	{
		return CachedStrings[159] ?? Decode(159, 2304, 1);
	}

	public static string GetString160()
	{
		// From entry 160 to entry 200 every slice is 2 bytes, so the offsets step by 2: 2305,
		// 2307, 2309, and so on, up to 2385.
		return CachedStrings[160] ?? Decode(160, 2305, 2);
	}

	public static string GetString161()
	{
		return CachedStrings[161] ?? Decode(161, 2307, 2);
	}

	public static string GetString162()
	{
		return CachedStrings[162] ?? Decode(162, 2309, 2);
	}

	public static string GetString163()
	{
		return CachedStrings[163] ?? Decode(163, 2311, 2);
	}

	public static string GetString164()
	{
		return CachedStrings[164] ?? Decode(164, 2313, 2);
	}

	public static string GetString165()
	{
		return CachedStrings[165] ?? Decode(165, 2315, 2);
	}

	public static string GetString166()
	{
		return CachedStrings[166] ?? Decode(166, 2317, 2);
	}

	public static string GetString167()
	{
		return CachedStrings[167] ?? Decode(167, 2319, 2);
	}

	public static string GetString168()
	{
		return CachedStrings[168] ?? Decode(168, 2321, 2);
	}

	public static string GetString169()
	{
		return CachedStrings[169] ?? Decode(169, 2323, 2);
	}

	public static string GetString170()
	{
		return CachedStrings[170] ?? Decode(170, 2325, 2);
	}

	public static string GetString171()
	{
		return CachedStrings[171] ?? Decode(171, 2327, 2);
	}

	public static string GetString172()
	{
		return CachedStrings[172] ?? Decode(172, 2329, 2);
	}

	public static string GetString173()
	{
		return CachedStrings[173] ?? Decode(173, 2331, 2);
	}

	public static string GetString174()
	{
		return CachedStrings[174] ?? Decode(174, 2333, 2);
	}

	public static string GetString175()
	{
		return CachedStrings[175] ?? Decode(175, 2335, 2);
	}

	public static string GetString176()
	{
		return CachedStrings[176] ?? Decode(176, 2337, 2);
	}

	public static string GetString177()
	{
		return CachedStrings[177] ?? Decode(177, 2339, 2);
	}

	public static string GetString178()
	{
		return CachedStrings[178] ?? Decode(178, 2341, 2);
	}

	public static string GetString179()
	{
		return CachedStrings[179] ?? Decode(179, 2343, 2);
	}

	public static string GetString180()
	{
		return CachedStrings[180] ?? Decode(180, 2345, 2);
	}

	public static string GetString181()
	{
		return CachedStrings[181] ?? Decode(181, 2347, 2);
	}

	public static string GetString182()
	{
		return CachedStrings[182] ?? Decode(182, 2349, 2);
	}

	public static string GetString183()
	{
		return CachedStrings[183] ?? Decode(183, 2351, 2);
	}

	public static string GetString184()
	{
		return CachedStrings[184] ?? Decode(184, 2353, 2);
	}

	public static string GetString185()
	{
		return CachedStrings[185] ?? Decode(185, 2355, 2);
	}

	public static string GetString186()
	{
		return CachedStrings[186] ?? Decode(186, 2357, 2);
	}

	public static string GetString187()
	{
		return CachedStrings[187] ?? Decode(187, 2359, 2);
	}

	public static string GetString188()
	{
		return CachedStrings[188] ?? Decode(188, 2361, 2);
	}

	public static string GetString189()
	{
		return CachedStrings[189] ?? Decode(189, 2363, 2);
	}

	public static string GetString190()
	{
		return CachedStrings[190] ?? Decode(190, 2365, 2);
	}

	public static string GetString191()
	{
		return CachedStrings[191] ?? Decode(191, 2367, 2);
	}

	public static string GetString192()
	{
		return CachedStrings[192] ?? Decode(192, 2369, 2);
	}

	public static string GetString193()
	{
		return CachedStrings[193] ?? Decode(193, 2371, 2);
	}

	public static string GetString194()
	{
		return CachedStrings[194] ?? Decode(194, 2373, 2);
	}

	public static string GetString195()
	{
		return CachedStrings[195] ?? Decode(195, 2375, 2);
	}

	public static string GetString196()
	{
		return CachedStrings[196] ?? Decode(196, 2377, 2);
	}

	public static string GetString197()
	{
		return CachedStrings[197] ?? Decode(197, 2379, 2);
	}

	public static string GetString198()
	{
		return CachedStrings[198] ?? Decode(198, 2381, 2);
	}

	public static string GetString199()
	{
		return CachedStrings[199] ?? Decode(199, 2383, 2);
	}

	public static string GetString200()
	{
		return CachedStrings[200] ?? Decode(200, 2385, 2);
	}

	public static string GetString201()
	{
		return CachedStrings[201] ?? Decode(201, 2387, 1);
	}

	public static string GetString202()
	{
		return CachedStrings[202] ?? Decode(202, 2388, 2);
	}

	public static string GetString203()
	{
		return CachedStrings[203] ?? Decode(203, 2390, 1);
	}

	public static string GetString204()
	{
		return CachedStrings[204] ?? Decode(204, 2391, 2);
	}

	public static string GetString205()
	{
		return CachedStrings[205] ?? Decode(205, 2393, 1);
	}

	public static string GetString206()
	{
		return CachedStrings[206] ?? Decode(206, 2394, 2);
	}

	public static string GetString207()
	{
		return CachedStrings[207] ?? Decode(207, 2396, 1);
	}

	public static string GetString208()
	{
		return CachedStrings[208] ?? Decode(208, 2397, 2);
	}

	public static string GetString209()
	{
		return CachedStrings[209] ?? Decode(209, 2399, 1);
	}

	public static string GetString210()
	{
		return CachedStrings[210] ?? Decode(210, 2400, 2);
	}

	public static string GetString211()
	{
		return CachedStrings[211] ?? Decode(211, 2402, 2);
	}

	public static string GetString212()
	{
		return CachedStrings[212] ?? Decode(212, 2404, 8);
	}

	public static string GetString213()
	{
		return CachedStrings[213] ?? Decode(213, 2412, 8);
	}

	public static string GetString214()
	{
		return CachedStrings[214] ?? Decode(214, 2420, 18);
	}

	public static string GetString215()
	{
		return CachedStrings[215] ?? Decode(215, 2438, 11);
	}

	public static string GetString216()
	{
		return CachedStrings[216] ?? Decode(216, 2449, 9);
	}

	public static string GetString217()
	{
		return CachedStrings[217] ?? Decode(217, 2458, 14);
	}

	public static string GetString218()
	{
		return CachedStrings[218] ?? Decode(218, 2472, 7);
	}

	public static string GetString219()
	{
		return CachedStrings[219] ?? Decode(219, 2479, 9);
	}

	public static string GetString220()
	{
		return CachedStrings[220] ?? Decode(220, 2488, 17);
	}

	public static string GetString221()
	{
		return CachedStrings[221] ?? Decode(221, 2505, 14);
	}

	public static string GetString222()
	{
		return CachedStrings[222] ?? Decode(222, 2519, 5);
	}

	public static string GetString223()
	{
		return CachedStrings[223] ?? Decode(223, 2524, 80);
	}

	public static string GetString224()
	{
		return CachedStrings[224] ?? Decode(224, 2604, 22);
	}

	public static string GetString225()
	{
		return CachedStrings[225] ?? Decode(225, 2626, 42);
	}

	public static string GetString226()
	{
		// This slice is 128 bytes long. The cached string keeps its own copy of the characters,
		// independent of later changes to the byte array.
		return CachedStrings[226] ?? Decode(226, 2668, 128);
	}

	public static string GetString227()
	{
		return CachedStrings[227] ?? Decode(227, 2796, 41);
	}

	public static string GetString228()
	{
		return CachedStrings[228] ?? Decode(228, 2837, 22);
	}

	public static string GetString229()
	{
		return CachedStrings[229] ?? Decode(229, 2859, 103);
	}

	public static string GetString230()
	{
		return CachedStrings[230] ?? Decode(230, 2962, 24);
	}

	public static string GetString231()
	{
		return CachedStrings[231] ?? Decode(231, 2986, 11);
	}

	public static string GetString232()
	{
		return CachedStrings[232] ?? Decode(232, 2997, 21);
	}

	public static string GetString233()
	{
		return CachedStrings[233] ?? Decode(233, 3018, 3);
	}

	public static string GetString234()
	{
		return CachedStrings[234] ?? Decode(234, 3021, 8);
	}

	public static string GetString235()
	{
		return CachedStrings[235] ?? Decode(235, 3029, 4);
	}

	public static string GetString236()
	{
		return CachedStrings[236] ?? Decode(236, 3033, 36);
	}

	public static string GetString237()
	{
		return CachedStrings[237] ?? Decode(237, 3069, 15);
	}

	public static string GetString238()
	{
		return CachedStrings[238] ?? Decode(238, 3084, 36);
	}

	public static string GetString239()
	{
		// Several entries in this stretch share a length of 36 bytes. They are still separate
		// slices at different offsets: 3120, 3156, 3192 and so on, each 36 apart when adjacent.
		return CachedStrings[239] ?? Decode(239, 3120, 36);
	}

	public static string GetString240()
	{
		return CachedStrings[240] ?? Decode(240, 3156, 36);
	}

	public static string GetString241()
	{
		return CachedStrings[241] ?? Decode(241, 3192, 36);
	}

	public static string GetString242()
	{
		return CachedStrings[242] ?? Decode(242, 3228, 11);
	}

	public static string GetString243()
	{
		return CachedStrings[243] ?? Decode(243, 3239, 36);
	}

	public static string GetString244()
	{
		return CachedStrings[244] ?? Decode(244, 3275, 36);
	}

	public static string GetString245()
	{
		return CachedStrings[245] ?? Decode(245, 3311, 8);
	}

	public static string GetString246()
	{
		return CachedStrings[246] ?? Decode(246, 3319, 36);
	}

	public static string GetString247()
	{
		return CachedStrings[247] ?? Decode(247, 3355, 36);
	}

	public static string GetString248()
	{
		return CachedStrings[248] ?? Decode(248, 3391, 3);
	}

	public static string GetString249()
	{
		return CachedStrings[249] ?? Decode(249, 3394, 36);
	}

	public static string GetString250()
	{
		return CachedStrings[250] ?? Decode(250, 3430, 36);
	}

	public static string GetString251()
	{
		return CachedStrings[251] ?? Decode(251, 3466, 36);
	}

	public static string GetString252()
	{
		return CachedStrings[252] ?? Decode(252, 3502, 36);
	}

	public static string GetString253()
	{
		return CachedStrings[253] ?? Decode(253, 3538, 36);
	}

	public static string GetString254()
	{
		return CachedStrings[254] ?? Decode(254, 3574, 15);
	}

	public static string GetString255()
	{
		return CachedStrings[255] ?? Decode(255, 3589, 14);
	}

	public static string GetString256()
	{
		return CachedStrings[256] ?? Decode(256, 3603, 13);
	}

	public static string GetString257()
	{
		return CachedStrings[257] ?? Decode(257, 3616, 3);
	}

	public static string GetString258()
	{
		return CachedStrings[258] ?? Decode(258, 3619, 15);
	}

	public static string GetString259()
	{
		return CachedStrings[259] ?? Decode(259, 3634, 15);
	}

	public static string GetString260()
	{
		return CachedStrings[260] ?? Decode(260, 3649, 14);
	}

	public static string GetString261()
	{
		return CachedStrings[261] ?? Decode(261, 3663, 14);
	}

	public static string GetString262()
	{
		return CachedStrings[262] ?? Decode(262, 3677, 1);
	}

	public static string GetString263()
	{
		return CachedStrings[263] ?? Decode(263, 3678, 28);
	}

	public static string GetString264()
	{
		return CachedStrings[264] ?? Decode(264, 3706, 5);
	}

	public static string GetString265()
	{
		return CachedStrings[265] ?? Decode(265, 3711, 6);
	}

	public static string GetString266()
	{
		return CachedStrings[266] ?? Decode(266, 3717, 2);
	}

	public static string GetString267()
	{
		return CachedStrings[267] ?? Decode(267, 3719, 31);
	}

	public static string GetString268()
	{
		return CachedStrings[268] ?? Decode(268, 3750, 38);
	}

	public static string GetString269()
	{
		return CachedStrings[269] ?? Decode(269, 3788, 6);
	}

	public static string GetString270()
	{
		return CachedStrings[270] ?? Decode(270, 3794, 8);
	}

	public static string GetString271()
	{
		return CachedStrings[271] ?? Decode(271, 3802, 8);
	}

	public static string GetString272()
	{
		return CachedStrings[272] ?? Decode(272, 3810, 5);
	}

	public static string GetString273()
	{
		return CachedStrings[273] ?? Decode(273, 3815, 7);
	}

	public static string GetString274()
	{
		return CachedStrings[274] ?? Decode(274, 3822, 33);
	}

	public static string GetString275()
	{
		return CachedStrings[275] ?? Decode(275, 3855, 21);
	}

	public static string GetString276()
	{
		return CachedStrings[276] ?? Decode(276, 3876, 7);
	}

	public static string GetString277()
	{
		return CachedStrings[277] ?? Decode(277, 3883, 19);
	}

	public static string GetString278()
	{
		return CachedStrings[278] ?? Decode(278, 3902, 8);
	}

	public static string GetString279()
	{
		return CachedStrings[279] ?? Decode(279, 3910, 8);
	}

	public static string GetString280()
	{
		return CachedStrings[280] ?? Decode(280, 3918, 8);
	}

	public static string GetString281()
	{
		return CachedStrings[281] ?? Decode(281, 3926, 8);
	}

	public static string GetString282()
	{
		return CachedStrings[282] ?? Decode(282, 3934, 8);
	}

	public static string GetString283()
	{
		return CachedStrings[283] ?? Decode(283, 3942, 8);
	}

	public static string GetString284()
	{
		return CachedStrings[284] ?? Decode(284, 3950, 8);
	}

	public static string GetString285()
	{
		return CachedStrings[285] ?? Decode(285, 3958, 8);
	}

	public static string GetString286()
	{
		return CachedStrings[286] ?? Decode(286, 3966, 8);
	}

	public static string GetString287()
	{
		return CachedStrings[287] ?? Decode(287, 3974, 8);
	}

	public static string GetString288()
	{
		return CachedStrings[288] ?? Decode(288, 3982, 8);
	}

	public static string GetString289()
	{
		return CachedStrings[289] ?? Decode(289, 3990, 11);
	}

	public static string GetString290()
	{
		return CachedStrings[290] ?? Decode(290, 4001, 6);
	}

	public static string GetString291()
	{
		return CachedStrings[291] ?? Decode(291, 4007, 2);
	}

	public static string GetString292()
	{
		return CachedStrings[292] ?? Decode(292, 4009, 16);
	}

	public static string GetString293()
	{
		return CachedStrings[293] ?? Decode(293, 4025, 14);
	}

	public static string GetString294()
	{
		return CachedStrings[294] ?? Decode(294, 4039, 20);
	}

	public static string GetString295()
	{
		return CachedStrings[295] ?? Decode(295, 4059, 39);
	}

	public static string GetString296()
	{
		return CachedStrings[296] ?? Decode(296, 4098, 62);
	}

	public static string GetString297()
	{
		return CachedStrings[297] ?? Decode(297, 4160, 15);
	}

	public static string GetString298()
	{
		return CachedStrings[298] ?? Decode(298, 4175, 31);
	}

	public static string GetString299()
	{
		return CachedStrings[299] ?? Decode(299, 4206, 25);
	}

	public static string GetString300()
	{
		return CachedStrings[300] ?? Decode(300, 4231, 17);
	}

	public static string GetString301()
	{
		return CachedStrings[301] ?? Decode(301, 4248, 7);
	}

	public static string GetString302()
	{
		return CachedStrings[302] ?? Decode(302, 4255, 19);
	}

	public static string GetString303()
	{
		return CachedStrings[303] ?? Decode(303, 4274, 16);
	}

	public static string GetString304()
	{
		return CachedStrings[304] ?? Decode(304, 4290, 4);
	}

	public static string GetString305()
	{
		return CachedStrings[305] ?? Decode(305, 4294, 16);
	}

	public static string GetString306()
	{
		return CachedStrings[306] ?? Decode(306, 4310, 1);
	}

	public static string GetString307()
	{
		return CachedStrings[307] ?? Decode(307, 4311, 2);
	}

	public static string GetString308()
	{
		return CachedStrings[308] ?? Decode(308, 4313, 2);
	}

	public static string GetString309()
	{
		return CachedStrings[309] ?? Decode(309, 4315, 2);
	}

	public static string GetString310()
	{
		return CachedStrings[310] ?? Decode(310, 4317, 7);
	}

	public static string GetString311()
	{
		return CachedStrings[311] ?? Decode(311, 4324, 2);
	}

	public static string GetString312()
	{
		return CachedStrings[312] ?? Decode(312, 4326, 1);
	}

	public static string GetString313()
	{
		return CachedStrings[313] ?? Decode(313, 4327, 2);
	}

	public static string GetString314()
	{
		return CachedStrings[314] ?? Decode(314, 4329, 20);
	}

	public static string GetString315()
	{
		return CachedStrings[315] ?? Decode(315, 4349, 18);
	}

	public static string GetString316()
	{
		return CachedStrings[316] ?? Decode(316, 4367, 2);
	}

	public static string GetString317()
	{
		return CachedStrings[317] ?? Decode(317, 4369, 12);
	}

	public static string GetString318()
	{
		return CachedStrings[318] ?? Decode(318, 4381, 24);
	}

	public static string GetString319()
	{
		return CachedStrings[319] ?? Decode(319, 4405, 12);
	}

	public static string GetString320()
	{
		return CachedStrings[320] ?? Decode(320, 4417, 4);
	}

	public static string GetString321()
	{
		return CachedStrings[321] ?? Decode(321, 4421, 8);
	}

	public static string GetString322()
	{
		return CachedStrings[322] ?? Decode(322, 4429, 1);
	}

	public static string GetString323()
	{
		return CachedStrings[323] ?? Decode(323, 4430, 5);
	}

	public static string GetString324()
	{
		return CachedStrings[324] ?? Decode(324, 4435, 19);
	}

	public static string GetString325()
	{
		return CachedStrings[325] ?? Decode(325, 4454, 4);
	}

	public static string GetString326()
	{
		return CachedStrings[326] ?? Decode(326, 4458, 13);
	}

	public static string GetString327()
	{
		return CachedStrings[327] ?? Decode(327, 4471, 13);
	}

	public static string GetString328()
	{
		return CachedStrings[328] ?? Decode(328, 4484, 11);
	}

	public static string GetString329()
	{
		return CachedStrings[329] ?? Decode(329, 4495, 12);
	}

	public static string GetString330()
	{
		return CachedStrings[330] ?? Decode(330, 4507, 10);
	}

	public static string GetString331()
	{
		return CachedStrings[331] ?? Decode(331, 4517, 12);
	}

	public static string GetString332()
	{
		return CachedStrings[332] ?? Decode(332, 4529, 12);
	}

	public static string GetString333()
	{
		return CachedStrings[333] ?? Decode(333, 4541, 9);
	}

	public static string GetString334()
	{
		return CachedStrings[334] ?? Decode(334, 4550, 11);
	}

	public static string GetString335()
	{
		return CachedStrings[335] ?? Decode(335, 4561, 36);
	}

	public static string GetString336()
	{
		return CachedStrings[336] ?? Decode(336, 4597, 31);
	}

	public static string GetString337()
	{
		return CachedStrings[337] ?? Decode(337, 4628, 40);
	}

	public static string GetString338()
	{
		return CachedStrings[338] ?? Decode(338, 4668, 1);
	}

	public static string GetString339()
	{
		return CachedStrings[339] ?? Decode(339, 4669, 10);
	}

	public static string GetString340()
	{
		return CachedStrings[340] ?? Decode(340, 4679, 11);
	}

	public static string GetString341()
	{
		return CachedStrings[341] ?? Decode(341, 4690, 12);
	}

	public static string GetString342()
	{
		return CachedStrings[342] ?? Decode(342, 4702, 16);
	}

	public static string GetString343()
	{
		return CachedStrings[343] ?? Decode(343, 4718, 4);
	}

	public static string GetString344()
	{
		return CachedStrings[344] ?? Decode(344, 4722, 16);
	}

	public static string GetString345()
	{
		return CachedStrings[345] ?? Decode(345, 4738, 10);
	}

	public static string GetString346()
	{
		return CachedStrings[346] ?? Decode(346, 4748, 11);
	}

	public static string GetString347()
	{
		return CachedStrings[347] ?? Decode(347, 4759, 12);
	}

	public static string GetString348()
	{
		return CachedStrings[348] ?? Decode(348, 4771, 8);
	}

	public static string GetString349()
	{
		return CachedStrings[349] ?? Decode(349, 4779, 9);
	}

	public static string GetString350()
	{
		return CachedStrings[350] ?? Decode(350, 4788, 9);
	}

	public static string GetString351()
	{
		return CachedStrings[351] ?? Decode(351, 4797, 12);
	}

	public static string GetString352()
	{
		return CachedStrings[352] ?? Decode(352, 4809, 12);
	}

	public static string GetString353()
	{
		return CachedStrings[353] ?? Decode(353, 4821, 9);
	}

	public static string GetString354()
	{
		return CachedStrings[354] ?? Decode(354, 4830, 10);
	}

	public static string GetString355()
	{
		return CachedStrings[355] ?? Decode(355, 4840, 9);
	}

	public static string GetString356()
	{
		return CachedStrings[356] ?? Decode(356, 4849, 15);
	}

	public static string GetString357()
	{
		return CachedStrings[357] ?? Decode(357, 4864, 16);
	}

	public static string GetString358()
	{
		return CachedStrings[358] ?? Decode(358, 4880, 17);
	}

	public static string GetString359()
	{
		return CachedStrings[359] ?? Decode(359, 4897, 11);
	}

	public static string GetString360()
	{
		return CachedStrings[360] ?? Decode(360, 4908, 20);
	}

	public static string GetString361()
	{
		return CachedStrings[361] ?? Decode(361, 4928, 31);
	}

	public static string GetString362()
	{
		return CachedStrings[362] ?? Decode(362, 4959, 30);
	}

	public static string GetString363()
	{
		return CachedStrings[363] ?? Decode(363, 4989, 51);
	}

	public static string GetString364()
	{
		return CachedStrings[364] ?? Decode(364, 5040, 4);
	}

	public static string GetString365()
	{
		return CachedStrings[365] ?? Decode(365, 5044, 3);
	}

	public static string GetString366()
	{
		return CachedStrings[366] ?? Decode(366, 5047, 3);
	}

	public static string GetString367()
	{
		return CachedStrings[367] ?? Decode(367, 5050, 4);
	}

	public static string GetString368()
	{
		return CachedStrings[368] ?? Decode(368, 5054, 7);
	}

	public static string GetString369()
	{
		return CachedStrings[369] ?? Decode(369, 5061, 3);
	}

	public static string GetString370()
	{
		return CachedStrings[370] ?? Decode(370, 5064, 3);
	}

	public static string GetString371()
	{
		return CachedStrings[371] ?? Decode(371, 5067, 7);
	}

	public static string GetString372()
	{
		return CachedStrings[372] ?? Decode(372, 5074, 4);
	}

	public static string GetString373()
	{
		return CachedStrings[373] ?? Decode(373, 5078, 1);
	}

	public static string GetString374()
	{
		return CachedStrings[374] ?? Decode(374, 5079, 2);
	}

	public static string GetString375()
	{
		return CachedStrings[375] ?? Decode(375, 5081, 13);
	}

	public static string GetString376()
	{
		return CachedStrings[376] ?? Decode(376, 5094, 4);
	}

	public static string GetString377()
	{
		return CachedStrings[377] ?? Decode(377, 5098, 2);
	}

	public static string GetString378()
	{
		return CachedStrings[378] ?? Decode(378, 5100, 25);
	}

	public static string GetString379()
	{
		return CachedStrings[379] ?? Decode(379, 5125, 3);
	}

	public static string GetString380()
	{
		return CachedStrings[380] ?? Decode(380, 5128, 16);
	}

	public static string GetString381()
	{
		return CachedStrings[381] ?? Decode(381, 5144, 31);
	}

	public static string GetString382()
	{
		return CachedStrings[382] ?? Decode(382, 5175, 23);
	}

	public static string GetString383()
	{
		return CachedStrings[383] ?? Decode(383, 5198, 14);
	}

	public static string GetString384()
	{
		return CachedStrings[384] ?? Decode(384, 5212, 4);
	}

	public static string GetString385()
	{
		return CachedStrings[385] ?? Decode(385, 5216, 14);
	}

	public static string GetString386()
	{
		return CachedStrings[386] ?? Decode(386, 5230, 13);
	}

	public static string GetString387()
	{
		return CachedStrings[387] ?? Decode(387, 5243, 62);
	}

	public static string GetString388()
	{
		return CachedStrings[388] ?? Decode(388, 5305, 23);
	}

	public static string GetString389()
	{
		return CachedStrings[389] ?? Decode(389, 5328, 43);
	}

	public static string GetString390()
	{
		return CachedStrings[390] ?? Decode(390, 5371, 42);
	}

	public static string GetString391()
	{
		return CachedStrings[391] ?? Decode(391, 5413, 56);
	}

	public static string GetString392()
	{
		return CachedStrings[392] ?? Decode(392, 5469, 22);
	}

	public static string GetString393()
	{
		return CachedStrings[393] ?? Decode(393, 5491, 6);
	}

	public static string GetString394()
	{
		return CachedStrings[394] ?? Decode(394, 5497, 3);
	}

	public static string GetString395()
	{
		return CachedStrings[395] ?? Decode(395, 5500, 4);
	}

	public static string GetString396()
	{
		return CachedStrings[396] ?? Decode(396, 5504, 12);
	}

	public static string GetString397()
	{
		return CachedStrings[397] ?? Decode(397, 5516, 25);
	}

	public static string GetString398()
	{
		// At 128 bytes, this slice ends at 5541 + 128 = 5669, which is exactly where entry 399
		// begins.
		return CachedStrings[398] ?? Decode(398, 5541, 128);
	}

	public static string GetString399()
	{
		// This is the largest slice in the table: 768 bytes from offset 5669, ending at 6437,
		// where entry 400 starts. It is decoded in one GetString call on first use.
		return CachedStrings[399] ?? Decode(399, 5669, 768);
	}

	public static string GetString400()
	{
		return CachedStrings[400] ?? Decode(400, 6437, 6);
	}

	public static string GetString401()
	{
		return CachedStrings[401] ?? Decode(401, 6443, 20);
	}

	public static string GetString402()
	{
		return CachedStrings[402] ?? Decode(402, 6463, 13);
	}

	public static string GetString403()
	{
		return CachedStrings[403] ?? Decode(403, 6476, 25);
	}

	public static string GetString404()
	{
		return CachedStrings[404] ?? Decode(404, 6501, 19);
	}

	public static string GetString405()
	{
		return CachedStrings[405] ?? Decode(405, 6520, 21);
	}

	public static string GetString406()
	{
		return CachedStrings[406] ?? Decode(406, 6541, 15);
	}

	public static string GetString407()
	{
		return CachedStrings[407] ?? Decode(407, 6556, 8);
	}

	public static string GetString408()
	{
		return CachedStrings[408] ?? Decode(408, 6564, 13);
	}

	public static string GetString409()
	{
		return CachedStrings[409] ?? Decode(409, 6577, 21);
	}

	public static string GetString410()
	{
		return CachedStrings[410] ?? Decode(410, 6598, 6);
	}

	public static string GetString411()
	{
		return CachedStrings[411] ?? Decode(411, 6604, 9);
	}

	public static string GetString412()
	{
		return CachedStrings[412] ?? Decode(412, 6613, 30);
	}

	public static string GetString413()
	{
		return CachedStrings[413] ?? Decode(413, 6643, 18);
	}

	public static string GetString414()
	{
		return CachedStrings[414] ?? Decode(414, 6661, 20);
	}

	public static string GetString415()
	{
		return CachedStrings[415] ?? Decode(415, 6681, 20);
	}

	public static string GetString416()
	{
		return CachedStrings[416] ?? Decode(416, 6701, 19);
	}

	public static string GetString417()
	{
		return CachedStrings[417] ?? Decode(417, 6720, 8);
	}

	public static string GetString418()
	{
		return CachedStrings[418] ?? Decode(418, 6728, 4);
	}

	public static string GetString419()
	{
		return CachedStrings[419] ?? Decode(419, 6732, 3);
	}

	public static string GetString420()
	{
		return CachedStrings[420] ?? Decode(420, 6735, 44);
	}

	public static string GetString421()
	{
		return CachedStrings[421] ?? Decode(421, 6779, 38);
	}

	public static string GetString422()
	{
		return CachedStrings[422] ?? Decode(422, 6817, 15);
	}

	public static string GetString423()
	{
		return CachedStrings[423] ?? Decode(423, 6832, 17);
	}

	public static string GetString424()
	{
		return CachedStrings[424] ?? Decode(424, 6849, 6);
	}

	public static string GetString425()
	{
		return CachedStrings[425] ?? Decode(425, 6855, 3);
	}

	public static string GetString426()
	{
		return CachedStrings[426] ?? Decode(426, 6858, 24);
	}

	public static string GetString427()
	{
		return CachedStrings[427] ?? Decode(427, 6882, 33);
	}

	public static string GetString428()
	{
		return CachedStrings[428] ?? Decode(428, 6915, 3);
	}

	public static string GetString429()
	{
		return CachedStrings[429] ?? Decode(429, 6918, 20);
	}

	public static string GetString430()
	{
		return CachedStrings[430] ?? Decode(430, 6938, 16);
	}

	public static string GetString431()
	{
		return CachedStrings[431] ?? Decode(431, 6954, 4);
	}

	public static string GetString432()
	{
		return CachedStrings[432] ?? Decode(432, 6958, 6);
	}

	public static string GetString433()
	{
		return CachedStrings[433] ?? Decode(433, 6964, 39);
	}

	public static string GetString434()
	{
		return CachedStrings[434] ?? Decode(434, 7003, 16);
	}

	public static string GetString435()
	{
		return CachedStrings[435] ?? Decode(435, 7019, 12);
	}

	public static string GetString436()
	{
		return CachedStrings[436] ?? Decode(436, 7031, 32);
	}

	public static string GetString437()
	{
		return CachedStrings[437] ?? Decode(437, 7063, 31);
	}

	public static string GetString438()
	{
		return CachedStrings[438] ?? Decode(438, 7094, 20);
	}

	public static string GetString439()
	{
		return CachedStrings[439] ?? Decode(439, 7114, 22);
	}

	public static string GetString440()
	{
		return CachedStrings[440] ?? Decode(440, 7136, 37);
	}

	public static string GetString441()
	{
		return CachedStrings[441] ?? Decode(441, 7173, 1);
	}

	public static string GetString442()
	{
		return CachedStrings[442] ?? Decode(442, 7174, 11);
	}

	public static string GetString443()
	{
		return CachedStrings[443] ?? Decode(443, 7185, 14);
	}

	public static string GetString444()
	{
		return CachedStrings[444] ?? Decode(444, 7199, 14);
	}

	public static string GetString445()
	{
		// A 178-byte slice ending at 7213 + 178 = 7391, the offset of entry 446.
		return CachedStrings[445] ?? Decode(445, 7213, 178);
	}

	public static string GetString446()
	{
		return CachedStrings[446] ?? Decode(446, 7391, 5);
	}

	public static string GetString447()
	{
		return CachedStrings[447] ?? Decode(447, 7396, 4);
	}

	public static string GetString448()
	{
		return CachedStrings[448] ?? Decode(448, 7400, 23);
	}

	public static string GetString449()
	{
		return CachedStrings[449] ?? Decode(449, 7423, 16);
	}

	public static string GetString450()
	{
		return CachedStrings[450] ?? Decode(450, 7439, 6);
	}

	public static string GetString451()
	{
		return CachedStrings[451] ?? Decode(451, 7445, 10);
	}

	public static string GetString452()
	{
		return CachedStrings[452] ?? Decode(452, 7455, 43);
	}

	public static string GetString453()
	{
		return CachedStrings[453] ?? Decode(453, 7498, 7);
	}

	public static string GetString454()
	{
		return CachedStrings[454] ?? Decode(454, 7505, 26);
	}

	public static string GetString455()
	{
		return CachedStrings[455] ?? Decode(455, 7531, 12);
	}

	public static string GetString456()
	{
		return CachedStrings[456] ?? Decode(456, 7543, 11);
	}

	public static string GetString457()
	{
		return CachedStrings[457] ?? Decode(457, 7554, 12);
	}

	public static string GetString458()
	{
		return CachedStrings[458] ?? Decode(458, 7566, 14);
	}

	public static string GetString459()
	{
		return CachedStrings[459] ?? Decode(459, 7580, 14);
	}

	public static string GetString460()
	{
		return CachedStrings[460] ?? Decode(460, 7594, 5);
	}

	public static string GetString461()
	{
		return CachedStrings[461] ?? Decode(461, 7599, 2);
	}

	public static string GetString462()
	{
		return CachedStrings[462] ?? Decode(462, 7601, 25);
	}

	public static string GetString463()
	{
		return CachedStrings[463] ?? Decode(463, 7626, 19);
	}

	public static string GetString464()
	{
		return CachedStrings[464] ?? Decode(464, 7645, 25);
	}

	public static string GetString465()
	{
		return CachedStrings[465] ?? Decode(465, 7670, 6);
	}

	public static string GetString466()
	{
		return CachedStrings[466] ?? Decode(466, 7676, 23);
	}

	public static string GetString467()
	{
		return CachedStrings[467] ?? Decode(467, 7699, 23);
	}

	public static string GetString468()
	{
		return CachedStrings[468] ?? Decode(468, 7722, 20);
	}

	public static string GetString469()
	{
		return CachedStrings[469] ?? Decode(469, 7742, 5);
	}

	public static string GetString470()
	{
		return CachedStrings[470] ?? Decode(470, 7747, 31);
	}

	public static string GetString471()
	{
		return CachedStrings[471] ?? Decode(471, 7778, 31);
	}

	public static string GetString472()
	{
		return CachedStrings[472] ?? Decode(472, 7809, 20);
	}

	public static string GetString473()
	{
		return CachedStrings[473] ?? Decode(473, 7829, 2);
	}

	public static string GetString474()
	{
		return CachedStrings[474] ?? Decode(474, 7831, 21);
	}

	public static string GetString475()
	{
		return CachedStrings[475] ?? Decode(475, 7852, 9);
	}

	public static string GetString476()
	{
		return CachedStrings[476] ?? Decode(476, 7861, 12);
	}

	public static string GetString477()
	{
		return CachedStrings[477] ?? Decode(477, 7873, 13);
	}

	public static string GetString478()
	{
		return CachedStrings[478] ?? Decode(478, 7886, 17);
	}

	public static string GetString479()
	{
		return CachedStrings[479] ?? Decode(479, 7903, 16);
	}

	public static string GetString480()
	{
		return CachedStrings[480] ?? Decode(480, 7919, 8);
	}

	public static string GetString481()
	{
		return CachedStrings[481] ?? Decode(481, 7927, 15);
	}

	public static string GetString482()
	{
		return CachedStrings[482] ?? Decode(482, 7942, 5);
	}

	public static string GetString483()
	{
		return CachedStrings[483] ?? Decode(483, 7947, 5);
	}

	public static string GetString484()
	{
		return CachedStrings[484] ?? Decode(484, 7952, 15);
	}

	public static string GetString485()
	{
		return CachedStrings[485] ?? Decode(485, 7967, 8);
	}

	public static string GetString486()
	{
		return CachedStrings[486] ?? Decode(486, 7975, 26);
	}

	public static string GetString487()
	{
		return CachedStrings[487] ?? Decode(487, 8001, 6);
	}

	public static string GetString488()
	{
		return CachedStrings[488] ?? Decode(488, 8007, 23);
	}

	public static string GetString489()
	{
		return CachedStrings[489] ?? Decode(489, 8030, 13);
	}

	public static string GetString490()
	{
		return CachedStrings[490] ?? Decode(490, 8043, 11);
	}

	public static string GetString491()
	{
		return CachedStrings[491] ?? Decode(491, 8054, 28);
	}

	public static string GetString492()
	{
		return CachedStrings[492] ?? Decode(492, 8082, 30);
	}

	public static string GetString493()
	{
		return CachedStrings[493] ?? Decode(493, 8112, 30);
	}

	public static string GetString494()
	{
		return CachedStrings[494] ?? Decode(494, 8142, 20);
	}

	public static string GetString495()
	{
		return CachedStrings[495] ?? Decode(495, 8162, 24);
	}

	public static string GetString496()
	{
		return CachedStrings[496] ?? Decode(496, 8186, 28);
	}

	public static string GetString497()
	{
		return CachedStrings[497] ?? Decode(497, 8214, 37);
	}

	public static string GetString498()
	{
		return CachedStrings[498] ?? Decode(498, 8251, 58);
	}

	public static string GetString499()
	{
		return CachedStrings[499] ?? Decode(499, 8309, 28);
	}

	public static string GetString500()
	{
		return CachedStrings[500] ?? Decode(500, 8337, 23);
	}

	public static string GetString501()
	{
		return CachedStrings[501] ?? Decode(501, 8360, 34);
	}

	public static string GetString502()
	{
		return CachedStrings[502] ?? Decode(502, 8394, 22);
	}

	public static string GetString503()
	{
		return CachedStrings[503] ?? Decode(503, 8416, 12);
	}

	public static string GetString504()
	{
		return CachedStrings[504] ?? Decode(504, 8428, 5);
	}

	public static string GetString505()
	{
		return CachedStrings[505] ?? Decode(505, 8433, 11);
	}

	public static string GetString506()
	{
		return CachedStrings[506] ?? Decode(506, 8444, 5);
	}

	public static string GetString507()
	{
		return CachedStrings[507] ?? Decode(507, 8449, 21);
	}

	public static string GetString508()
	{
		return CachedStrings[508] ?? Decode(508, 8470, 15);
	}

	public static string GetString509()
	{
		return CachedStrings[509] ?? Decode(509, 8485, 33);
	}

	public static string GetString510()
	{
		return CachedStrings[510] ?? Decode(510, 8518, 16);
	}

	public static string GetString511()
	{
		return CachedStrings[511] ?? Decode(511, 8534, 24);
	}

	public static string GetString512()
	{
		return CachedStrings[512] ?? Decode(512, 8558, 24);
	}

	public static string GetString513()
	{
		return CachedStrings[513] ?? Decode(513, 8582, 22);
	}

	public static string GetString514()
	{
		return CachedStrings[514] ?? Decode(514, 8604, 8);
	}

	public static string GetString515()
	{
		return CachedStrings[515] ?? Decode(515, 8612, 26);
	}

	public static string GetString516()
	{
		return CachedStrings[516] ?? Decode(516, 8638, 20);
	}

	public static string GetString517()
	{
		return CachedStrings[517] ?? Decode(517, 8658, 12);
	}

	public static string GetString518()
	{
		return CachedStrings[518] ?? Decode(518, 8670, 30);
	}

	public static string GetString519()
	{
		return CachedStrings[519] ?? Decode(519, 8700, 21);
	}

	public static string GetString520()
	{
		return CachedStrings[520] ?? Decode(520, 8721, 32);
	}

	public static string GetString521()
	{
		return CachedStrings[521] ?? Decode(521, 8753, 25);
	}

	public static string GetString522()
	{
		return CachedStrings[522] ?? Decode(522, 8778, 17);
	}

	public static string GetString523()
	{
		return CachedStrings[523] ?? Decode(523, 8795, 15);
	}

	public static string GetString524()
	{
		return CachedStrings[524] ?? Decode(524, 8810, 8);
	}

	public static string GetString525()
	{
		return CachedStrings[525] ?? Decode(525, 8818, 15);
	}

	public static string GetString526()
	{
		return CachedStrings[526] ?? Decode(526, 8833, 5);
	}

	public static string GetString527()
	{
		return CachedStrings[527] ?? Decode(527, 8838, 12);
	}

	public static string GetString528()
	{
		return CachedStrings[528] ?? Decode(528, 8850, 27);
	}

	public static string GetString529()
	{
		return CachedStrings[529] ?? Decode(529, 8877, 28);
	}

	public static string GetString530()
	{
		return CachedStrings[530] ?? Decode(530, 8905, 32);
	}

	public static string GetString531()
	{
		return CachedStrings[531] ?? Decode(531, 8937, 33);
	}

	public static string GetString532()
	{
		return CachedStrings[532] ?? Decode(532, 8970, 62);
	}

	public static string GetString533()
	{
		return CachedStrings[533] ?? Decode(533, 9032, 37);
	}

	public static string GetString534()
	{
		return CachedStrings[534] ?? Decode(534, 9069, 60);
	}

	public static string GetString535()
	{
		return CachedStrings[535] ?? Decode(535, 9129, 40);
	}

	public static string GetString536()
	{
		return CachedStrings[536] ?? Decode(536, 9169, 59);
	}

	public static string GetString537()
	{
		return CachedStrings[537] ?? Decode(537, 9228, 60);
	}

	public static string GetString538()
	{
		return CachedStrings[538] ?? Decode(538, 9288, 7);
	}

	public static string GetString539()
	{
		return CachedStrings[539] ?? Decode(539, 9295, 7);
	}

	public static string GetString540()
	{
		return CachedStrings[540] ?? Decode(540, 9302, 8);
	}

	public static string GetString541()
	{
		return CachedStrings[541] ?? Decode(541, 9310, 24);
	}

	public static string GetString542()
	{
		return CachedStrings[542] ?? Decode(542, 9334, 7);
	}

	public static string GetString543()
	{
		return CachedStrings[543] ?? Decode(543, 9341, 6);
	}

	public static string GetString544()
	{
		return CachedStrings[544] ?? Decode(544, 9347, 5);
	}

	public static string GetString545()
	{
		return CachedStrings[545] ?? Decode(545, 9352, 14);
	}

	public static string GetString546()
	{
		return CachedStrings[546] ?? Decode(546, 9366, 21);
	}

	public static string GetString547()
	{
		return CachedStrings[547] ?? Decode(547, 9387, 9);
	}

	public static string GetString548()
	{
		return CachedStrings[548] ?? Decode(548, 9396, 24);
	}

	public static string GetString549()
	{
		return CachedStrings[549] ?? Decode(549, 9420, 19);
	}

	public static string GetString550()
	{
		return CachedStrings[550] ?? Decode(550, 9439, 24);
	}

	public static string GetString551()
	{
		return CachedStrings[551] ?? Decode(551, 9463, 27);
	}

	public static string GetString552()
	{
		return CachedStrings[552] ?? Decode(552, 9490, 7);
	}

	public static string GetString553()
	{
		return CachedStrings[553] ?? Decode(553, 9497, 9);
	}

	public static string GetString554()
	{
		return CachedStrings[554] ?? Decode(554, 9506, 3);
	}

	public static string GetString555()
	{
		return CachedStrings[555] ?? Decode(555, 9509, 16);
	}

	public static string GetString556()
	{
		return CachedStrings[556] ?? Decode(556, 9525, 48);
	}

	public static string GetString557()
	{
		return CachedStrings[557] ?? Decode(557, 9573, 36);
	}

	public static string GetString558()
	{
		return CachedStrings[558] ?? Decode(558, 9609, 76);
	}

	public static string GetString559()
	{
		return CachedStrings[559] ?? Decode(559, 9685, 6);
	}

	public static string GetString560()
	{
		return CachedStrings[560] ?? Decode(560, 9691, 44);
	}

	public static string GetString561()
	{
		return CachedStrings[561] ?? Decode(561, 9735, 2);
	}

	public static string GetString562()
	{
		return CachedStrings[562] ?? Decode(562, 9737, 86);
	}

	public static string GetString563()
	{
		return CachedStrings[563] ?? Decode(563, 9823, 72);
	}

	public static string GetString564()
	{
		return CachedStrings[564] ?? Decode(564, 9895, 79);
	}

	public static string GetString565()
	{
		return CachedStrings[565] ?? Decode(565, 9974, 71);
	}

	public static string GetString566()
	{
		return CachedStrings[566] ?? Decode(566, 10045, 79);
	}

	public static string GetString567()
	{
		return CachedStrings[567] ?? Decode(567, 10124, 40);
	}

	public static string GetString568()
	{
		return CachedStrings[568] ?? Decode(568, 10164, 48);
	}

	public static string GetString569()
	{
		return CachedStrings[569] ?? Decode(569, 10212, 61);
	}

	public static string GetString570()
	{
		return CachedStrings[570] ?? Decode(570, 10273, 98);
	}

	public static string GetString571()
	{
		return CachedStrings[571] ?? Decode(571, 10371, 61);
	}

	public static string GetString572()
	{
		return CachedStrings[572] ?? Decode(572, 10432, 64);
	}

	public static string GetString573()
	{
		return CachedStrings[573] ?? Decode(573, 10496, 76);
	}

	public static string GetString574()
	{
		return CachedStrings[574] ?? Decode(574, 10572, 50);
	}

	public static string GetString575()
	{
		return CachedStrings[575] ?? Decode(575, 10622, 65);
	}

	public static string GetString576()
	{
		return CachedStrings[576] ?? Decode(576, 10687, 56);
	}

	public static string GetString577()
	{
		return CachedStrings[577] ?? Decode(577, 10743, 53);
	}

	public static string GetString578()
	{
		return CachedStrings[578] ?? Decode(578, 10796, 83);
	}

	public static string GetString579()
	{
		return CachedStrings[579] ?? Decode(579, 10879, 53);
	}

	public static string GetString580()
	{
		return CachedStrings[580] ?? Decode(580, 10932, 48);
	}

	public static string GetString581()
	{
		return CachedStrings[581] ?? Decode(581, 10980, 36);
	}

	public static string GetString582()
	{
		return CachedStrings[582] ?? Decode(582, 11016, 13);
	}

	public static string GetString583()
	{
		return CachedStrings[583] ?? Decode(583, 11029, 55);
	}

	public static string GetString584()
	{
		return CachedStrings[584] ?? Decode(584, 11084, 53);
	}

	public static string GetString585()
	{
		return CachedStrings[585] ?? Decode(585, 11137, 82);
	}

	public static string GetString586()
	{
		return CachedStrings[586] ?? Decode(586, 11219, 81);
	}

	public static string GetString587()
	{
		return CachedStrings[587] ?? Decode(587, 11300, 52);
	}

	public static string GetString588()
	{
		return CachedStrings[588] ?? Decode(588, 11352, 39);
	}

	public static string GetString589()
	{
		return CachedStrings[589] ?? Decode(589, 11391, 32);
	}

	public static string GetString590()
	{
		return CachedStrings[590] ?? Decode(590, 11423, 25);
	}

	public static string GetString591()
	{
		return CachedStrings[591] ?? Decode(591, 11448, 36);
	}

	public static string GetString592()
	{
		return CachedStrings[592] ?? Decode(592, 11484, 20);
	}

	public static string GetString593()
	{
		return CachedStrings[593] ?? Decode(593, 11504, 50);
	}

	public static string GetString594()
	{
		return CachedStrings[594] ?? Decode(594, 11554, 54);
	}

	public static string GetString595()
	{
		return CachedStrings[595] ?? Decode(595, 11608, 58);
	}

	public static string GetString596()
	{
		return CachedStrings[596] ?? Decode(596, 11666, 39);
	}

	public static string GetString597()
	{
		return CachedStrings[597] ?? Decode(597, 11705, 41);
	}

	public static string GetString598()
	{
		return CachedStrings[598] ?? Decode(598, 11746, 30);
	}

	public static string GetString599()
	{
		return CachedStrings[599] ?? Decode(599, 11776, 36);
	}

	public static string GetString600()
	{
		return CachedStrings[600] ?? Decode(600, 11812, 42);
	}

	public static string GetString601()
	{
		return CachedStrings[601] ?? Decode(601, 11854, 12);
	}

	public static string GetString602()
	{
		return CachedStrings[602] ?? Decode(602, 11866, 19);
	}

	public static string GetString603()
	{
		return CachedStrings[603] ?? Decode(603, 11885, 7);
	}

	public static string GetString604()
	{
		return CachedStrings[604] ?? Decode(604, 11892, 35);
	}

	public static string GetString605()
	{
		return CachedStrings[605] ?? Decode(605, 11927, 26);
	}

	public static string GetString606()
	{
		return CachedStrings[606] ?? Decode(606, 11953, 8);
	}

	public static string GetString607()
	{
		return CachedStrings[607] ?? Decode(607, 11961, 24);
	}

	public static string GetString608()
	{
		return CachedStrings[608] ?? Decode(608, 11985, 5);
	}

	public static string GetString609()
	{
		return CachedStrings[609] ?? Decode(609, 11990, 24);
	}

	public static string GetString610()
	{
		return CachedStrings[610] ?? Decode(610, 12014, 40);
	}

	public static string GetString611()
	{
		// This is the last slice. 12054 + 7 = 12061 equals the length of EncryptedBytes, so the
		// packed slices cover the whole array with no gap or overlap at the end. Anything added
		// after this must also grow the array.
		return CachedStrings[611] ?? Decode(611, 12054, 7);
	}

	/// <summary>
	/// The runtime runs this once per application domain, before the first access to any static
	/// member. Every accessor and Decode therefore see the cache allocated and the bytes already
	/// unscrambled.
	/// </summary>
	static StringTable()
	{
		// 612 slots match accessors 0 through 611. A new array starts with every slot null, so
		// every entry begins as "not decoded yet".
		CachedStrings = new string[612];
		// The declared length must equal the number of initializer values, or the compiler rejects
		// the array. It also has to equal the end of the last slice, 12061, for entry 611 to stay
		// in range.
		EncryptedBytes = new byte[12061]
		{
			231, 202, 198, 192, 200, 202, 223, 217, 140, 201,
			211, 206, 200, 247, 197, 198, 209, 218, 223, 220,
			240, 222, 209, 216, 215, 221, 222, 221, 192, 222,
			194, 209, 235, 255, 233, 225, 227, 238, 239, 165,
			189, 185, 222, 253, 218, 219, 173, 173, 198, 255,
			179, 177, 161, 165, 192, 179, 206, 247, 187, 184,
			188, 190, 188, 170, 215, 183, 180, 149, 202, 198,
			153, 131, 137, 141, 143, 150, 136, 143, 139, 150,
			142, 164, 145, 157, 151, 145, 143, 137, 147, 159,
			156, 174, 159, 147, 156, 130, 149, 191, 177, 185,
			171, 172, 188, 184, 176, 162, 173, 180, 168, 174,
			188, 179, 191, 181, 188, 182, 172, 189, 176, 178,
			177, 184, 143, 165, 175, 167, 177, 183, 70, 68,
			75, 66, 113, 89, 73, 95, 81, 74, 79, 79,
			82, 84, 81, 86, 95, 73, 103, 87, 95, 82,
			89, 72, 65, 86, 66, 110, 82, 88, 89, 84,
			99, 101, 111, 121, 111, 80, 122, 104, 112, 112,
			105, 110, 104, 104, 119, 90, 125, 107, 121, 118,
			109, 64, 100, 44, 112, 127, 127, 114, 125, 100,
			121, 113, 4, 24, 5, 12, 26, 14, 13, 14,
			22, 10, 22, 4, 7, 18, 16, 10, 37, 14,
			8, 29, 31, 11, 25, 25, 23, 17, 5, 22,
			27, 19, 26, 6, 21, 34, 56, 33, 33, 34,
			41, 38, 43, 55, 31, 34, 41, 35, 33, 53,
			59, 50, 42, 48, 48, 56, 3, 62, 61, 55,
			53, 53, 51, 33, 61, 54, 207, 244, 203, 198,
			219, 193, 216, 209, 141, 208, 217, 210, 137, 196,
			200, 196, 201, 200, 151, 215, 219, 203, 147, 216,
			198, 219, 128, 158, 215, 211, 208, 199, 239, 248,
			251, 166, 253, 246, 255, 162, 225, 239, 225, 242,
			245, 168, 234, 224, 238, 247, 247, 182, 237, 230,
			239, 178, 241, 255, 241, 226, 229, 184, 250, 240,
			158, 196, 199, 136, 138, 139, 158, 136, 145, 144,
			218, 206, 131, 147, 135, 202, 151, 154, 155, 145,
			151, 145, 153, 208, 155, 151, 223, 135, 151, 133,
			219, 153, 163, 169, 231, 173, 172, 186, 191, 226,
			175, 162, 163, 169, 175, 169, 161, 232, 179, 191,
			139, 150, 152, 139, 139, 156, 128, 150, 140, 156,
			191, 180, 166, 186, 89, 68, 78, 93, 114, 108,
			94, 84, 82, 87, 79, 70, 84, 70, 84, 77,
			67, 118, 89, 90, 86, 86, 82, 88, 117, 70,
			89, 85, 25, 71, 70, 90, 105, 36, 108, 108,
			120, 102, 111, 104, 47, 119, 114, 100, 99, 40,
			105, 106, 126, 126, 116, 25, 49, 111, 110, 114,
			113, 60, 115, 97, 99, 126, 122, 115, 5, 53,
			52, 26, 68, 39, 13, 31, 6, 20, 1, 19,
			3, 59, 23, 79, 64, 39, 11, 83, 86, 81,
			87, 84, 86, 45, 44, 2, 92, 26, 27, 17,
			47, 39, 104, 39, 47, 34, 41, 17, 49, 105,
			122, 29, 53, 109, 108, 107, 113, 114, 124, 17,
			31, 13, 24, 10, 19, 1, 21, 13, 18, 18,
			7, 22, 248, 226, 248, 253, 231, 224, 226, 241,
			241, 218, 211, 213, 195, 202, 248, 231, 243, 244,
			235, 234, 199, 204, 200, 216, 223, 254, 209, 223,
			195, 209, 213, 214, 254, 254, 250, 236, 252, 220,
			245, 254, 246, 230, 237, 209, 244, 232, 224, 240,
			249, 239, 214, 248, 243, 250, 188, 240, 253, 247,
			245, 253, 182, 249, 245, 248, 143, 163, 137, 155,
			138, 152, 141, 159, 135, 147, 146, 142, 133, 130,
			151, 150, 149, 137, 131, 201, 131, 223, 212, 134,
			195, 142, 208, 146, 153, 133, 145, 134, 227, 136,
			167, 187, 171, 188, 246, 237, 185, 243, 189, 137,
			135, 149, 128, 146, 155, 137, 157, 133, 154, 154,
			143, 158, 128, 154, 128, 133, 159, 152, 154, 137,
			121, 82, 91, 93, 75, 66, 112, 110, 71, 77,
			84, 83, 71, 75, 116, 87, 85, 88, 93, 74,
			77, 80, 78, 97, 2, 99, 66, 94, 85, 82,
			71, 70, 101, 121, 70, 104, 99, 106, 95, 121,
			112, 106, 110, 102, 41, 119, 118, 106, 121, 52,
			117, 124, 115, 118, 114, 123, 125, 94, 117, 124,
			66, 120, 96, 116, 6, 81, 52, 26, 69, 79,
			33, 47, 49, 44, 38, 53, 49, 38, 54, 32,
			38, 54, 17, 26, 12, 16, 15, 18, 20, 7,
			44, 38, 31, 25, 16, 26, 61, 56, 104, 7,
			26, 19, 15, 56, 48, 49, 37, 47, 50, 17,
			33, 55, 41, 50, 55, 55, 14, 45, 51, 57,
			39, 48, 36, 31, 55, 58, 49, 7, 207, 199,
			205, 200, 221, 202, 229, 201, 225, 214, 210, 211,
			195, 201, 208, 231, 207, 210, 212, 221, 240, 202,
			209, 223, 215, 193, 229, 243, 228, 224, 221, 219,
			238, 228, 255, 250, 179, 175, 222, 232, 238, 230,
			225, 242, 227, 186, 164, 199, 239, 242, 244, 253,
			163, 177, 172, 179, 162, 189, 160, 191, 166, 251,
			253, 251, 159, 147, 133, 134, 128, 128, 162, 175,
			171, 173, 161, 179, 191, 166, 135, 145, 147, 141,
			157, 172, 142, 155, 157, 137, 151, 172, 190, 158,
			130, 158, 146, 156, 169, 170, 188, 160, 161, 161,
			143, 161, 167, 162, 178, 158, 137, 178, 176, 181,
			175, 175, 171, 157, 187, 189, 169, 186, 129, 135,
			130, 152, 152, 144, 157, 133, 10, 106, 76, 77,
			92, 74, 95, 94, 106, 76, 77, 68, 109, 78,
			80, 5, 121, 84, 92, 92, 110, 94, 85, 79,
			91, 93, 87, 17, 117, 88, 80, 80, 88, 110,
			110, 123, 107, 124, 100, 45, 67, 111, 108, 69,
			67, 81, 77, 70, 95, 88, 87, 76, 80, 75,
			88, 120, 100, 122, 115, 116, 54, 84, 123, 96,
			4, 31, 88, 44, 28, 29, 3, 31, 39, 17,
			18, 14, 20, 56, 48, 0, 2, 15, 40, 24,
			23, 13, 21, 19, 21, 83, 51, 30, 18, 18,
			84, 58, 63, 63, 56, 60, 58, 11, 37, 62,
			33, 44, 54, 36, 52, 34, 32, 101, 30, 62,
			46, 48, 61, 58, 47, 8, 34, 55, 49, 37,
			51, 8, 21, 35, 203, 194, 196, 200, 204, 195,
			201, 233, 231, 245, 233, 226, 227, 248, 223, 149,
			199, 228, 236, 224, 238, 250, 231, 198, 130, 137,
			244, 131, 203, 234, 148, 225, 243, 251, 237, 220,
			224, 228, 226, 226, 245, 237, 219, 250, 182, 189,
			192, 183, 231, 198, 184, 202, 251, 237, 245, 252,
			254, 200, 235, 161, 172, 211, 166, 232, 183, 203,
			171, 134, 131, 130, 137, 131, 150, 173, 181, 172,
			164, 162, 182, 190, 129, 203, 194, 189, 204, 130,
			161, 221, 166, 146, 130, 150, 147, 131, 212, 208,
			145, 176, 248, 243, 138, 253, 177, 144, 226, 138,
			164, 164, 168, 179, 173, 163, 163, 128, 163, 233,
			228, 155, 238, 160, 143, 243, 132, 180, 187, 167,
			177, 167, 75, 95, 93, 91, 75, 15, 111, 118,
			89, 19, 26, 101, 20, 90, 121, 5, 114, 78,
			85, 80, 90, 86, 72, 68, 18, 22, 107, 74,
			6, 13, 112, 7, 119, 86, 40, 74, 65, 61,
			44, 125, 114, 110, 91, 122, 54, 61, 64, 55,
			103, 70, 56, 90, 107, 109, 110, 120, 124, 103,
			64, 126, 101, 126, 96, 124, 5, 5, 72, 76,
			53, 20, 92, 87, 38, 81, 29, 60, 70, 51,
			5, 23, 29, 30, 12, 41, 17, 12, 21, 9,
			27, 28, 30, 81, 83, 44, 15, 69, 112, 15,
			122, 52, 19, 111, 28, 34, 49, 42, 52, 40,
			41, 41, 23, 49, 59, 47, 61, 48, 48, 59,
			57, 37, 5, 58, 62, 53, 57, 32, 7, 61,
			223, 223, 220, 204, 220, 237, 192, 196, 204, 199,
			243, 196, 200, 212, 203, 215, 239, 200, 209, 215,
			217, 159, 209, 220, 220, 198, 209, 221, 218, 206,
			148, 214, 229, 229, 238, 224, 233, 250, 254, 232,
			230, 163, 201, 209, 214, 213, 203, 199, 214, 222,
			213, 163, 190, 210, 253, 243, 231, 242, 252, 253,
			239, 183, 247, 250, 132, 141, 129, 142, 155, 157,
			137, 137, 194, 170, 176, 193, 143, 148, 196, 140,
			148, 141, 153, 149, 151, 155, 210, 221, 166, 129,
			137, 152, 152, 144, 212, 152, 142, 133, 155, 231,
			224, 225, 156, 172, 171, 177, 169, 175, 161, 231,
			182, 160, 169, 175, 183, 171, 187, 187, 252, 187,
			160, 188, 189, 241, 134, 182, 189, 167, 67, 69,
			79, 9, 109, 64, 72, 72, 2, 106, 78, 81,
			83, 83, 98, 68, 83, 87, 93, 93, 30, 75,
			83, 29, 64, 86, 67, 69, 89, 69, 93, 91,
			109, 43, 120, 104, 103, 125, 101, 99, 101, 57,
			32, 71, 103, 110, 104, 96, 126, 59, 108, 118,
			62, 109, 121, 110, 102, 124, 98, 116, 54, 103,
			117, 124, 24, 2, 6, 14, 64, 57, 41, 33,
			55, 59, 64, 38, 7, 19, 1, 18, 27, 2,
			21, 61, 48, 44, 70, 93, 36, 54, 60, 36,
			46, 87, 51, 20, 62, 46, 63, 40, 55, 111,
			42, 34, 55, 45, 36, 97, 39, 51, 100, 62,
			106, 38, 120, 113, 55, 49, 47, 41, 51, 61,
			51, 52, 108, 119, 47, 100, 215, 130, 237, 209,
			203, 204, 217, 217, 199, 131, 193, 195, 201, 213,
			208, 192, 222, 155, 218, 220, 221, 222, 201, 206,
			215, 147, 222, 222, 194, 151, 205, 208, 254, 171,
			225, 231, 231, 251, 229, 236, 238, 234, 250, 228,
			226, 167, 172, 241, 232, 242, 255, 254, 251, 237,
			249, 249, 178, 231, 255, 254, 182, 242, 245, 231,
			134, 146, 193, 199, 160, 128, 152, 133, 139, 141,
			135, 193, 146, 136, 196, 129, 149, 213, 177, 151,
			136, 158, 144, 148, 150, 211, 185, 161, 214, 150,
			144, 145, 184, 174, 187, 186, 238, 169, 163, 191,
			175, 162, 180, 225, 238, 178, 183, 160, 250, 163,
			160, 161, 240, 167, 164, 165, 252, 171, 168, 169,
			248, 175, 172, 173, 10, 68, 90, 9, 66, 74,
			77, 91, 71, 3, 69, 76, 86, 83, 93, 5,
			92, 84, 74, 25, 95, 74, 72, 82, 31, 87,
			89, 66, 85, 88, 66, 80, 120, 114, 33, 39,
			71, 97, 122, 108, 110, 106, 100, 33, 78, 104,
			105, 96, 81, 114, 108, 57, 125, 112, 120, 120,
			50, 117, 127, 99, 123, 118, 96, 53, 66, 30,
			27, 12, 78, 55, 52, 53, 79, 59, 56, 76,
			62, 63, 60, 69, 21, 9, 88, 33, 38, 39,
			36, 37, 42, 43, 40, 93, 86, 18, 90, 18,
			100, 107, 121, 123, 125, 98, 120, 120, 111, 117,
			119, 121, 102, 40, 54, 101, 107, 105, 107, 109,
			107, 105, 107, 101, 123, 125, 4, 57, 51, 37,
			49, 117, 195, 216, 136, 200, 142, 193, 201, 218,
			199, 209, 128, 247, 195, 203, 209, 221, 154, 247,
			215, 222, 215, 220, 156, 243, 221, 215, 213, 145,
			192, 210, 198, 198, 227, 228, 230, 169, 239, 249,
			237, 228, 238, 226, 226, 237, 227, 169, 223, 254,
			170, 161, 225, 224, 231, 230, 177, 208, 223, 190,
			244, 245, 182, 223, 220, 175, 135, 134, 210, 154,
			157, 193, 138, 139, 132, 158, 189, 193, 157, 214,
			153, 190, 129, 203, 194, 128, 135, 134, 133, 208,
			191, 190, 221, 149, 146, 215, 188, 189, 240, 166,
			165, 243, 189, 188, 226, 171, 164, 165, 189, 156,
			230, 156, 228, 232, 247, 246, 248, 162, 239, 162,
			252, 240, 255, 254, 240, 170, 228, 170, 244, 136,
			110, 110, 106, 124, 105, 15, 96, 98, 101, 3,
			116, 115, 115, 105, 103, 100, 110, 126, 124, 109,
			76, 74, 82, 94, 83, 71, 85, 85, 22, 91,
			93, 91, 111, 120, 40, 107, 107, 108, 109, 120,
			113, 102, 32, 108, 103, 127, 36, 114, 123, 104,
			56, 107, 123, 126, 127, 117, 119, 119, 26, 77,
			77, 63, 72, 113, 65, 66, 52, 52, 50, 52,
			48, 9, 73, 63, 61, 58, 59, 49, 5, 9,
			15, 30, 43, 28, 10, 69, 92, 21, 6, 7,
			0, 2, 76, 88, 91, 2, 61, 60, 102, 59,
			33, 42, 32, 47, 48, 44, 37, 51, 53, 42,
			37, 107, 52, 55, 119, 47, 59, 51, 41, 37,
			125, 48, 56, 52, 53, 60, 33, 37, 206, 202,
			220, 204, 200, 201, 200, 152, 144, 144, 146, 199,
			151, 196, 147, 196, 137, 221, 141, 137, 137, 142,
			136, 219, 131, 128, 136, 134, 133, 209, 208, 128,
			236, 237, 234, 236, 186, 187, 237, 239, 230, 187,
			179, 184, 228, 229, 181, 225, 255, 174, 174, 170,
			251, 173, 175, 174, 166, 170, 242, 161, 245, 161,
			164, 164, 137, 137, 142, 220, 143, 220, 219, 137,
			212, 133, 217, 135, 132, 222, 133, 128, 204, 205,
			192, 203, 157, 153, 152, 152, 151, 144, 147, 200,
			151, 193, 146, 193, 253, 250, 251, 254, 255, 251,
			254, 175, 167, 250, 241, 162, 247, 245, 160, 245,
			236, 191, 185, 189, 187, 185, 236, 190, 182, 227,
			228, 229, 229, 229, 181, 180, 72, 24, 26, 31,
			118, 30, 29, 3, 19, 111, 79, 70, 79, 68,
			4, 75, 85, 95, 93, 25, 88, 80, 78, 29,
			126, 2, 16, 80, 88, 83, 20, 109, 59, 43,
			106, 112, 46, 103, 120, 121, 114, 112, 58, 46,
			41, 112, 115, 114, 52, 105, 119, 124, 114, 125,
			110, 114, 119, 97, 99, 124, 119, 57, 122, 121,
			58, 10, 11, 2, 15, 8, 9, 36, 6, 54,
			46, 42, 40, 40, 51, 43, 37, 43, 57, 58,
			53, 62, 59, 56, 54, 22, 6, 20, 26, 24,
			4, 16, 56, 2, 44, 28, 0, 4, 2, 2,
			21, 13, 31, 23, 3, 9, 0, 10, 8, 13,
			61, 43, 45, 54, 51, 51, 99, 97, 99, 101,
			99, 97, 99, 109, 147, 154, 152, 152, 159, 158,
			158, 156, 145, 146, 148, 144, 147, 150, 146, 148,
			141, 138, 128, 136, 135, 141, 140, 143, 131, 129,
			130, 131, 133, 133, 128, 135, 191, 185, 190, 187,
			185, 189, 180, 191, 187, 176, 176, 178, 183, 180,
			182, 182, 169, 168, 172, 170, 171, 172, 170, 174,
			165, 160, 168, 162, 175, 163, 164, 161, 219, 223,
			218, 221, 221, 219, 216, 217, 215, 215, 214, 213,
			209, 211, 220, 209, 195, 206, 200, 165, 162, 163,
			222, 161, 208, 215, 172, 213, 150, 171, 148, 248,
			150, 185, 148, 167, 238, 140, 131, 255, 226, 179,
			176, 172, 230, 132, 171, 168, 183, 190, 182, 173,
			254, 156, 169, 175, 160, 182, 190, 165, 134, 184,
			167, 188, 94, 66, 71, 71, 14, 10, 12, 101,
			87, 78, 73, 69, 79, 83, 93, 5, 31, 27,
			113, 93, 91, 81, 72, 84, 84, 74, 16, 97,
			89, 68, 93, 65, 99, 100, 102, 90, 122, 110,
			120, 104, 34, 80, 101, 115, 111, 102, 104, 37,
			78, 122, 106, 126, 123, 107, 60, 56, 50, 71,
			113, 99, 113, 114, 96, 69, 5, 24, 1, 29,
			7, 0, 2, 77, 71, 67, 52, 4, 11, 23,
			1, 23, 27, 15, 13, 11, 27, 95, 63, 93,
			38, 10, 0, 20, 51, 5, 6, 26, 56, 107,
			39, 42, 45, 58, 62, 63, 39, 39, 96, 37,
			51, 53, 45, 43, 61, 123, 29, 33, 59, 60,
			41, 41, 55, 127, 112, 52, 56, 54, 54, 57,
			207, 139, 236, 204, 204, 218, 203, 141, 207, 204,
			196, 196, 134, 198, 202, 193, 154, 207, 202, 192,
			158, 222, 219, 220, 219, 221, 144, 197, 217, 151,
			199, 208, 239, 171, 229, 230, 252, 234, 172, 228,
			236, 229, 239, 175, 214, 232, 246, 241, 233, 187,
			246, 246, 234, 191, 245, 243, 251, 231, 249, 240,
			250, 254, 238, 240, 142, 197, 184, 187, 161, 173,
			160, 168, 175, 217, 192, 162, 137, 146, 136, 129,
			218, 149, 151, 141, 222, 140, 136, 156, 128, 135,
			208, 133, 158, 146, 212, 152, 142, 133, 155, 233,
			157, 170, 190, 187, 171, 160, 165, 239, 150, 149,
			139, 135, 150, 158, 149, 227, 254, 137, 153, 145,
			135, 139, 240, 150, 183, 163, 177, 162, 75, 82,
			8, 74, 79, 65, 12, 67, 77, 87, 0, 67,
			67, 7, 66, 74, 79, 85, 92, 25, 95, 89,
			72, 88, 64, 19, 1, 1, 22, 68, 81, 86,
			101, 101, 108, 122, 46, 122, 127, 100, 108, 100,
			32, 108, 66, 73, 87, 37, 123, 117, 124, 57,
			112, 112, 60, 112, 115, 125, 101, 112, 122, 123,
			109, 53, 9, 4, 6, 15, 7, 8, 25, 31,
			7, 7, 64, 40, 54, 71, 37, 1, 30, 9,
			29, 10, 13, 95, 15, 24, 6, 93, 80, 58,
			19, 18, 4, 85, 57, 46, 41, 59, 45, 39,
			37, 35, 37, 109, 110, 111, 18, 47, 33, 55,
			63, 123, 49, 42, 126, 62, 124, 51, 55, 36,
			53, 35, 118, 1, 49, 57, 223, 211, 136, 223,
			203, 221, 223, 196, 205, 205, 128, 192, 208, 198,
			205, 201, 219, 217, 212, 220, 144, 219, 217, 203,
			219, 208, 213, 194, 139, 204, 132, 200, 170, 251,
			233, 251, 239, 226, 255, 176, 249, 178, 253, 210,
			195, 213, 205, 196, 214, 187, 191, 226, 174, 226,
			187, 189, 252, 242, 253, 244, 171, 176, 239, 164,
			151, 204, 200, 157, 139, 130, 156, 208, 153, 209,
			157, 193, 142, 146, 137, 216, 129, 200, 133, 217,
			157, 144, 206, 192, 137, 199, 141, 209, 149, 130,
			134, 200, 177, 254, 181, 233, 189, 187, 173, 185,
			167, 254, 187, 247, 187, 231, 179, 132, 179, 191,
			229, 162, 233, 162, 252, 170, 155, 186, 180, 236,
			173, 239, 169, 245, 73, 106, 65, 77, 19, 84,
			21, 80, 2, 64, 105, 72, 66, 26, 95, 20,
			10, 70, 125, 84, 78, 75, 69, 29, 29, 82,
			83, 82, 83, 68, 71, 90, 120, 98, 109, 122,
			46, 69, 95, 66, 76, 45, 97, 98, 101, 98,
			119, 118, 117, 105, 113, 124, 109, 82, 117, 110,
			97, 122, 126, 118, 54, 118, 119, 118, 15, 24,
			27, 6, 28, 6, 9, 30, 57, 62, 1, 8,
			2, 20, 1, 23, 12, 18, 27, 28, 13, 11,
			5, 13, 23, 67, 64, 65, 70, 71, 68, 70,
			15, 102, 120, 121, 126, 127, 97, 124, 114, 115,
			112, 108, 126, 119, 116, 117, 119, 107, 104, 107,
			104, 29, 30, 106, 100, 102, 98, 104, 103, 52,
			60, 52, 216, 202, 203, 221, 203, 221, 197, 222,
			214, 202, 195, 210, 150, 151, 148, 149, 138, 139,
			138, 138, 147, 143, 140, 141, 130, 158, 129, 129,
			134, 135, 153, 141, 186, 187, 184, 164, 190, 191,
			190, 187, 192, 193, 183, 183, 179, 181, 189, 180,
			170, 171, 168, 169, 174, 175, 175, 173, 191, 163,
			160, 161, 166, 186, 165, 165, 218, 219, 197, 209,
			222, 223, 220, 192, 210, 211, 210, 215, 164, 165,
			211, 211, 207, 201, 193, 200, 206, 207, 204, 205,
			194, 195, 200, 176, 219, 199, 196, 197, 250, 230,
			249, 249, 254, 255, 225, 245, 242, 243, 240, 236,
			246, 247, 246, 243, 152, 153, 239, 239, 235, 237,
			229, 236, 226, 227, 224, 225, 230, 231, 229, 228,
			7, 27, 24, 25, 30, 2, 29, 29, 18, 19,
			13, 25, 22, 23, 20, 8, 10, 11, 10, 15,
			124, 125, 11, 11, 7, 1, 9, 0, 66, 82,
			89, 69, 111, 121, 105, 125, 123, 125, 105, 61,
			50, 51, 48, 49, 54, 63, 54, 40, 42, 43,
			40, 41, 51, 46, 44, 45, 34, 62, 40, 33,
			38, 39, 57, 37, 90, 89, 94, 43, 44, 88,
			90, 88, 80, 90, 81, 81, 86, 87, 84, 85,
			74, 74, 72, 84, 78, 79, 76, 77, 95, 66,
			64, 65, 70, 90, 76, 69, 122, 123, 101, 121,
			126, 125, 122, 15, 0, 116, 118, 116, 116, 126,
			117, 45, 47, 54, 49, 61, 55, 43, 37, 109,
			98, 99, 96, 97, 102, 110, 99, 120, 154, 155,
			152, 153, 131, 158, 156, 157, 146, 142, 152, 145,
			150, 151, 137, 149, 138, 137, 142, 251, 252, 136,
			138, 136, 128, 138, 129, 129, 134, 135, 132, 133,
			186, 178, 187, 164, 190, 191, 188, 189, 175, 178,
			176, 177, 182, 170, 188, 181, 170, 171, 181, 169,
			174, 173, 170, 223, 208, 164, 166, 164, 164, 174,
			165, 246, 133, 217, 216, 217, 222, 223, 220, 221,
			218, 161, 205, 209, 214, 215, 212, 200, 203, 203,
			200, 201, 211, 199, 204, 205, 194, 222, 192, 193,
			196, 193, 182, 183, 253, 253, 253, 251, 247, 254,
			252, 253, 242, 243, 240, 241, 254, 132, 233, 245,
			234, 235, 232, 244, 239, 239, 236, 237, 255, 235,
			224, 225, 230, 250, 228, 229, 24, 29, 106, 107,
			25, 25, 25, 31, 27, 18, 16, 17, 22, 23,
			20, 21, 12, 127, 21, 9, 14, 15, 12, 16,
			3, 3, 0, 1, 27, 15, 4, 5, 58, 38,
			56, 57, 60, 57, 78, 79, 53, 53, 53, 51,
			63, 54, 52, 53, 42, 43, 40, 41, 41, 92,
			49, 45, 34, 35, 32, 60, 39, 39, 36, 37,
			71, 83, 88, 89, 94, 66, 92, 93, 80, 85,
			34, 35, 81, 81, 81, 87, 67, 74, 72, 73,
			78, 79, 76, 77, 69, 65, 93, 65, 70, 71,
			68, 88, 123, 123, 120, 121, 99, 119, 124, 125,
			114, 110, 112, 113, 116, 113, 6, 7, 109, 109,
			109, 107, 103, 110, 63, 40, 32, 33, 53, 63,
			34, 7, 59, 38, 195, 223, 193, 198, 192, 219,
			205, 223, 197, 198, 212, 241, 201, 212, 205, 209,
			211, 212, 214, 201, 209, 204, 213, 201, 219, 220,
			222, 226, 194, 214, 192, 208, 227, 226, 236, 254,
			231, 225, 232, 226, 245, 215, 225, 243, 225, 226,
			240, 196, 243, 255, 239, 240, 240, 251, 243, 234,
			198, 242, 226, 246, 243, 227, 221, 252, 142, 136,
			135, 159, 139, 157, 184, 140, 144, 132, 133, 149,
			167, 142, 128, 134, 149, 141, 157, 139, 170, 158,
			142, 154, 151, 135, 185, 152, 146, 218, 217, 197,
			250, 251, 248, 228, 255, 255, 252, 253, 239, 251,
			240, 241, 246, 234, 244, 245, 232, 237, 154, 155,
			233, 233, 233, 239, 235, 226, 166, 176, 186, 162,
			177, 233, 68, 94, 68, 69, 16, 119, 30, 107,
			67, 74, 76, 68, 66, 7, 80, 74, 26, 87,
			87, 88, 90, 31, 76, 88, 64, 64, 89, 66,
			66, 82, 80, 21, 110, 106, 124, 104, 52, 47,
			74, 108, 107, 111, 101, 101, 38, 115, 107, 37,
			127, 117, 107, 108, 108, 122, 60, 126, 125, 125,
			100, 99, 121, 123, 120, 112, 24, 75, 1, 13,
			11, 1, 24, 4, 22, 26, 90, 65, 5, 19,
			22, 9, 51, 31, 27, 13, 12, 19, 48, 9,
			1, 24, 19, 5, 4, 27, 56, 1, 58, 32,
			41, 42, 45, 6, 40, 44, 33, 32, 12, 53,
			54, 44, 20, 36, 51, 41, 49, 55, 57, 28,
			51, 57, 55, 115, 52, 52, 53, 56, 48, 48,
			206, 139, 219, 220, 205, 204, 201, 222, 209, 197,
			213, 205, 202, 222, 138, 236, 212, 205, 217, 213,
			215, 219, 156, 237, 211, 218, 194, 216, 216, 208,
			247, 218, 238, 238, 178, 169, 208, 211, 232, 246,
			186, 254, 164, 223, 218, 227, 255, 182, 231, 182,
			196, 253, 229, 173, 225, 176, 206, 247, 235, 162,
			235, 179, 164, 165, 218, 219, 216, 217, 222, 223,
			221, 220, 211, 210, 209, 208, 215, 214, 214, 215,
			200, 201, 202, 203, 204, 205, 207, 206, 193, 192,
			195, 194, 197, 196, 192, 193, 254, 255, 252, 253,
			250, 251, 249, 248, 247, 246, 245, 244, 243, 242,
			242, 243, 236, 237, 238, 239, 232, 233, 235, 234,
			229, 228, 231, 230, 225, 224, 236, 237, 18, 19,
			16, 17, 22, 23, 21, 20, 27, 26, 25, 24,
			31, 30, 21, 23, 9, 15, 13, 15, 9, 7,
			28, 117, 102, 103, 96, 30, 7, 25, 5, 56,
			0, 67, 103, 122, 122, 53, 44, 0, 8, 64,
			111, 111, 114, 98, 106, 113, 55, 87, 125, 119,
			121, 107, 116, 39, 50, 80, 127, 127, 98, 114,
			122, 97, 71, 63, 17, 25, 11, 85, 76, 12,
			18, 19, 12, 8, 5, 6, 16, 12, 21, 21,
			87, 17, 31, 15, 87, 23, 1, 28, 30, 52,
			24, 20, 6, 12, 58, 63, 0, 40, 62, 9,
			62, 44, 47, 38, 51, 97, 37, 38, 40, 41,
			63, 63, 120, 46, 55, 43, 52, 125, 55, 62,
			32, 37, 47, 119, 48, 52, 222, 202, 237, 231,
			237, 253, 245, 253, 246, 142, 230, 243, 231, 234,
			225, 133, 151, 155, 251, 209, 203, 209, 215, 157,
			221, 213, 214, 194, 211, 195, 137, 206, 186, 246,
			168, 229, 235, 225, 177, 246, 179, 254, 160, 226,
			233, 242, 234, 241, 255, 233, 165, 226, 172, 226,
			188, 243, 253, 253, 243, 244, 171, 236, 167, 232,
			169, 132, 134, 157, 139, 129, 152, 192, 174, 134,
			142, 134, 146, 143, 222, 173, 174, 175, 168, 217,
			140, 154, 143, 141, 157, 157, 131, 148, 214, 159,
			145, 148, 174, 174, 186, 233, 160, 160, 184, 237,
			164, 172, 181, 175, 162, 233, 140, 145, 142, 139,
			248, 170, 170, 190, 168, 168, 161, 243, 188, 184,
			184, 178, 244, 184, 67, 88, 91, 64, 64, 72,
			2, 121, 80, 66, 78, 82, 64, 66, 86, 8,
			127, 85, 91, 86, 90, 86, 82, 90, 81, 91,
			69, 95, 93, 82, 80, 124, 100, 125, 105, 101,
			103, 107, 44, 110, 106, 118, 110, 106, 38, 116,
			109, 127, 127, 53, 91, 113, 107, 113, 119, 61,
			102, 97, 101, 127, 117, 118, 96, 112, 14, 69,
			4, 12, 0, 82, 76, 69, 17, 11, 15, 22,
			15, 9, 3, 69, 28, 18, 10, 10, 10, 95,
			85, 37, 70, 73, 80, 81, 10, 75, 17, 24,
			58, 63, 49, 119, 126, 55, 14, 97, 98, 32,
			53, 51, 42, 103, 105, 46, 122, 118, 43, 121,
			115, 50, 124, 111, 98, 115, 125, 9, 118, 122,
			28, 117, 136, 232, 199, 199, 218, 202, 194, 217,
			143, 247, 217, 209, 195, 157, 132, 135, 154, 150,
			240, 153, 156, 254, 223, 222, 215, 195, 196, 139,
			150, 154, 153, 209, 235, 255, 233, 164, 236, 230,
			226, 236, 240, 250, 160, 193, 186, 229, 237, 235,
			251, 233, 225, 167, 190, 165, 188, 201, 222, 197,
			176, 244, 228, 229, 251, 231, 202, 203, 192, 217,
			150, 195, 204, 158, 150, 130, 148, 132, 219, 216,
			151, 145, 155, 143, 157, 195, 222, 138, 146, 152,
			138, 131, 149, 146, 130, 146, 144, 213, 185, 191,
			169, 189, 171, 239, 162, 184, 174, 175, 252, 180,
			168, 166, 178, 164, 179, 183, 185, 187, 178, 186,
			226, 144, 187, 160, 163, 184, 184, 176, 244, 129,
			102, 125, 18, 9, 14, 7, 91, 76, 76, 87,
			69, 69, 6, 23, 92, 12, 22, 27, 72, 75,
			91, 76, 89, 83, 70, 9, 16, 89, 93, 25,
			87, 65, 120, 103, 38, 96, 106, 103, 103, 35,
			97, 119, 114, 109, 40, 107, 112, 118, 113, 115,
			115, 55, 125, 107, 110, 113, 60, 127, 100, 97,
			125, 127, 127, 59, 11, 8, 11, 71, 7, 11,
			4, 6, 76, 2, 3, 2, 72, 11, 16, 21,
			17, 31, 72, 24, 71, 26, 74, 68, 23, 94,
			71, 65, 69, 79, 89, 65, 120, 42, 122, 100,
			47, 123, 121, 117, 111, 119, 120, 34, 119, 113,
			113, 115, 111, 110, 108, 104, 109, 24, 57, 51,
			55, 33, 49, 37, 51, 51, 116, 54, 197, 197,
			220, 219, 193, 195, 192, 200, 208, 131, 201, 197,
			195, 201, 208, 204, 206, 194, 130, 153, 248, 222,
			213, 209, 215, 215, 144, 197, 217, 151, 211, 208,
			228, 238, 250, 232, 250, 234, 172, 238, 237, 237,
			244, 243, 233, 235, 232, 224, 232, 187, 241, 253,
			251, 241, 232, 244, 230, 234, 170, 177, 159, 255,
			241, 237, 202, 135, 141, 135, 137, 155, 132, 223,
			208, 215, 206, 209, 200, 215, 202, 215, 207, 202,
			181, 150, 144, 144, 210, 175, 135, 157, 132, 152,
			155, 146, 181, 153, 184, 174, 169, 173, 183, 239,
			174, 191, 173, 180, 179, 168, 168, 160, 170, 164,
			183, 190, 182, 188, 170, 168, 179, 175, 185, 154,
			190, 165, 179, 165, 178, 180, 73, 78, 119, 65,
			90, 91, 92, 3, 125, 87, 67, 81, 121, 79,
			80, 81, 74, 72, 22, 102, 74, 92, 76, 98,
			95, 92, 84, 83, 67, 68, 26, 106, 126, 104,
			120, 86, 121, 124, 34, 82, 118, 96, 112, 94,
			113, 116, 119, 43, 69, 111, 123, 105, 65, 116,
			114, 101, 60, 76, 101, 117, 102, 72, 118, 116,
			9, 5, 13, 29, 64, 48, 24, 14, 18, 60,
			13, 0, 18, 19, 1, 23, 84, 36, 12, 26,
			14, 32, 20, 28, 2, 93, 47, 5, 21, 7,
			43, 24, 59, 63, 60, 103, 17, 59, 47, 61,
			29, 48, 51, 41, 104, 24, 48, 38, 42, 4,
			55, 41, 61, 42, 61, 112, 38, 48, 32, 127,
			9, 35, 55, 37, 245, 204, 199, 198, 201, 195,
			201, 206, 195, 208, 212, 143, 249, 211, 199, 213,
			229, 214, 209, 220, 210, 218, 221, 201, 218, 220,
			221, 212, 152, 232, 192, 214, 250, 212, 251, 230,
			224, 224, 255, 163, 221, 247, 227, 241, 217, 228,
			235, 232, 234, 250, 246, 240, 241, 241, 177, 241,
			251, 253, 251, 191, 201, 227, 247, 229, 186, 185,
			167, 171, 162, 170, 161, 215, 194, 142, 164, 175,
			181, 199, 134, 151, 149, 140, 139, 144, 144, 152,
			220, 155, 147, 154, 156, 148, 146, 205, 212, 216,
			130, 235, 234, 136, 173, 172, 169, 189, 182, 249,
			224, 160, 182, 183, 168, 172, 185, 186, 172, 176,
			177, 177, 243, 183, 161, 188, 190, 243, 246, 250,
			156, 245, 8, 104, 71, 71, 90, 74, 66, 89,
			15, 119, 89, 81, 67, 29, 4, 68, 74, 75,
			84, 80, 93, 94, 72, 84, 93, 93, 31, 91,
			69, 88, 90, 14, 42, 104, 96, 104, 124, 124,
			105, 121, 63, 118, 116, 103, 43, 63, 38, 37,
			74, 84, 75, 77, 78, 74, 72, 48, 74, 51,
			61, 117, 54, 53, 57, 77, 74, 44, 45, 61,
			78, 66, 32, 77, 79, 14, 64, 65, 75, 20,
			68, 72, 19, 91, 85, 56, 94, 93, 83, 93,
			90, 92, 5, 2, 4, 88, 22, 28, 36, 100,
			43, 60, 60, 35, 65, 71, 79, 73, 74, 75,
			14, 19, 16, 21, 6, 116, 4, 61, 118, 3,
			114, 1, 54, 122, 111, 13, 37, 124, 124, 9,
			206, 208, 155, 212, 135, 232, 233, 249, 195, 211,
			208, 205, 207, 196, 197, 209, 211, 212, 214, 150,
			212, 204, 211, 211, 211, 195, 192, 221, 223, 212,
			213, 193, 227, 228, 230, 166, 228, 252, 227, 227,
			185, 163, 227, 233, 231, 245, 247, 224, 238, 166,
			237, 237, 248, 178, 164, 201, 253, 231, 241, 253,
			182, 211, 241, 227, 131, 136, 141, 201, 173, 128,
			153, 131, 150, 217, 192, 154, 214, 154, 183, 128,
			148, 136, 151, 139, 141, 223, 212, 134, 194, 142,
			217, 203, 214, 215, 217, 213, 157, 162, 166, 173,
			161, 184, 191, 237, 234, 184, 240, 188, 239, 253,
			135, 170, 172, 190, 170, 170, 254, 247, 167, 237,
			175, 250, 234, 149, 159, 132, 151, 154, 124, 110,
			122, 108, 106, 21, 12, 86, 18, 94, 0, 69,
			67, 81, 77, 70, 95, 72, 24, 17, 69, 14,
			65, 29, 65, 86, 94, 66, 89, 69, 71, 25,
			42, 112, 58, 116, 46, 120, 101, 99, 102, 108,
			119, 114, 42, 39, 127, 54, 103, 59, 123, 118,
			104, 122, 110, 110, 59, 82, 101, 101, 121, 58,
			112, 124, 25, 8, 7, 31, 11, 29, 21, 77,
			4, 2, 9, 13, 3, 3, 94, 69, 59, 14,
			12, 22, 83, 27, 21, 14, 17, 28, 6, 20,
			4, 14, 78, 85, 25, 63, 41, 59, 58, 38,
			34, 42, 98, 42, 46, 40, 50, 46, 37, 41,
			122, 43, 57, 48, 44, 54, 50, 58, 124, 125,
			126, 1, 55, 62, 38, 60, 196, 204, 136, 207,
			207, 198, 192, 200, 198, 131, 141, 159, 134, 198,
			198, 202, 200, 207, 209, 215, 217, 159, 253, 200,
			198, 220, 157, 213, 223, 196, 215, 218, 252, 238,
			250, 240, 160, 206, 249, 249, 237, 174, 228, 232,
			245, 228, 235, 243, 255, 233, 225, 185, 253, 240,
			241, 237, 254, 246, 228, 244, 184, 183, 215, 253,
			143, 136, 131, 201, 170, 134, 159, 142, 141, 149,
			133, 147, 131, 131, 160, 128, 140, 146, 155, 156,
			141, 223, 147, 136, 134, 131, 133, 133, 216, 182,
			129, 129, 165, 230, 172, 160, 189, 172, 163, 187,
			167, 177, 185, 225, 160, 166, 173, 169, 191, 191,
			246, 170, 191, 179, 168, 236, 228, 145, 143, 179,
			155, 229, 139, 183, 121, 74, 68, 93, 14, 66,
			69, 94, 81, 74, 78, 70, 117, 66, 86, 83,
			95, 73, 24, 73, 75, 93, 80, 84, 81, 19,
			91, 84, 79, 23, 89, 92, 121, 120, 97, 103,
			105, 110, 53, 110, 48, 102, 50, 52, 51, 62,
			102, 99, 42, 126, 122, 123, 43, 44, 122, 45,
			113, 113, 114, 119, 32, 37, 38, 45, 88, 82,
			88, 95, 12, 10, 8, 8, 85, 5, 82, 80,
			94, 85, 2, 85, 74, 77, 79, 65, 76, 78,
			77, 27, 16, 23, 69, 19, 18, 18, 65, 23,
			120, 115, 125, 121, 125, 124, 45, 121, 123, 122,
			115, 116, 118, 116, 38, 125, 109, 104, 97, 110,
			56, 102, 62, 56, 103, 54, 51, 97, 100, 103,
			108, 101, 204, 206, 204, 203, 205, 159, 148, 158,
			151, 150, 152, 150, 199, 195, 148, 150, 131, 139,
			142, 137, 134, 136, 133, 223, 138, 133, 130, 128,
			211, 143, 215, 134, 188, 190, 177, 236, 190, 201,
			202, 203, 196, 197, 198, 199, 192, 193, 194, 195,
			220, 221, 222, 223, 216, 220, 165, 173, 212, 215,
			209, 208, 164, 165, 165, 163, 210, 168, 218, 218,
			218, 172, 216, 174, 212, 213, 210, 217, 164, 223,
			212, 161, 185, 202, 187, 189, 207, 205, 197, 205,
			192, 199, 181, 193, 206, 207, 181, 195, 253, 136,
			139, 254, 250, 255, 254, 253, 128, 129, 133, 128,
			240, 244, 134, 244, 233, 226, 154, 235, 236, 234,
			237, 233, 147, 227, 232, 230, 239, 239, 145, 230,
			30, 27, 28, 109, 106, 106, 106, 20, 23, 18,
			25, 99, 21, 100, 96, 22, 123, 15, 11, 8,
			124, 12, 12, 15, 112, 3, 113, 7, 114, 113,
			6, 0, 76, 58, 60, 58, 57, 59, 74, 72,
			51, 48, 53, 55, 66, 49, 64, 48, 43, 88,
			42, 45, 43, 90, 40, 37, 39, 81, 37, 38,
			32, 33, 38, 32, 47, 92, 45, 42, 88, 41,
			88, 89, 33, 87, 82, 36, 95, 38, 82, 86,
			77, 62, 60, 79, 60, 79, 62, 59, 52, 70,
			51, 51, 64, 49, 64, 69, 124, 9, 127, 12,
			10, 10, 9, 126, 122, 117, 2, 7, 4, 114,
			5, 125, 99, 98, 30, 24, 107, 30, 25, 100,
			20, 97, 100, 96, 103, 96, 23, 97, 232, 154,
			238, 236, 152, 155, 149, 159, 154, 149, 150, 148,
			151, 226, 231, 224, 142, 142, 250, 138, 250, 252,
			142, 141, 130, 132, 243, 243, 142, 246, 133, 131,
			185, 201, 206, 185, 187, 182, 180, 201, 195, 183,
			184, 178, 176, 182, 199, 176, 175, 223, 171, 160,
			223, 169, 165, 172, 164, 160, 214, 208, 174, 209,
			208, 167, 222, 168, 174, 220, 168, 215, 223, 219,
			215, 214, 164, 211, 213, 163, 167, 164, 201, 186,
			188, 192, 200, 206, 191, 203, 192, 181, 195, 196,
			192, 197, 196, 205, 255, 254, 250, 139, 140, 246,
			137, 137, 247, 241, 249, 241, 241, 240, 244, 252,
			236, 226, 238, 239, 154, 233, 235, 237, 145, 224,
			229, 229, 147, 227, 149, 151, 105, 18, 16, 25,
			26, 105, 29, 26, 22, 21, 99, 17, 30, 100,
			101, 20, 2, 9, 9, 14, 125, 12, 14, 4,
			2, 6, 117, 5, 0, 5, 113, 6, 60, 72,
			77, 58, 76, 74, 63, 52, 71, 52, 55, 51,
			69, 54, 60, 53, 95, 35, 46, 41, 45, 38,
			94, 47, 37, 43, 35, 80, 36, 82, 87, 37,
			93, 42, 90, 81, 40, 45, 89, 46, 87, 86,
			36, 39, 86, 81, 34, 81, 57, 78, 74, 58,
			71, 59, 57, 79, 48, 48, 50, 55, 64, 78,
			65, 64, 114, 122, 127, 120, 118, 124, 117, 116,
			119, 119, 121, 118, 5, 2, 5, 124, 111, 109,
			25, 28, 107, 110, 105, 25, 96, 97, 102, 96,
			110, 110, 108, 19, 235, 155, 157, 152, 158, 158,
			153, 154, 144, 155, 229, 148, 231, 159, 229, 228,
			251, 248, 140, 139, 250, 254, 248, 142, 129, 130,
			135, 129, 242, 135, 128, 128, 186, 188, 201, 186,
			189, 206, 180, 184, 183, 177, 177, 192, 196, 195,
			194, 180, 217, 217, 217, 175, 170, 218, 223, 219,
			208, 171, 165, 161, 162, 162, 172, 209, 168, 174,
			174, 217, 175, 215, 173, 168, 163, 212, 209, 212,
			209, 210, 160, 213, 204, 203, 187, 206, 186, 189,
			207, 196, 197, 195, 182, 201, 195, 182, 194, 176,
			251, 142, 252, 138, 249, 142, 142, 139, 247, 130,
			133, 249, 133, 131, 134, 245, 227, 232, 235, 157,
			233, 238, 153, 229, 145, 234, 228, 148, 230, 227,
			149, 231, 31, 29, 25, 16, 106, 108, 105, 104,
			17, 103, 18, 19, 16, 22, 101, 97, 8, 126,
			125, 15, 124, 121, 13, 15, 116, 117, 113, 1,
			0, 115, 13, 13, 75, 59, 48, 63, 58, 75,
			52, 58, 52, 51, 50, 54, 53, 52, 65, 70,
			34, 45, 89, 47, 42, 42, 46, 44, 84, 33,
			82, 32, 46, 38, 35, 34, 40, 89, 88, 89,
			45, 45, 46, 40, 83, 82, 87, 84, 81, 80,
			37, 83, 75, 78, 60, 79, 61, 72, 75, 77,
			75, 75, 72, 50, 70, 53, 53, 49, 115, 127,
			126, 12, 124, 127, 116, 8, 112, 119, 6, 0,
			118, 112, 112, 0, 111, 26, 26, 106, 111, 107,
			111, 25, 16, 102, 18, 23, 21, 18, 100, 19,
			238, 154, 152, 145, 235, 155, 238, 149, 144, 231,
			145, 147, 150, 230, 157, 150, 251, 255, 138, 250,
			255, 249, 250, 251, 244, 245, 246, 247, 240, 241,
			242, 243, 204, 205, 206, 207, 200, 233, 229, 232,
			238, 231, 243, 231, 239, 226, 232, 225, 233, 187,
			245, 236, 237, 235, 188, 255, 247, 179, 224, 240,
			255, 229, 231, 193, 166, 189, 200, 157, 156, 154,
			130, 142, 131, 151, 133, 133, 178, 171, 178, 197,
			150, 158, 150, 158, 138, 151, 220, 152, 138, 144,
			149, 148, 146, 132, 212, 151, 191, 173, 174, 172,
			188, 134, 156, 237, 131, 167, 164, 179, 163, 180,
			183, 229, 180, 180, 172, 249, 173, 186, 168, 243,
			155, 189, 166, 176, 186, 190, 176, 245, 98, 68,
			69, 76, 101, 70, 88, 13, 65, 76, 68, 68,
			8, 100, 107, 107, 116, 126, 123, 109, 30, 18,
			28, 117, 93, 64, 68, 12, 22, 84, 64, 71,
			102, 66, 108, 52, 46, 103, 109, 126, 65, 119,
			114, 109, 77, 98, 125, 118, 39, 88, 87, 87,
			80, 90, 95, 73, 50, 62, 48, 98, 115, 99,
			97, 101, 41, 4, 12, 12, 83, 72, 75, 77,
			14, 6, 14, 92, 70, 15, 5, 22, 62, 26,
			11, 17, 67, 49, 19, 93, 2, 18, 25, 3,
			31, 25, 19, 85, 44, 36, 61, 39, 42, 111,
			97, 115, 98, 19, 33, 40, 52, 106, 23, 32,
			46, 46, 40, 9, 63, 54, 46, 112, 1, 54,
			36, 36, 38, 119, 50, 52, 195, 199, 205, 205,
			128, 252, 216, 204, 208, 215, 201, 207, 193, 135,
			244, 196, 211, 201, 149, 239, 219, 205, 213, 219,
			203, 227, 209, 216, 196, 154, 226, 208, 248, 226,
			238, 240, 174, 233, 237, 228, 238, 230, 228, 187,
			166, 215, 229, 236, 232, 182, 206, 252, 236, 246,
			250, 228, 178, 245, 241, 248, 250, 242, 240, 187,
			130, 138, 152, 182, 154, 131, 154, 178, 204, 129,
			137, 143, 203, 140, 196, 200, 178, 219, 218, 186,
			145, 145, 136, 152, 156, 135, 221, 165, 143, 135,
			145, 207, 234, 170, 184, 185, 162, 166, 175, 172,
			182, 170, 175, 175, 233, 183, 165, 172, 168, 178,
			182, 190, 245, 171, 176, 171, 234, 241, 240, 252,
			158, 247, 246, 148, 73, 72, 77, 89, 90, 21,
			12, 76, 82, 83, 76, 72, 69, 70, 80, 76,
			85, 85, 23, 73, 95, 86, 78, 84, 92, 84,
			27, 69, 90, 65, 12, 23, 42, 38, 37, 109,
			111, 123, 109, 32, 96, 106, 110, 96, 116, 126,
			36, 69, 55, 54, 124, 120, 106, 126, 49, 127,
			123, 125, 113, 99, 111, 55, 54, 55, 74, 70,
			5, 73, 92, 95, 76, 64, 17, 67, 77, 22,
			70, 69, 71, 70, 89, 94, 3, 17, 10, 11,
			12, 34, 17, 28, 20, 20, 11, 84, 87, 86,
			104, 107, 43, 60, 60, 35, 100, 47, 59, 55,
			37, 50, 111, 103, 48, 44, 55, 62, 55, 44,
			42, 127, 61, 59, 38, 54, 34, 113, 100, 103,
			100, 101, 154, 198, 219, 138, 141, 140, 207, 216,
			208, 207, 136, 195, 223, 211, 193, 214, 147, 155,
			222, 216, 215, 211, 217, 217, 136, 147, 248, 229,
			226, 231, 148, 229, 223, 223, 168, 164, 174, 255,
			237, 249, 234, 190, 160, 226, 242, 186, 164, 231,
			245, 255, 225, 164, 214, 203, 200, 205, 178, 195,
			197, 197, 182, 197, 209, 198, 186, 203, 197, 201,
			157, 155, 141, 153, 151, 144, 221, 154, 214, 154,
			196, 158, 203, 134, 216, 155, 145, 155, 133, 192,
			137, 193, 141, 161, 163, 163, 212, 147, 171, 162,
			164, 172, 170, 239, 132, 153, 150, 147, 224, 238,
			167, 164, 167, 160, 169, 168, 183, 171, 183, 186,
			175, 153, 183, 177, 165, 182, 246, 158, 186, 179,
			69, 17, 8, 6, 79, 76, 79, 72, 81, 80,
			79, 83, 79, 66, 87, 5, 86, 94, 86, 4,
			69, 15, 65, 121, 87, 81, 69, 86, 22, 126,
			90, 83, 101, 49, 40, 38, 111, 108, 111, 104,
			113, 112, 111, 115, 111, 98, 119, 37, 80, 72,
			87, 87, 36, 63, 88, 120, 112, 102, 119, 49,
			95, 121, 114, 122, 80, 75, 59, 7, 15, 31,
			31, 5, 13, 23, 48, 0, 15, 21, 73, 54,
			31, 15, 13, 9, 94, 82, 92, 46, 6, 18,
			2, 5, 31, 25, 19, 91, 26, 24, 104, 100,
			110, 10, 2, 25, 7, 17, 96, 17, 39, 46,
			54, 22, 63, 47, 45, 41, 31, 44, 37, 51,
			49, 115, 35, 52, 34, 34, 36, 22, 197, 207,
			205, 148, 137, 136, 131, 221, 195, 202, 210, 140,
			213, 194, 208, 208, 202, 235, 235, 153, 147, 159,
			241, 143, 146, 192, 196, 208, 194, 210, 137, 229,
			217, 171, 165, 169, 195, 189, 172, 232, 240, 241,
			239, 243, 187, 192, 229, 241, 255, 236, 249, 224,
			190, 254, 240, 239, 247, 242, 244, 232, 182, 231,
			245, 252, 152, 142, 140, 201, 161, 189, 204, 154,
			144, 140, 142, 134, 198, 175, 139, 136, 159, 176,
			145, 141, 222, 156, 147, 153, 151, 221, 208, 164,
			133, 146, 212, 129, 162, 174, 232, 170, 161, 189,
			190, 168, 161, 183, 224, 162, 169, 163, 161, 233,
			250, 175, 170, 160, 254, 171, 180, 184, 242, 131,
			177, 184, 164, 190, 186, 178, 10, 104, 71, 77,
			75, 3, 12, 66, 80, 3, 82, 68, 85, 66,
			80, 5, 78, 83, 93, 25, 89, 94, 72, 88,
			69, 82, 73, 17, 30, 69, 81, 81, 42, 71,
			77, 77, 46, 98, 105, 121, 106, 108, 100, 33,
			113, 110, 112, 109, 117, 110, 108, 57, 114, 112,
			111, 116, 124, 116, 48, 98, 115, 99, 96, 124,
			4, 12, 27, 64, 78, 27, 3, 77, 5, 6,
			20, 65, 7, 71, 10, 0, 13, 91, 8, 24,
			23, 13, 21, 19, 21, 83, 19, 30, 18, 18,
			90, 37, 25, 107, 5, 123, 61, 46, 32, 57,
			17, 17, 16, 97, 11, 117, 100, 54, 59, 55,
			44, 100, 37, 111, 33, 31, 114, 17, 109, 42,
			103, 42, 22, 5, 249, 139, 133, 137, 227, 157,
			140, 222, 195, 207, 212, 233, 195, 223, 153, 133,
			248, 243, 221, 193, 131, 239, 221, 212, 192, 158,
			227, 212, 194, 194, 196, 229, 217, 171, 165, 169,
			221, 221, 220, 173, 235, 237, 240, 244, 242, 244,
			190, 165, 211, 166, 191, 201, 255, 246, 238, 176,
			193, 246, 228, 228, 230, 176, 180, 220, 134, 142,
			134, 212, 223, 223, 204, 189, 223, 196, 199, 193,
			182, 139, 129, 139, 199, 171, 171, 217, 211, 223,
			175, 175, 162, 211, 150, 152, 142, 146, 144, 207,
			234, 138, 174, 160, 182, 170, 168, 129, 167, 173,
			253, 225, 139, 246, 162, 172, 162, 190, 188, 149,
			187, 177, 225, 253, 147, 181, 185, 169, 179, 179,
			156, 176, 82, 22, 8, 100, 31, 73, 69, 85,
			71, 71, 104, 68, 94, 26, 116, 118, 26, 22,
			24, 116, 10, 31, 79, 73, 83, 71, 85, 12,
			102, 100, 20, 24, 42, 70, 60, 41, 107, 125,
			126, 98, 112, 62, 80, 82, 38, 74, 48, 72,
			40, 72, 74, 73, 62, 108, 121, 111, 100, 118,
			98, 49, 102, 101, 123, 122, 12, 75, 1, 7,
			24, 14, 0, 4, 6, 77, 48, 0, 15, 21,
			73, 54, 31, 15, 13, 9, 94, 82, 92, 46,
			32, 35, 80, 62, 61, 39, 39, 85, 103, 107,
			26, 25, 110, 60, 41, 62, 49, 42, 47, 47,
			102, 44, 33, 60, 122, 16, 52, 60, 48, 98,
			124, 22, 58, 54, 40, 108, 6, 54, 61, 39,
			135, 248, 205, 221, 219, 223, 129, 232, 204, 192,
			210, 216, 214, 211, 137, 246, 219, 215, 204, 233,
			223, 214, 206, 144, 225, 214, 196, 196, 198, 154,
			241, 219, 233, 249, 241, 249, 250, 162, 197, 227,
			228, 236, 208, 210, 166, 170, 164, 246, 255, 232,
			235, 240, 241, 241, 215, 248, 235, 179, 252, 244,
			248, 170, 180, 253, 143, 147, 213, 185, 143, 134,
			158, 192, 177, 134, 148, 148, 150, 202, 167, 138,
			148, 143, 138, 150, 146, 147, 153, 143, 223, 160,
			153, 150, 152, 218, 167, 148, 166, 191, 152, 168,
			167, 189, 225, 158, 167, 183, 181, 177, 235, 132,
			171, 171, 174, 169, 183, 181, 178, 186, 174, 240,
			129, 186, 183, 191, 251, 158, 186, 179, 69, 123,
			123, 9, 3, 15, 69, 98, 113, 103, 69, 87,
			79, 68, 65, 125, 26, 87, 93, 87, 3, 111,
			111, 94, 70, 65, 92, 17, 69, 94, 83, 120,
			107, 127, 109, 123, 103, 110, 96, 45, 110, 102,
			110, 60, 38, 100, 112, 119, 118, 82, 124, 36,
			57, 56, 60, 126, 102, 97, 124, 88, 114, 91,
			113, 123, 87, 75, 11, 29, 28, 3, 32, 25,
			18, 8, 44, 4, 8, 90, 52, 54, 90, 86,
			88, 26, 10, 13, 16, 46, 27, 20, 80, 29,
			19, 25, 73, 37, 25, 107, 101, 105, 61, 58,
			46, 25, 46, 53, 96, 45, 35, 41, 121, 21,
			9, 118, 21, 42, 57, 111, 105, 13, 1, 115,
			125, 113, 51, 57, 55, 101, 159, 139, 196, 204,
			192, 146, 252, 254, 130, 238, 150, 196, 200, 196,
			148, 147, 234, 232, 152, 148, 158, 218, 210, 222,
			130, 133, 144, 221, 211, 217, 137, 229, 217, 166,
			197, 250, 233, 191, 186, 221, 209, 163, 173, 161,
			245, 242, 230, 181, 172, 179, 252, 252, 253, 237,
			229, 237, 230, 246, 244, 184, 182, 251, 241, 251,
			215, 138, 139, 138, 189, 134, 139, 189, 177, 195,
			205, 193, 167, 132, 135, 128, 137, 136, 151, 139,
			135, 197, 220, 156, 145, 144, 185, 149, 203, 208,
			211, 213, 171, 168, 171, 133, 186, 191, 167, 129,
			167, 173, 253, 160, 165, 164, 151, 172, 189, 151,
			189, 183, 254, 226, 157, 190, 177, 182, 163, 162,
			185, 165, 173, 245, 102, 127, 120, 98, 14, 67,
			73, 67, 69, 87, 72, 1, 7, 26, 4, 22,
			8, 21, 104, 88, 87, 77, 17, 110, 87, 71,
			69, 65, 27, 118, 87, 86, 111, 120, 123, 102,
			124, 118, 33, 94, 107, 100, 110, 44, 85, 102,
			104, 113, 74, 122, 113, 107, 51, 76, 121, 105,
			103, 99, 61, 80, 117, 116, 113, 102, 25, 4,
			26, 16, 67, 60, 5, 10, 12, 78, 41, 15,
			0, 8, 52, 54, 90, 86, 88, 24, 29, 28,
			25, 14, 1, 28, 2, 8, 46, 87, 24, 16,
			36, 118, 24, 26, 110, 98, 108, 44, 33, 32,
			19, 40, 33, 10, 37, 49, 63, 41, 49, 56,
			50, 127, 48, 56, 60, 110, 17, 50, 53, 50,
			39, 38, 197, 217, 209, 137, 221, 198, 203, 195,
			195, 215, 213, 211, 195, 135, 205, 203, 204, 218,
			212, 208, 218, 145, 236, 220, 219, 193, 157, 226,
			211, 195, 193, 197, 170, 166, 168, 205, 225, 225,
			233, 182, 162, 243, 229, 243, 245, 238, 247, 241,
			255, 255, 184, 233, 255, 246, 238, 244, 252, 244,
			190, 213, 243, 245, 225, 242, 202, 162, 134, 143,
			129, 213, 204, 182, 178, 172, 179, 181, 203, 183,
			183, 184, 218, 139, 153, 144, 140, 154, 152, 192,
			134, 129, 133, 148, 214, 150, 151, 150, 131, 175,
			245, 178, 254, 178, 236, 172, 161, 160, 140, 181,
			182, 172, 136, 160, 180, 230, 163, 232, 163, 145,
			179, 253, 179, 176, 179, 180, 165, 164, 187, 167,
			83, 11, 88, 72, 71, 93, 69, 67, 69, 3,
			83, 85, 73, 85, 65, 65, 20, 107, 89, 80,
			76, 18, 106, 88, 64, 90, 86, 72, 22, 26,
			20, 102, 126, 106, 122, 125, 103, 97, 107, 35,
			82, 85, 32, 44, 38, 66, 74, 81, 95, 73,
			56, 73, 127, 118, 110, 75, 119, 97, 121, 119,
			111, 86, 103, 108, 4, 8, 72, 8, 13, 12,
			37, 9, 95, 68, 48, 55, 70, 74, 68, 6,
			14, 9, 20, 58, 11, 13, 10, 24, 34, 6,
			18, 81, 26, 18, 26, 72, 101, 59, 41, 32,
			60, 98, 58, 40, 48, 42, 38, 56, 22, 17,
			100, 8, 104, 58, 59, 58, 29, 42, 46, 43,
			55, 3, 37, 51, 51, 57, 55, 101, 152, 251,
			254, 137, 131, 143, 205, 206, 193, 224, 213, 211,
			208, 194, 244, 208, 216, 155, 212, 220, 208, 130,
			236, 235, 146, 158, 144, 212, 216, 212, 132, 135,
			170, 231, 237, 231, 179, 206, 239, 238, 231, 240,
			243, 238, 244, 254, 164, 230, 239, 233, 238, 252,
			190, 239, 233, 255, 178, 255, 245, 255, 241, 227,
			252, 181, 203, 214, 200, 218, 220, 193, 188, 187,
			194, 206, 192, 146, 142, 134, 150, 128, 158, 219,
			148, 156, 144, 194, 172, 156, 155, 129, 221, 167,
			147, 133, 157, 147, 179, 230, 141, 167, 173, 189,
			181, 189, 182, 238, 147, 160, 170, 179, 148, 164,
			179, 169, 245, 143, 187, 173, 181, 187, 171, 254,
			149, 191, 181, 165, 173, 165, 94, 6, 97, 71,
			72, 64, 124, 123, 2, 14, 0, 81, 80, 116,
			65, 86, 73, 82, 87, 87, 117, 90, 69, 29,
			94, 86, 94, 12, 102, 97, 25, 120, 121, 108,
			56, 59, 94, 89, 44, 32, 34, 112, 117, 99,
			54, 53, 44, 97, 127, 120, 106, 96, 110, 107,
			121, 121, 59, 51, 124, 116, 120, 42, 68, 67,
			74, 70, 72, 13, 11, 12, 3, 9, 7, 7,
			64, 0, 5, 4, 45, 1, 71, 92, 95, 89,
			31, 28, 31, 46, 27, 20, 60, 20, 24, 74,
			53, 22, 41, 46, 59, 58, 33, 61, 53, 109,
			43, 39, 37, 47, 50, 46, 34, 44, 63, 41,
			120, 52, 55, 44, 49, 60, 38, 48, 56, 127,
			6, 1, 116, 120, 138, 216, 193, 206, 227, 206,
			216, 200, 208, 202, 193, 205, 134, 203, 193, 203,
			135, 235, 238, 131, 158, 222, 223, 222, 215, 192,
			195, 222, 196, 206, 148, 198, 227, 236, 230, 232,
			250, 250, 254, 232, 162, 234, 238, 247, 231, 235,
			237, 225, 180, 203, 206, 185, 179, 191, 255, 233,
			224, 255, 195, 248, 241, 218, 245, 225, 143, 153,
			129, 136, 130, 207, 128, 136, 140, 222, 176, 183,
			198, 202, 196, 134, 142, 137, 148, 170, 151, 152,
			220, 145, 151, 157, 205, 161, 160, 215, 217, 213,
			185, 190, 170, 249, 253, 239, 160, 168, 172, 254,
			144, 151, 235, 138, 183, 162, 234, 232, 136, 143,
			254, 242, 252, 184, 188, 176, 224, 226, 246, 187,
			177, 187, 23, 123, 126, 9, 99, 27, 111, 66,
			76, 87, 82, 78, 74, 10, 119, 68, 86, 79,
			123, 86, 80, 75, 78, 82, 94, 30, 98, 84,
			87, 83, 25, 112, 100, 104, 122, 112, 126, 123,
			101, 98, 108, 46, 75, 100, 127, 68, 107, 107,
			110, 105, 119, 117, 51, 72, 110, 116, 102, 118,
			61, 84, 120, 116, 102, 108, 26, 31, 1, 6,
			0, 66, 39, 8, 27, 51, 54, 65, 75, 71,
			7, 10, 20, 15, 10, 22, 18, 45, 25, 28,
			22, 56, 21, 8, 86, 95, 18, 28, 56, 56,
			60, 105, 127, 121, 101, 119, 98, 19, 22, 97,
			107, 103, 39, 42, 52, 47, 42, 54, 50, 8,
			46, 52, 38, 54, 27, 52, 47, 119, 124, 51,
			195, 217, 219, 221, 142, 158, 154, 132, 152, 131,
			240, 192, 207, 213, 137, 243, 223, 201, 209, 223,
			199, 159, 145, 157, 253, 248, 139, 145, 213, 216,
			218, 193, 248, 228, 228, 169, 229, 234, 245, 254,
			162, 231, 229, 243, 239, 241, 225, 225, 186, 179,
			251, 246, 240, 241, 249, 254, 230, 250, 255, 255,
			182, 252, 241, 229, 158, 203, 135, 153, 139, 129,
			197, 195, 161, 140, 142, 143, 131, 132, 144, 140,
			149, 149, 216, 149, 145, 140, 136, 221, 147, 149,
			132, 148, 132, 215, 164, 148, 163, 185, 229, 159,
			171, 189, 165, 171, 187, 227, 141, 245, 231, 151,
			146, 232, 138, 148, 139, 141, 254, 242, 252, 158,
			189, 189, 190, 180, 181, 163, 189, 186, 68, 11,
			73, 69, 71, 89, 73, 23, 2, 88, 16, 92,
			10, 7, 103, 68, 84, 105, 93, 88, 90, 5,
			28, 70, 3, 78, 28, 17, 117, 86, 90, 98,
			120, 98, 124, 108, 52, 47, 119, 63, 127, 83,
			86, 44, 86, 72, 87, 81, 58, 54, 56, 91,
			103, 107, 121, 110, 50, 114, 102, 112, 127, 123,
			117, 119, 6, 14, 72, 0, 0, 79, 14, 24,
			4, 5, 5, 19, 92, 71, 31, 85, 7, 43,
			46, 84, 46, 48, 47, 41, 82, 94, 80, 38,
			55, 37, 58, 60, 4, 12, 114, 105, 53, 127,
			49, 109, 55, 45, 37, 57, 54, 34, 39, 49,
			63, 63, 120, 59, 39, 43, 57, 46, 114, 58,
			62, 113, 37, 35, 38, 48, 203, 198, 136, 200,
			200, 219, 201, 223, 130, 238, 148, 128, 246, 198,
			205, 215, 151, 237, 221, 203, 215, 217, 197, 157,
			253, 248, 139, 145, 213, 216, 218, 193, 248, 228,
			228, 169, 229, 234, 245, 254, 162, 231, 229, 243,
			239, 241, 225, 225, 186, 179, 251, 246, 240, 241,
			249, 254, 230, 250, 255, 255, 182, 252, 241, 229,
			158, 203, 135, 153, 139, 129, 197, 195, 138, 151,
			148, 145, 220, 200, 203, 177, 182, 173, 216, 212,
			192, 223, 220, 159, 139, 135, 149, 130, 223, 253,
			149, 133, 186, 167, 161, 170, 175, 187, 165, 162,
			172, 236, 176, 160, 175, 181, 173, 171, 189, 240,
			172, 181, 168, 231, 136, 145, 132, 243, 236, 252,
			246, 247, 156, 129, 126, 123, 8, 97, 122, 123,
			124, 13, 118, 111, 118, 1, 64, 78, 65, 73,
			94, 72, 24, 5, 19, 31, 104, 113, 100, 19,
			84, 84, 85, 88, 80, 80, 42, 109, 105, 96,
			98, 106, 104, 45, 62, 46, 32, 73, 71, 87,
			36, 96, 104, 105, 119, 107, 80, 112, 60, 109,
			119, 97, 99, 120, 101, 99, 113, 123, 30, 75,
			11, 6, 0, 1, 9, 14, 22, 10, 15, 15,
			37, 8, 10, 11, 31, 24, 12, 16, 17, 17,
			70, 93, 17, 31, 31, 2, 19, 122, 126, 54,
			37, 37, 38, 44, 45, 59, 37, 34, 44, 121,
			96, 42, 35, 34, 52, 104, 59, 55, 49, 47,
			59, 82, 86, 38, 112, 48, 56, 48, 36, 54,
			55, 33, 207, 217, 193, 218, 218, 198, 207, 222,
			128, 153, 251, 218, 132, 198, 205, 193, 152, 129,
			148, 155, 215, 214, 216, 159, 136, 159, 146, 199,
			215, 219, 193, 208, 168, 177, 245, 212, 243, 160,
			239, 229, 227, 241, 225, 226, 242, 226, 246, 236,
			233, 239, 241, 250, 237, 205, 217, 220, 214, 190,
			214, 195, 215, 218, 209, 181, 199, 203, 187, 157,
			156, 138, 141, 128, 194, 128, 140, 142, 149, 130,
			128, 197, 155, 157, 140, 156, 140, 223, 135, 205,
			143, 211, 150, 131, 151, 154, 145, 134, 234, 230,
			232, 134, 133, 140, 163, 163, 172, 166, 163, 181,
			175, 168, 170, 229, 185, 183, 183, 170, 187, 187,
			252, 191, 183, 181, 191, 163, 179, 247, 178, 188,
			88, 88, 92, 9, 72, 93, 77, 64, 71, 113,
			101, 96, 98, 10, 98, 119, 123, 118, 125, 25,
			19, 31, 122, 79, 83, 94, 85, 17, 77, 7,
			73, 15, 42, 121, 105, 126, 76, 118, 120, 104,
			113, 62, 91, 49, 126, 124, 53, 63, 66, 41,
			101, 53, 62, 47, 100, 102, 32, 41, 72, 35,
			107, 74, 52, 247, 236, 249, 72, 5, 11, 1,
			81, 22, 81, 30, 64, 73, 86, 31, 31, 81,
			64, 35, 76, 4, 87, 4, 76, 0, 9, 66,
			13, 35, 51, 54, 48, 88, 12, 25, 9, 4,
			11, 98, 9, 31, 16, 12, 18, 97, 107, 103,
			2, 44, 40, 40, 44, 121, 108, 127, 62, 36,
			38, 54, 35, 113, 55, 36, 116, 20, 249, 232,
			225, 224, 148, 143, 139, 229, 246, 241, 229, 224,
			226, 138, 226, 247, 251, 246, 253, 148, 251, 237,
			238, 242, 224, 147, 157, 145, 156, 157, 148, 242,
			203, 223, 205, 222, 207, 214, 172, 222, 214, 214,
			213, 211, 210, 167, 212, 201, 219, 210, 214, 205,
			219, 199, 200, 189, 218, 199, 196, 193, 182, 222,
			218, 181, 186, 167, 169, 168, 186, 188, 204, 187,
			163, 173, 192, 164, 168, 164, 182, 188, 170, 175,
			189, 189, 222, 185, 174, 188, 191, 182, 163, 208,
			214, 221, 222, 167, 143, 138, 140, 228, 136, 157,
			141, 128, 135, 238, 133, 147, 148, 136, 150, 229,
			247, 251, 156, 176, 170, 255, 190, 184, 166, 182,
			187, 180, 184, 163, 244, 177, 75, 95, 8, 77,
			75, 15, 73, 67, 65, 81, 89, 81, 82, 66,
			64, 5, 73, 94, 75, 74, 87, 80, 82, 29,
			124, 122, 117, 101, 22, 86, 87, 65, 99, 110,
			110, 41, 103, 124, 45, 95, 71, 66, 68, 44,
			64, 85, 69, 72, 95, 54, 93, 75, 76, 80,
			78, 61, 63, 51, 93, 126, 113, 114, 120, 124,
			0, 0, 13, 73, 1, 0, 30, 23, 3, 2,
			11, 91, 70, 4, 11, 11, 20, 30, 27, 13,
			23, 16, 18, 93, 5, 22, 2, 21, 86, 16,
			17, 7, 47, 56, 45, 61, 110, 33, 45, 109,
			18, 34, 41, 51, 107, 17, 33, 55, 51, 61,
			33, 121, 19, 107, 14, 24, 19, 23, 125, 23,
			4, 22, 25, 16, 135, 238, 250, 251, 225, 253,
			140, 128, 130, 234, 238, 247, 231, 235, 237, 225,
			154, 221, 202, 216, 211, 218, 156, 209, 215, 221,
			215, 197, 222, 151, 207, 133, 247, 171, 160, 228,
			239, 247, 172, 188, 178, 177, 180, 168, 167, 167,
			208, 237, 243, 232, 184, 240, 240, 251, 245, 254,
			243, 231, 245, 226, 172, 197, 209, 212, 174, 198,
			174, 187, 175, 162, 169, 192, 167, 177, 178, 174,
			180, 199, 201, 197, 218, 219, 201, 215, 222, 172,
			136, 143, 151, 146, 157, 209, 153, 145, 146, 134,
			175, 191, 232, 171, 187, 168, 236, 229, 174, 166,
			166, 181, 169, 177, 161, 183, 250, 185, 161, 173,
			187, 172, 252, 187, 160, 188, 189, 241, 134, 182,
			189, 167, 7, 125, 77, 91, 71, 73, 85, 13,
			111, 23, 31, 8, 116, 98, 101, 97, 23, 125,
			106, 120, 115, 122, 17, 120, 96, 97, 127, 99,
			22, 26, 20, 21, 42, 57, 38, 41, 75, 97,
			104, 100, 99, 109, 110, 100, 117, 116, 36, 108,
			105, 104, 109, 124, 76, 90, 93, 89, 63, 85,
			66, 80, 91, 82, 57, 80, 56, 57, 39, 59,
			78, 66, 76, 77, 66, 80, 78, 65, 37, 8,
			22, 23, 15, 11, 12, 89, 27, 17, 31, 15,
			11, 3, 4, 20, 18, 87, 7, 1, 56, 46,
			41, 36, 28, 10, 13, 9, 111, 5, 18, 0,
			11, 2, 105, 0, 8, 9, 23, 11, 126, 114,
			124, 28, 62, 33, 53, 48, 50, 46, 116, 49,
			207, 200, 218, 208, 222, 219, 201, 201, 152, 131,
			219, 145, 219, 135, 198, 220, 206, 222, 203, 153,
			215, 209, 156, 198, 131, 206, 144, 215, 196, 214,
			217, 208, 249, 194, 230, 255, 239, 227, 229, 233,
			162, 203, 193, 209, 166, 225, 246, 228, 247, 254,
			184, 245, 251, 241, 251, 233, 250, 179, 235, 161,
			235, 183, 188, 248, 139, 147, 200, 216, 222, 221,
			216, 196, 194, 206, 192, 145, 137, 148, 151, 140,
			152, 151, 157, 217, 141, 139, 142, 152, 147, 158,
			208, 158, 144, 145, 135, 144, 190, 235, 170, 188,
			169, 238, 236, 159, 163, 180, 224, 163, 191, 179,
			161, 182, 224, 251, 232, 161, 165, 238, 230, 133,
			224, 174, 240, 225, 174, 172, 230, 239, 114, 25,
			85, 123, 107, 110, 104, 0, 100, 113, 97, 108,
			99, 7, 9, 5, 124, 73, 89, 84, 91, 31,
			71, 13, 79, 9, 16, 75, 83, 69, 91, 24,
			102, 110, 102, 110, 122, 103, 44, 107, 112, 98,
			109, 100, 38, 47, 113, 107, 111, 104, 109, 120,
			114, 63, 126, 104, 102, 51, 102, 112, 122, 126,
			112, 60, 56, 46, 41, 45, 67, 41, 62, 44,
			47, 38, 64, 76, 70, 33, 22, 4, 23, 30,
			88, 2, 78, 2, 70, 93, 0, 22, 17, 21,
			31, 25, 19, 85, 49, 122, 53, 105, 44, 54,
			56, 40, 49, 99, 104, 37, 39, 51, 37, 120,
			33, 105, 37, 121, 117, 127, 40, 60, 53, 110,
			97, 103, 127, 121, 122, 123, 248, 238, 233, 237,
			131, 233, 254, 236, 239, 230, 141, 228, 244, 245,
			235, 247, 154, 150, 152, 255, 204, 222, 209, 216,
			146, 200, 128, 204, 140, 151, 215, 218, 228, 229,
			237, 234, 250, 230, 227, 227, 162, 224, 236, 238,
			245, 226, 224, 165, 247, 242, 252, 180, 248, 237,
			253, 240, 247, 178, 176, 214, 249, 227, 180, 238,
			219, 150, 199, 146, 220, 146, 204, 143, 155, 151,
			133, 146, 165, 136, 138, 139, 159, 152, 140, 144,
			145, 145, 220, 158, 158, 156, 131, 148, 146, 215,
			153, 156, 174, 230, 174, 187, 175, 162, 169, 237,
			185, 243, 189, 251, 230, 160, 171, 177, 250, 160,
			233, 164, 241, 164, 238, 160, 242, 177, 169, 165,
			179, 164, 134, 144, 107, 111, 5, 111, 124, 110,
			97, 104, 2, 14, 0, 103, 84, 70, 73, 64,
			26, 64, 8, 68, 4, 31, 76, 92, 64, 71,
			89, 80, 90, 23, 70, 80, 107, 111, 40, 114,
			63, 114, 35, 118, 48, 126, 32, 99, 127, 115,
			97, 118, 54, 59, 123, 118, 112, 107, 117, 115,
			103, 122, 126, 118, 56, 57, 58, 71, 47, 42,
			44, 68, 40, 61, 45, 32, 39, 67, 77, 65,
			32, 21, 5, 8, 31, 91, 3, 73, 3, 69,
			92, 26, 29, 7, 80, 16, 26, 27, 84, 14,
			123, 54, 104, 43, 55, 59, 41, 62, 110, 99,
			36, 36, 37, 53, 61, 53, 46, 50, 54, 62,
			112, 113, 114, 15, 23, 18, 20, 124, 16, 5,
			21, 24, 239, 139, 133, 137, 232, 221, 205, 192,
			199, 131, 219, 145, 219, 157, 132, 227, 211, 201,
			203, 205, 158, 137, 136, 157, 215, 221, 211, 195,
			207, 199, 192, 208, 238, 171, 234, 240, 250, 234,
			255, 183, 162, 248, 177, 252, 212, 194, 197, 193,
			183, 221, 202, 216, 211, 218, 188, 176, 178, 213,
			226, 240, 251, 242, 180, 238, 218, 150, 210, 201,
			138, 138, 143, 159, 155, 147, 148, 193, 145, 142,
			144, 141, 218, 152, 151, 140, 144, 139, 153, 143,
			207, 136, 193, 140, 214, 150, 149, 145, 247, 144,
			248, 177, 181, 253, 246, 149, 240, 190, 236, 225,
			246, 191, 191, 246, 224, 131, 234, 164, 131, 255,
			178, 178, 188, 176, 181, 236, 173, 227, 169, 135,
			111, 106, 108, 4, 104, 125, 109, 96, 103, 3,
			13, 1, 96, 85, 69, 72, 95, 27, 67, 9,
			67, 5, 28, 89, 87, 80, 66, 72, 70, 67,
			20, 102, 95, 72, 75, 76, 93, 92, 44, 37,
			97, 108, 117, 111, 114, 98, 118, 56, 97, 42,
			101, 48, 76, 90, 93, 89, 63, 85, 66, 80,
			91, 82, 57, 80, 56, 57, 39, 59, 78, 66,
			76, 43, 16, 2, 13, 4, 70, 28, 84, 24,
			64, 91, 60, 28, 29, 13, 5, 13, 6, 26,
			31, 31, 86, 17, 21, 28, 38, 46, 44, 104,
			110, 111, 15, 34, 55, 45, 52, 36, 52, 122,
			63, 117, 39, 119, 120, 24, 31, 27, 97, 38,
			99, 46, 124, 113, 16, 37, 53, 56, 207, 231,
			205, 199, 147, 212, 158, 208, 130, 131, 229, 217,
			197, 194, 212, 209, 211, 212, 214, 131, 158, 249,
			206, 220, 223, 214, 144, 202, 134, 202, 148, 209,
			239, 232, 250, 240, 254, 251, 229, 226, 236, 163,
			230, 224, 239, 235, 225, 225, 186, 179, 251, 246,
			235, 241, 232, 248, 224, 174, 235, 160, 235, 187,
			180, 249, 143, 133, 213, 146, 220, 146, 197, 215,
			194, 152, 211, 156, 180, 162, 165, 161, 215, 189,
			170, 184, 179, 186, 220, 208, 210, 181, 130, 144,
			155, 146, 212, 142, 250, 182, 242, 233, 170, 170,
			175, 191, 187, 179, 180, 164, 162, 231, 191, 244,
			167, 251, 186, 160, 170, 186, 175, 253, 162, 191,
			177, 184, 184, 163, 177, 173, 94, 121, 109, 104,
			106, 2, 106, 127, 99, 110, 101, 1, 11, 7,
			198, 185, 169, 27, 123, 86, 83, 79, 80, 88,
			70, 86, 16, 121, 98, 99, 100, 21, 120, 110,
			123, 121, 97, 97, 127, 104, 34, 103, 101, 117,
			99, 100, 112, 96, 126, 59, 121, 127, 106, 122,
			110, 61, 105, 35, 109, 49, 112, 101, 117, 120,
			15, 24, 68, 73, 26, 0, 24, 12, 14, 67,
			27, 80, 27, 71, 6, 28, 14, 30, 11, 43,
			59, 62, 56, 80, 52, 33, 49, 60, 51, 87,
			89, 85, 12, 57, 41, 36, 43, 111, 55, 125,
			63, 121, 96, 47, 41, 51, 100, 60, 63, 47,
			120, 58, 49, 50, 44, 49, 55, 39, 53, 125,
			118, 35, 59, 33, 203, 199, 136, 218, 193, 143,
			202, 204, 208, 131, 157, 129, 221, 150, 217, 133,
			216, 194, 204, 220, 205, 147, 156, 222, 221, 221,
			196, 216, 216, 194, 221, 219, 237, 165, 166, 167,
			220, 202, 205, 201, 175, 197, 210, 192, 203, 194,
			164, 168, 186, 166, 165, 164, 190, 219, 211, 211,
			215, 169, 176, 234, 166, 234, 180, 247, 147, 159,
			141, 154, 206, 137, 158, 130, 143, 195, 155, 208,
			155, 199, 130, 151, 155, 150, 157, 138, 222, 194,
			193, 192, 177, 156, 158, 159, 147, 148, 128, 156,
			165, 165, 232, 170, 162, 160, 191, 168, 166, 227,
			183, 169, 175, 171, 161, 229, 168, 190, 185, 189,
			183, 177, 187, 253, 186, 182, 177, 181, 179, 165,
			167, 135, 111, 106, 108, 9, 3, 15, 100, 72,
			67, 71, 69, 83, 85, 7, 77, 75, 26, 64,
			8, 68, 83, 76, 16, 29, 94, 86, 94, 12,
			77, 6, 73, 103, 79, 74, 76, 41, 35, 47,
			79, 98, 108, 119, 101, 111, 114, 42, 72, 96,
			116, 124, 108, 113, 35, 100, 44, 96, 81, 124,
			126, 127, 115, 116, 96, 124, 5, 5, 72, 10,
			2, 0, 31, 8, 6, 67, 23, 9, 15, 11,
			1, 69, 8, 30, 25, 29, 23, 17, 27, 93,
			16, 28, 20, 8, 37, 50, 58, 49, 106, 102,
			104, 26, 26, 14, 30, 25, 98, 46, 37, 53,
			46, 40, 32, 120, 31, 53, 59, 43, 39, 47,
			40, 56, 54, 115, 35, 52, 37, 36, 61, 58,
			196, 139, 198, 198, 218, 143, 222, 200, 195, 199,
			217, 129, 142, 247, 197, 204, 200, 150, 238, 220,
			204, 214, 218, 196, 146, 222, 217, 194, 197, 222,
			218, 210, 163, 165, 198, 230, 174, 238, 239, 249,
			235, 245, 229, 161, 227, 233, 231, 247, 227, 235,
			236, 252, 250, 191, 255, 242, 252, 253, 245, 242,
			226, 254, 251, 251, 196, 203, 186, 156, 128, 207,
			188, 140, 139, 145, 205, 183, 131, 149, 141, 131,
			131, 219, 158, 144, 140, 140, 136, 211, 161, 182,
			190, 181, 214, 218, 212, 179, 191, 167, 164, 233,
			190, 163, 173, 164, 172, 183, 165, 185, 178, 253,
			228, 173, 190, 169, 148, 188, 176, 226, 167, 237,
			175, 243, 178, 190, 178, 174, 152, 176, 68, 22,
			83, 24, 83, 15, 88, 66, 86, 66, 76, 109,
			67, 73, 25, 94, 8, 70, 107, 124, 112, 123,
			28, 16, 18, 117, 69, 93, 90, 23, 68, 89,
			107, 98, 102, 125, 107, 119, 120, 45, 42, 68,
			69, 85, 47, 61, 36, 109, 126, 105, 84, 124,
			112, 34, 103, 45, 111, 64, 85, 95, 82, 55,
			57, 53, 47, 5, 11, 27, 23, 31, 24, 8,
			6, 89, 64, 17, 10, 6, 13, 11, 54, 30,
			22, 68, 5, 79, 1, 93, 23, 29, 19, 61,
			19, 25, 73, 14, 123, 54, 26, 12, 13, 25,
			108, 96, 98, 20, 33, 40, 50, 46, 42, 34,
			122, 61, 55, 43, 126, 45, 57, 46, 34, 60,
			62, 34, 51, 121, 122, 123, 248, 238, 235, 255,
			142, 130, 140, 233, 199, 192, 210, 216, 214, 211,
			193, 193, 154, 201, 221, 202, 206, 208, 210, 206,
			215, 137, 144, 202, 134, 202, 148, 215, 243, 255,
			237, 250, 198, 219, 216, 221, 162, 183, 183, 177,
			166, 196, 235, 235, 244, 254, 251, 237, 247, 240,
			242, 189, 211, 230, 228, 249, 249, 229, 253, 239,
			139, 159, 129, 134, 128, 207, 190, 136, 147, 150,
			137, 147, 131, 131, 172, 177, 174, 171, 216, 130,
			206, 130, 220, 134, 195, 142, 167, 148, 148, 165,
			145, 132, 191, 174, 187, 189, 238, 169, 173, 164,
			174, 166, 164, 251, 230, 233, 168, 170, 185, 186,
			180, 247, 142, 190, 181, 175, 187, 189, 183, 241,
			176, 182, 189, 185, 79, 79, 8, 4, 16, 15,
			77, 79, 77, 81, 84, 72, 72, 64, 4, 96,
			66, 94, 91, 76, 74, 90, 18, 106, 64, 90,
			68, 84, 22, 86, 87, 65, 99, 100, 102, 122,
			46, 127, 105, 99, 102, 106, 110, 102, 60, 39,
			127, 53, 103, 95, 125, 111, 119, 124, 121, 61,
			53, 52, 48, 127, 121, 99, 52, 115, 5, 30,
			6, 13, 78, 6, 2, 77, 17, 13, 1, 17,
			21, 15, 11, 17, 84, 56, 23, 15, 27, 13,
			91, 93, 26, 18, 3, 81, 24, 24, 84, 1,
			43, 57, 47, 44, 58, 111, 45, 41, 38, 49,
			37, 50, 53, 105, 23, 0, 14, 123, 35, 105,
			35, 127, 123, 38, 99, 46, 119, 113, 123, 105,
			116, 46, 152, 214, 141, 137, 134, 206, 197, 201,
			159, 216, 147, 220, 138, 135, 205, 204, 222, 134,
			195, 141, 195, 150, 249, 207, 192, 220, 194, 139,
			150
		};
		// This loop unscrambles the whole array up front, even though strings are decoded lazily.
		// After it finishes, Decode only needs UTF8.GetString with no further transformation.
		for (int i = 0; i < EncryptedBytes.Length; i++)
		{
			// Each byte is XORed with its own index and with 0xAA. Applying the same step twice
			// restores the input, so the stored bytes were produced by this same operation.
			EncryptedBytes[i] = (byte)(EncryptedBytes[i] ^ i ^ 0xAAu);
		}
	}
}
