using System.Runtime.InteropServices;

namespace Localization
{
    /// <summary>
    /// This attribute applies to a class, whose layout the runtime already chooses automatically.
    /// It has no effect on the static fields, which hold all of this class's data.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// This holds the masked bytes only until the static constructor finishes. After that it
        /// holds the readable UTF-8 bytes of every entry for the life of the process. The array is
        /// writable, so any code that changes it affects entries decoded afterward. Entries already
        /// cached are not affected.
        /// </summary>
        internal static byte[] EncodedData;
        /// <summary>
        /// One slot per entry, indexed by the number in the accessor's name. A null slot means that
        /// entry has not been decoded yet. The slots are public to the assembly, so code elsewhere
        /// that writes a slot overrides what that accessor returns. Code that clears a slot makes
        /// the accessor decode it again.
        /// </summary>
        internal static string[] CachedStrings;

        /// <summary>
        /// Decodes one slice of the unmasked buffer and stores it in the cache slot for the given
        /// index. Offset and length are byte counts, not character counts, because UTF-8 can use
        /// several bytes per character. Entries with many non-ASCII characters therefore decode to
        /// fewer characters than their length. A slice that cuts through a multi-byte sequence does
        /// not throw. The framework's default UTF-8 decoder replaces the broken bytes with U+FFFD
        /// instead. Offset plus length must stay within the array, otherwise GetString throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            // GetString always returns a non-null string, even for a zero-length slice. Once a
            // slot is written, the null check in the accessor never sends that index back here.
            var text = System.Text.Encoding.UTF8.GetString(EncodedData, offset, length);
            // The cache write happens before the return so the next call takes the fast path.
            // There is no locking. Two threads that miss at the same time both decode the slice
            // and both write an equal string to the same slot, and either one may be the last
            // write. Callers should not rely on getting the same string instance each time.
            CachedStrings[index] = text;
            return text;
        }

        /// <summary>
        /// A zero-length slice decodes to a string with no characters. It is still non-null, so it
        /// is cached after the first call like any other entry.
        /// </summary>
        public static string LazyString0() => CachedStrings[0] ?? Decode(0, 0, 0);

        /// <summary>
        /// Each accessor first checks the cache, so decoding happens at most once per slot, apart
        /// from the race described in Decode. The index passed to Decode must match the slot being
        /// read. A mismatch would return this entry's text while filling a different slot, which
        /// corrupts that other entry for its later callers.
        /// </summary>
        public static string LazyString1() => CachedStrings[1] ?? Decode(1, 0, 13);

        /// <summary>
        /// The offset comes from the previous entry: entry 1 starts at 0 and is 13 bytes long, so
        /// entry 2 starts at 13.
        /// </summary>
        public static string LazyString2() => CachedStrings[2] ?? Decode(2, 13, 11);

        /// <summary>
        /// 13 plus 11 gives offset 24.
        /// </summary>
        public static string LazyString3() => CachedStrings[3] ?? Decode(3, 24, 2);

        public static string LazyString4() => CachedStrings[4] ?? Decode(4, 26, 2);

        public static string LazyString5() => CachedStrings[5] ?? Decode(5, 28, 1);

        public static string LazyString6() => CachedStrings[6] ?? Decode(6, 29, 2);

        public static string LazyString7() => CachedStrings[7] ?? Decode(7, 31, 4);

        public static string LazyString8() => CachedStrings[8] ?? Decode(8, 35, 4);

        public static string LazyString9() => CachedStrings[9] ?? Decode(9, 39, 31);

        public static string LazyString10() => CachedStrings[10] ?? Decode(10, 70, 7);

        public static string LazyString11() => CachedStrings[11] ?? Decode(11, 77, 7);

        public static string LazyString12() => CachedStrings[12] ?? Decode(12, 84, 10);

        public static string LazyString13() => CachedStrings[13] ?? Decode(13, 94, 7);

        public static string LazyString14() => CachedStrings[14] ?? Decode(14, 101, 3);

        public static string LazyString15() => CachedStrings[15] ?? Decode(15, 104, 3);

        public static string LazyString16() => CachedStrings[16] ?? Decode(16, 107, 4);

        public static string LazyString17() => CachedStrings[17] ?? Decode(17, 111, 6);

        public static string LazyString18() => CachedStrings[18] ?? Decode(18, 117, 10);

        public static string LazyString19() => CachedStrings[19] ?? Decode(19, 127, 13);

        public static string LazyString20() => CachedStrings[20] ?? Decode(20, 140, 2);

        public static string LazyString21() => CachedStrings[21] ?? Decode(21, 142, 9);

        public static string LazyString22() => CachedStrings[22] ?? Decode(22, 151, 11);

        public static string LazyString23() => CachedStrings[23] ?? Decode(23, 162, 11);

        public static string LazyString24() => CachedStrings[24] ?? Decode(24, 173, 6);

        public static string LazyString25() => CachedStrings[25] ?? Decode(25, 179, 5);

        public static string LazyString26() => CachedStrings[26] ?? Decode(26, 184, 6);

        public static string LazyString27() => CachedStrings[27] ?? Decode(27, 190, 4);

        public static string LazyString28() => CachedStrings[28] ?? Decode(28, 194, 6);

        public static string LazyString29() => CachedStrings[29] ?? Decode(29, 200, 11);

        public static string LazyString30() => CachedStrings[30] ?? Decode(30, 211, 5);

        public static string LazyString31() => CachedStrings[31] ?? Decode(31, 216, 6);

        public static string LazyString32() => CachedStrings[32] ?? Decode(32, 222, 27);

        public static string LazyString33() => CachedStrings[33] ?? Decode(33, 249, 14);

        public static string LazyString34() => CachedStrings[34] ?? Decode(34, 263, 2);

        public static string LazyString35() => CachedStrings[35] ?? Decode(35, 265, 15);

        public static string LazyString36() => CachedStrings[36] ?? Decode(36, 280, 8);

        public static string LazyString37() => CachedStrings[37] ?? Decode(37, 288, 1);

        public static string LazyString38() => CachedStrings[38] ?? Decode(38, 289, 15);

        public static string LazyString39() => CachedStrings[39] ?? Decode(39, 304, 24);

        public static string LazyString40() => CachedStrings[40] ?? Decode(40, 328, 31);

        public static string LazyString41() => CachedStrings[41] ?? Decode(41, 359, 11);

        public static string LazyString42() => CachedStrings[42] ?? Decode(42, 370, 23);

        public static string LazyString43() => CachedStrings[43] ?? Decode(43, 393, 1);

        public static string LazyString44() => CachedStrings[44] ?? Decode(44, 394, 13);

        public static string LazyString45() => CachedStrings[45] ?? Decode(45, 407, 24);

        public static string LazyString46() => CachedStrings[46] ?? Decode(46, 431, 26);

        public static string LazyString47() => CachedStrings[47] ?? Decode(47, 457, 32);

        public static string LazyString48() => CachedStrings[48] ?? Decode(48, 489, 18);

        public static string LazyString49() => CachedStrings[49] ?? Decode(49, 507, 17);

        public static string LazyString50() => CachedStrings[50] ?? Decode(50, 524, 1);

        public static string LazyString51() => CachedStrings[51] ?? Decode(51, 525, 10);

        public static string LazyString52() => CachedStrings[52] ?? Decode(52, 535, 8);

        public static string LazyString53() => CachedStrings[53] ?? Decode(53, 543, 9);

        public static string LazyString54() => CachedStrings[54] ?? Decode(54, 552, 15);

        public static string LazyString55() => CachedStrings[55] ?? Decode(55, 567, 10);

        public static string LazyString56() => CachedStrings[56] ?? Decode(56, 577, 46);

        public static string LazyString57() => CachedStrings[57] ?? Decode(57, 623, 19);

        public static string LazyString58() => CachedStrings[58] ?? Decode(58, 642, 13);

        public static string LazyString59() => CachedStrings[59] ?? Decode(59, 655, 9);

        public static string LazyString60() => CachedStrings[60] ?? Decode(60, 664, 3);

        public static string LazyString61() => CachedStrings[61] ?? Decode(61, 667, 3);

        public static string LazyString62() => CachedStrings[62] ?? Decode(62, 670, 44);

        public static string LazyString63() => CachedStrings[63] ?? Decode(63, 714, 11);

        public static string LazyString64() => CachedStrings[64] ?? Decode(64, 725, 9);

        public static string LazyString65() => CachedStrings[65] ?? Decode(65, 734, 18);

        public static string LazyString66() => CachedStrings[66] ?? Decode(66, 752, 3);

        public static string LazyString67() => CachedStrings[67] ?? Decode(67, 755, 8);

        public static string LazyString68() => CachedStrings[68] ?? Decode(68, 763, 9);

        public static string LazyString69() => CachedStrings[69] ?? Decode(69, 772, 7);

        public static string LazyString70() => CachedStrings[70] ?? Decode(70, 779, 1);

        public static string LazyString71() => CachedStrings[71] ?? Decode(71, 780, 5);

        public static string LazyString72() => CachedStrings[72] ?? Decode(72, 785, 2);

        public static string LazyString73() => CachedStrings[73] ?? Decode(73, 787, 5);

        public static string LazyString74() => CachedStrings[74] ?? Decode(74, 792, 4);

        public static string LazyString75() => CachedStrings[75] ?? Decode(75, 796, 1);

        public static string LazyString76() => CachedStrings[76] ?? Decode(76, 797, 7);

        public static string LazyString77() => CachedStrings[77] ?? Decode(77, 804, 4);

        public static string LazyString78() => CachedStrings[78] ?? Decode(78, 808, 6);

        public static string LazyString79() => CachedStrings[79] ?? Decode(79, 814, 19);

        public static string LazyString80() => CachedStrings[80] ?? Decode(80, 833, 13);

        public static string LazyString81() => CachedStrings[81] ?? Decode(81, 846, 5);

        public static string LazyString82() => CachedStrings[82] ?? Decode(82, 851, 3);

        public static string LazyString83() => CachedStrings[83] ?? Decode(83, 854, 7);

        public static string LazyString84() => CachedStrings[84] ?? Decode(84, 861, 6);

        public static string LazyString85() => CachedStrings[85] ?? Decode(85, 867, 6);

        /// <summary>
        /// This is by far the longest slice, 242 bytes, so the next entry starts at 873 plus 242,
        /// which is 1115.
        /// </summary>
        public static string LazyString86() => CachedStrings[86] ?? Decode(86, 873, 242);

        public static string LazyString87() => CachedStrings[87] ?? Decode(87, 1115, 5);

        public static string LazyString88() => CachedStrings[88] ?? Decode(88, 1120, 10);

        public static string LazyString89() => CachedStrings[89] ?? Decode(89, 1130, 16);

        public static string LazyString90() => CachedStrings[90] ?? Decode(90, 1146, 10);

        public static string LazyString91() => CachedStrings[91] ?? Decode(91, 1156, 6);

        /// <summary>
        /// Entries 92 through 100 are single-byte slices at consecutive offsets, 1162 through 1170.
        /// </summary>
        public static string LazyString92() => CachedStrings[92] ?? Decode(92, 1162, 1);

        public static string LazyString93() => CachedStrings[93] ?? Decode(93, 1163, 1);

        public static string LazyString94() => CachedStrings[94] ?? Decode(94, 1164, 1);

        public static string LazyString95() => CachedStrings[95] ?? Decode(95, 1165, 1);

        public static string LazyString96() => CachedStrings[96] ?? Decode(96, 1166, 1);

        public static string LazyString97() => CachedStrings[97] ?? Decode(97, 1167, 1);

        public static string LazyString98() => CachedStrings[98] ?? Decode(98, 1168, 1);

        public static string LazyString99() => CachedStrings[99] ?? Decode(99, 1169, 1);

        public static string LazyString100() => CachedStrings[100] ?? Decode(100, 1170, 1);

        /// <summary>
        /// Entries 101 through 141 are all 2 bytes long, so each offset is 2 more than the last:
        /// 1171, 1173, and so on up to 1251.
        /// </summary>
        public static string LazyString101() => CachedStrings[101] ?? Decode(101, 1171, 2);

        public static string LazyString102() => CachedStrings[102] ?? Decode(102, 1173, 2);

        public static string LazyString103() => CachedStrings[103] ?? Decode(103, 1175, 2);

        public static string LazyString104() => CachedStrings[104] ?? Decode(104, 1177, 2);

        public static string LazyString105() => CachedStrings[105] ?? Decode(105, 1179, 2);

        public static string LazyString106() => CachedStrings[106] ?? Decode(106, 1181, 2);

        public static string LazyString107() => CachedStrings[107] ?? Decode(107, 1183, 2);

        public static string LazyString108() => CachedStrings[108] ?? Decode(108, 1185, 2);

        public static string LazyString109() => CachedStrings[109] ?? Decode(109, 1187, 2);

        public static string LazyString110() => CachedStrings[110] ?? Decode(110, 1189, 2);

        public static string LazyString111() => CachedStrings[111] ?? Decode(111, 1191, 2);

        public static string LazyString112() => CachedStrings[112] ?? Decode(112, 1193, 2);

        public static string LazyString113() => CachedStrings[113] ?? Decode(113, 1195, 2);

        public static string LazyString114() => CachedStrings[114] ?? Decode(114, 1197, 2);

        public static string LazyString115() => CachedStrings[115] ?? Decode(115, 1199, 2);

        public static string LazyString116() => CachedStrings[116] ?? Decode(116, 1201, 2);

        public static string LazyString117() => CachedStrings[117] ?? Decode(117, 1203, 2);

        public static string LazyString118() => CachedStrings[118] ?? Decode(118, 1205, 2);

        public static string LazyString119() => CachedStrings[119] ?? Decode(119, 1207, 2);

        public static string LazyString120() => CachedStrings[120] ?? Decode(120, 1209, 2);

        public static string LazyString121() => CachedStrings[121] ?? Decode(121, 1211, 2);

        public static string LazyString122() => CachedStrings[122] ?? Decode(122, 1213, 2);

        public static string LazyString123() => CachedStrings[123] ?? Decode(123, 1215, 2);

        public static string LazyString124() => CachedStrings[124] ?? Decode(124, 1217, 2);

        public static string LazyString125() => CachedStrings[125] ?? Decode(125, 1219, 2);

        public static string LazyString126() => CachedStrings[126] ?? Decode(126, 1221, 2);

        public static string LazyString127() => CachedStrings[127] ?? Decode(127, 1223, 2);

        public static string LazyString128() => CachedStrings[128] ?? Decode(128, 1225, 2);

        public static string LazyString129() => CachedStrings[129] ?? Decode(129, 1227, 2);

        public static string LazyString130() => CachedStrings[130] ?? Decode(130, 1229, 2);

        public static string LazyString131() => CachedStrings[131] ?? Decode(131, 1231, 2);

        public static string LazyString132() => CachedStrings[132] ?? Decode(132, 1233, 2);

        public static string LazyString133() => CachedStrings[133] ?? Decode(133, 1235, 2);

        public static string LazyString134() => CachedStrings[134] ?? Decode(134, 1237, 2);

        public static string LazyString135() => CachedStrings[135] ?? Decode(135, 1239, 2);

        public static string LazyString136() => CachedStrings[136] ?? Decode(136, 1241, 2);

        public static string LazyString137() => CachedStrings[137] ?? Decode(137, 1243, 2);

        public static string LazyString138() => CachedStrings[138] ?? Decode(138, 1245, 2);

        public static string LazyString139() => CachedStrings[139] ?? Decode(139, 1247, 2);

        public static string LazyString140() => CachedStrings[140] ?? Decode(140, 1249, 2);

        public static string LazyString141() => CachedStrings[141] ?? Decode(141, 1251, 2);

        /// <summary>
        /// The two-byte run ends at 1251 plus 2, which is 1253.
        /// </summary>
        public static string LazyString142() => CachedStrings[142] ?? Decode(142, 1253, 11);

        public static string LazyString143() => CachedStrings[143] ?? Decode(143, 1264, 7);

        public static string LazyString144() => CachedStrings[144] ?? Decode(144, 1271, 2);

        public static string LazyString145() => CachedStrings[145] ?? Decode(145, 1273, 3);

        public static string LazyString146() => CachedStrings[146] ?? Decode(146, 1276, 22);

        public static string LazyString147() => CachedStrings[147] ?? Decode(147, 1298, 16);

        public static string LazyString148() => CachedStrings[148] ?? Decode(148, 1314, 32);

        public static string LazyString149() => CachedStrings[149] ?? Decode(149, 1346, 17);

        public static string LazyString150() => CachedStrings[150] ?? Decode(150, 1363, 24);

        public static string LazyString151() => CachedStrings[151] ?? Decode(151, 1387, 25);

        public static string LazyString152() => CachedStrings[152] ?? Decode(152, 1412, 14);

        public static string LazyString153() => CachedStrings[153] ?? Decode(153, 1426, 56);

        public static string LazyString154() => CachedStrings[154] ?? Decode(154, 1482, 3);

        public static string LazyString155() => CachedStrings[155] ?? Decode(155, 1485, 47);

        public static string LazyString156() => CachedStrings[156] ?? Decode(156, 1532, 44);

        public static string LazyString157() => CachedStrings[157] ?? Decode(157, 1576, 66);

        public static string LazyString158() => CachedStrings[158] ?? Decode(158, 1642, 48);

        public static string LazyString159() => CachedStrings[159] ?? Decode(159, 1690, 33);

        public static string LazyString160() => CachedStrings[160] ?? Decode(160, 1723, 38);

        public static string LazyString161() => CachedStrings[161] ?? Decode(161, 1761, 47);

        public static string LazyString162() => CachedStrings[162] ?? Decode(162, 1808, 37);

        public static string LazyString163() => CachedStrings[163] ?? Decode(163, 1845, 45);

        public static string LazyString164() => CachedStrings[164] ?? Decode(164, 1890, 4);

        public static string LazyString165() => CachedStrings[165] ?? Decode(165, 1894, 22);

        public static string LazyString166() => CachedStrings[166] ?? Decode(166, 1916, 45);

        public static string LazyString167() => CachedStrings[167] ?? Decode(167, 1961, 1);

        public static string LazyString168() => CachedStrings[168] ?? Decode(168, 1962, 19);

        public static string LazyString169() => CachedStrings[169] ?? Decode(169, 1981, 2);

        public static string LazyString170() => CachedStrings[170] ?? Decode(170, 1983, 1);

        public static string LazyString171() => CachedStrings[171] ?? Decode(171, 1984, 49);

        public static string LazyString172() => CachedStrings[172] ?? Decode(172, 2033, 64);

        public static string LazyString173() => CachedStrings[173] ?? Decode(173, 2097, 64);

        public static string LazyString174() => CachedStrings[174] ?? Decode(174, 2161, 2);

        public static string LazyString175() => CachedStrings[175] ?? Decode(175, 2163, 3);

        public static string LazyString176() => CachedStrings[176] ?? Decode(176, 2166, 55);

        public static string LazyString177() => CachedStrings[177] ?? Decode(177, 2221, 9);

        public static string LazyString178() => CachedStrings[178] ?? Decode(178, 2230, 15);

        public static string LazyString179() => CachedStrings[179] ?? Decode(179, 2245, 11);

        public static string LazyString180() => CachedStrings[180] ?? Decode(180, 2256, 14);

        public static string LazyString181() => CachedStrings[181] ?? Decode(181, 2270, 7);

        /// <summary>
        /// From here through entry 191, one-byte and two-byte slices alternate. The offsets step by
        /// the previous entry's length, for example 2277 plus 1 gives 2278, and 2278 plus 2 gives
        /// 2280.
        /// </summary>
        public static string LazyString182() => CachedStrings[182] ?? Decode(182, 2277, 1);

        public static string LazyString183() => CachedStrings[183] ?? Decode(183, 2278, 2);

        public static string LazyString184() => CachedStrings[184] ?? Decode(184, 2280, 1);

        public static string LazyString185() => CachedStrings[185] ?? Decode(185, 2281, 2);

        public static string LazyString186() => CachedStrings[186] ?? Decode(186, 2283, 1);

        public static string LazyString187() => CachedStrings[187] ?? Decode(187, 2284, 2);

        public static string LazyString188() => CachedStrings[188] ?? Decode(188, 2286, 1);

        public static string LazyString189() => CachedStrings[189] ?? Decode(189, 2287, 2);

        public static string LazyString190() => CachedStrings[190] ?? Decode(190, 2289, 1);

        public static string LazyString191() => CachedStrings[191] ?? Decode(191, 2290, 2);

        public static string LazyString192() => CachedStrings[192] ?? Decode(192, 2292, 2);

        public static string LazyString193() => CachedStrings[193] ?? Decode(193, 2294, 45);

        public static string LazyString194() => CachedStrings[194] ?? Decode(194, 2339, 30);

        public static string LazyString195() => CachedStrings[195] ?? Decode(195, 2369, 51);

        public static string LazyString196() => CachedStrings[196] ?? Decode(196, 2420, 4);

        public static string LazyString197() => CachedStrings[197] ?? Decode(197, 2424, 3);

        public static string LazyString198() => CachedStrings[198] ?? Decode(198, 2427, 3);

        public static string LazyString199() => CachedStrings[199] ?? Decode(199, 2430, 4);

        public static string LazyString200() => CachedStrings[200] ?? Decode(200, 2434, 2);

        public static string LazyString201() => CachedStrings[201] ?? Decode(201, 2436, 7);

        public static string LazyString202() => CachedStrings[202] ?? Decode(202, 2443, 3);

        public static string LazyString203() => CachedStrings[203] ?? Decode(203, 2446, 3);

        public static string LazyString204() => CachedStrings[204] ?? Decode(204, 2449, 7);

        public static string LazyString205() => CachedStrings[205] ?? Decode(205, 2456, 4);

        public static string LazyString206() => CachedStrings[206] ?? Decode(206, 2460, 1);

        public static string LazyString207() => CachedStrings[207] ?? Decode(207, 2461, 2);

        public static string LazyString208() => CachedStrings[208] ?? Decode(208, 2463, 1);

        public static string LazyString209() => CachedStrings[209] ?? Decode(209, 2464, 13);

        public static string LazyString210() => CachedStrings[210] ?? Decode(210, 2477, 4);

        public static string LazyString211() => CachedStrings[211] ?? Decode(211, 2481, 2);

        public static string LazyString212() => CachedStrings[212] ?? Decode(212, 2483, 25);

        public static string LazyString213() => CachedStrings[213] ?? Decode(213, 2508, 3);

        public static string LazyString214() => CachedStrings[214] ?? Decode(214, 2511, 16);

        /// <summary>
        /// This is the last slice, bytes 2527 through 2557. Any entry added after it must start at
        /// 2558, which also requires growing the cache array.
        /// </summary>
        public static string LazyString215() => CachedStrings[215] ?? Decode(215, 2527, 31);

        /// <summary>
        /// The runtime runs this constructor before any static member of the class is first used.
        /// Every accessor therefore sees fully unmasked bytes and an allocated cache, even on its
        /// first call.
        /// </summary>
        static StringTable()
        {
            // The size must equal the number of accessor methods, 0 through 215. A smaller array
            // makes the higher accessors throw IndexOutOfRangeException. A larger array leaves
            // unused slots.
            CachedStrings = new string[216];
            // Every entry below reads a slice of this array by offset and length. The slices are
            // laid end to end in index order: an entry's offset is the previous entry's offset
            // plus its length. The last entry starts at 2527 and is 31 bytes long, so it ends at
            // 2558. Any byte added or removed here shifts every later offset and breaks the
            // position-based unmasking.
            EncodedData = new byte[]
            {
                231, 202, 198, 192, 200, 202, 223, 217, 140, 201, 211, 206, 200, 247, 197, 198, 209, 218, 223, 220, 240,
                222, 209, 216, 215, 221, 222, 221, 192, 222, 194, 209, 235, 255, 233, 225, 227, 238, 239, 165, 189, 185,
                222, 253, 218, 219, 173, 173, 198, 255, 179, 177, 161, 165, 192, 179, 206, 247, 187, 184, 188, 190, 188,
                170, 215, 183, 180, 149, 202, 198, 153, 131, 137, 141, 143, 150, 136, 143, 139, 150, 142, 164, 145, 157,
                151, 145, 143, 137, 147, 159, 156, 174, 159, 147, 156, 130, 149, 191, 177, 185, 171, 172, 188, 184, 176,
                162, 173, 180, 168, 174, 188, 179, 191, 181, 188, 182, 172, 189, 176, 178, 177, 184, 143, 165, 175, 167,
                177, 183, 70, 68, 75, 66, 113, 89, 73, 95, 81, 74, 79, 79, 82, 84, 81, 86, 95, 73, 103, 87, 95, 82, 89,
                72, 65, 86, 66, 110, 82, 88, 89, 84, 99, 101, 111, 121, 111, 80, 122, 104, 112, 112, 105, 110, 104, 104,
                119, 90, 125, 107, 121, 118, 109, 64, 100, 44, 112, 127, 127, 114, 125, 100, 121, 113, 4, 24, 9, 10, 26,
                6, 26, 8, 3, 22, 20, 14, 57, 18, 20, 1, 27, 15, 29, 29, 27, 29, 9, 26, 1, 16, 2, 24, 6, 3, 91, 6, 51,
                56, 103, 42, 34, 46, 63, 62, 109, 45, 37, 53, 105, 34, 48, 45, 106, 116, 57, 61, 58, 45, 57, 46, 33,
                124, 35, 40, 37, 120, 55, 57, 203, 216, 219, 134, 192, 202, 216, 193, 205, 140, 211, 216, 213, 136, 199,
                201, 219, 200, 203, 150, 208, 218, 200, 146, 157, 210, 212, 213, 196, 210, 199, 198, 176, 164, 237, 253,
                237, 160, 225, 236, 225, 235, 233, 239, 227, 170, 237, 225, 181, 237, 249, 235, 177, 243, 245, 255, 189,
                247, 242, 228, 229, 184, 249, 244, 137, 131, 129, 135, 139, 194, 133, 137, 177, 172, 166, 181, 177, 166,
                182, 160, 166, 182, 145, 154, 140, 144, 143, 146, 148, 135, 172, 178, 132, 142, 132, 129, 165, 172, 186,
                168, 190, 167, 181, 128, 163, 160, 168, 168, 168, 162, 131, 176, 179, 191, 247, 169, 172, 176, 191, 242,
                182, 182, 166, 184, 181, 178, 249, 161, 88, 78, 77, 6, 67, 64, 72, 72, 78, 35, 15, 81, 84, 72, 71, 10,
                89, 75, 77, 80, 80, 89, 83, 99, 110, 64, 26, 121, 87, 69, 80, 66, 107, 121, 109, 85, 125, 37, 54, 81,
                113, 41, 40, 47, 45, 46, 32, 91, 70, 104, 50, 116, 113, 123, 121, 113, 50, 125, 113, 124, 115, 75, 103,
                63, 80, 55, 27, 67, 70, 65, 71, 68, 70, 43, 33, 51, 34, 48, 37, 55, 63, 39, 60, 60, 45, 60, 46, 52, 34,
                39, 57, 62, 56, 43, 39, 12, 57, 63, 45, 36, 18, 13, 5, 2, 17, 16, 57, 50, 50, 34, 41, 8, 59, 53, 45, 63,
                63, 60, 40, 40, 32, 54, 34, 2, 47, 36, 32, 48, 199, 251, 218, 198, 202, 218, 207, 217, 236, 194, 205, 196,
                134, 202, 203, 193, 223, 215, 152, 215, 223, 210, 217, 245, 211, 193, 212, 198, 215, 197, 209, 197, 248,
                228, 235, 236, 253, 252, 227, 255, 249, 179, 253, 161, 174, 252, 181, 248, 186, 248, 247, 235, 251, 236,
                181, 222, 253, 225, 245, 226, 172, 183, 239, 165, 151, 163, 169, 187, 170, 184, 173, 191, 167, 191, 164,
                164, 181, 164, 182, 172, 170, 175, 177, 182, 176, 163, 175, 132, 129, 135, 149, 156, 170, 180, 145, 155,
                190, 185, 169, 165, 158, 189, 163, 174, 167, 176, 179, 174, 180, 155, 244, 149, 168, 180, 187, 188, 173,
                172, 179, 175, 156, 178, 189, 180, 133, 163, 166, 188, 68, 76, 7, 89, 92, 64, 79, 2, 79, 70, 77, 72, 72,
                65, 75, 104, 95, 86, 108, 86, 74, 94, 80, 7, 110, 64, 27, 17, 123, 117, 103, 122, 76, 95, 95, 72, 92, 74,
                80, 64, 107, 96, 114, 110, 117, 104, 98, 113, 70, 76, 113, 119, 122, 112, 107, 110, 50, 93, 68, 77, 85,
                98, 102, 103, 15, 5, 28, 63, 11, 29, 31, 4, 13, 13, 48, 19, 9, 3, 17, 6, 14, 53, 25, 20, 27, 45, 25, 17,
                23, 18, 3, 20, 63, 19, 55, 0, 56, 57, 45, 39, 58, 13, 57, 36, 46, 39, 14, 52, 43, 37, 33, 55, 15, 25, 10,
                14, 55, 49, 56, 50, 37, 32, 109, 113, 4, 50, 56, 48, 203, 216, 205, 148, 142, 237, 217, 196, 206, 199,
                157, 143, 150, 137, 148, 139, 138, 149, 136, 213, 215, 209, 201, 197, 223, 220, 222, 222, 248, 212, 219,
                219, 254, 238, 240, 253, 204, 192, 195, 193, 195, 224, 244, 232, 240, 226, 209, 245, 254, 250, 236, 252,
                193, 209, 243, 233, 251, 245, 249, 242, 247, 227, 253, 250, 132, 168, 132, 140, 143, 157, 179, 162, 151,
                151, 144, 148, 146, 148, 160, 128, 152, 142, 159, 184, 176, 166, 168, 143, 155, 148, 151, 148, 132, 164,
                160, 167, 131, 133, 143, 154, 173, 189, 165, 189, 182, 236, 239, 225, 135, 177, 165, 172, 182, 186, 186,
                181, 187, 229, 252, 148, 156, 226, 252, 241, 159, 153, 230, 249, 10, 5, 6, 96, 96, 65, 12, 5, 67, 77,
                89, 8, 10, 7, 87, 64, 78, 27, 119, 108, 106, 14, 16, 29, 125, 102, 100, 3, 26, 23, 26, 27, 69, 94, 92,
                103, 3, 5, 1, 7, 45, 44, 32, 68, 126, 102, 105, 117, 118, 126, 34, 20, 20, 48, 51, 61, 93, 70, 68, 32,
                54, 42, 52, 61, 35, 37, 89, 73, 65, 79, 37, 35, 81, 74, 64, 75, 70, 86, 84, 85, 65, 118, 114, 86, 81, 95,
                51, 40, 38, 65, 80, 76, 86, 95, 61, 59, 123, 107, 52, 53, 110, 127, 101, 109, 105, 99, 104, 8, 8, 117,
                100, 57, 38, 123, 104, 112, 101, 82, 86, 114, 125, 115, 31, 4, 2, 100, 116, 104, 138, 137, 199, 194, 140,
                148, 161, 167, 141, 140, 128, 245, 239, 247, 158, 133, 234, 218, 203, 205, 219, 159, 197, 210, 199, 193,
                144, 226, 213, 197, 221, 197, 254, 171, 233, 250, 174, 192, 226, 232, 238, 234, 238, 228, 244, 171, 164,
                246, 255, 254, 184, 241, 234, 235, 236, 238, 168, 188, 191, 230, 225, 224, 186, 231, 133, 142, 132, 139,
                156, 128, 137, 159, 145, 142, 129, 207, 136, 139, 203, 150, 153, 137, 145, 137, 138, 150, 146, 154, 211,
                254, 250, 180, 132, 133, 155, 135, 143, 185, 186, 166, 188, 144, 152, 168, 186, 183, 149, 177, 162, 166,
                176, 160, 133, 154, 174, 184, 183, 179, 189, 191, 190, 182, 145, 159, 143, 158, 154, 138, 111, 101, 125,
                100, 103, 65, 92, 88, 86, 80, 17, 19, 21, 19, 17, 19, 13, 3, 1, 8, 14, 14, 13, 12, 0, 2, 3, 0, 2, 6, 1,
                4, 60, 58, 63, 56, 54, 62, 53, 63, 50, 49, 49, 51, 52, 53, 55, 55, 46, 41, 45, 43, 40, 45, 43, 47, 42,
                33, 41, 34, 38, 36, 37, 38, 88, 88, 91, 90, 90, 92, 89, 94, 84, 80, 87, 82, 94, 84, 93, 81, 74, 79, 73,
                77, 76, 75, 79, 73, 70, 71, 69, 69, 64, 67, 67, 65, 114, 127, 113, 124, 126, 14, 2, 20, 13, 22, 20, 30,
                3, 9, 17, 8, 21, 46, 44, 41, 43, 43, 47, 20, 28, 28, 5, 5, 6, 56, 38, 33, 217, 139, 198, 198, 218, 143,
                197, 195, 203, 215, 201, 192, 202, 206, 222, 192, 222, 149, 235, 218, 204, 214, 204, 201, 146, 218, 195,
                145, 211, 218, 196, 193, 243, 165, 216, 230, 252, 251, 172, 238, 237, 246, 238, 245, 166, 232, 241, 241,
                186, 244, 254, 185, 236, 254, 242, 250, 247, 179, 184, 160, 184, 185, 161, 165, 195, 197, 180, 139, 198,
                166, 162, 145, 173, 182, 180, 200, 206, 187, 128, 206, 211, 167, 154, 170, 157, 141, 149, 141, 134, 211,
                133, 130, 147, 132, 212, 128, 164, 175, 173, 175, 167, 161, 169, 169, 226, 138, 142, 146, 165, 181, 173,
                181, 174, 251, 173, 170, 187, 172, 252, 168, 188, 183, 181, 183, 191, 185, 177, 177, 10, 100, 125, 125,
                125, 76, 94, 68, 82, 87, 0, 68, 84, 85, 75, 87, 0, 27, 108, 81, 91, 77, 89, 29, 91, 64, 16, 80, 22, 89,
                81, 66, 111, 121, 40, 90, 109, 125, 101, 125, 118, 106, 110, 102, 38, 75, 107, 98, 115, 120, 56, 87, 113,
                123, 121, 61, 100, 118, 98, 98, 127, 120, 122, 53, 11, 29, 9, 0, 2, 14, 14, 1, 7, 77, 41, 47, 61, 58,
                68, 18, 27, 8, 88, 23, 17, 11, 92, 14, 23, 7, 80, 30, 24, 87, 39, 1, 43, 57, 60, 60, 62, 99, 108, 62,
                45, 99, 41, 47, 47, 51, 45, 36, 54, 55, 33, 121, 45, 58, 40, 125, 38, 60, 112, 97, 31, 25, 15, 46, 154,
                214, 245, 137, 217, 206, 223, 141, 204, 214, 204, 205, 137, 210, 202, 214, 223, 207, 152, 202, 209, 159,
                213, 211, 219, 199, 217, 208, 218, 219, 205, 149, 249, 238, 252, 169, 250, 224, 172, 189, 205, 214, 212,
                218, 253, 183, 249, 216, 186, 236, 249, 234, 190, 241, 243, 233, 178, 224, 245, 229, 182, 191, 242, 252,
                152, 152, 156, 201, 156, 154, 130, 196, 206, 195, 147, 142, 198, 142, 130, 197, 143, 136, 157, 157, 222,
                150, 136, 218, 129, 211, 128, 131, 147, 145, 157, 153, 166, 174, 172, 233, 185, 166, 184, 165, 226, 243,
                147, 180, 165, 164, 161, 182, 169, 189, 173, 181, 178, 166, 252, 184, 170, 182, 179, 164, 162, 178, 176,
                245, 89, 72, 90, 64, 94, 91, 12, 68, 76, 3, 91, 17, 91, 7, 73, 76, 86, 87, 81, 74, 91, 92, 83, 83, 86,
                64, 16, 66, 83, 67, 20, 65, 101, 43, 56, 41, 108, 106, 111, 108, 119, 112, 101, 33, 116, 98, 119, 112,
                118, 111, 56, 110, 127, 108, 60, 83, 103, 127, 124, 49, 101, 114, 96, 53, 30, 4, 72, 89, 78, 13, 9, 14,
                3, 22, 19, 4, 70, 21, 1, 22, 15, 23, 12, 89, 9, 30, 15, 93, 39, 29, 20, 20, 16, 30, 26, 16, 46, 107,
                59, 44, 58, 111, 56, 34, 98, 115, 96, 35, 35, 36, 37, 48, 41, 62, 120, 43, 59, 44, 41, 49, 38, 115, 39,
                48, 37, 119, 26, 52, 228, 139, 128, 231, 193, 219, 140, 204, 130, 237, 213, 204, 196, 194, 214, 140, 154,
                200, 221, 205, 158, 203, 211, 157, 130, 147, 210, 212, 213, 214, 193, 198, 239, 171, 250, 236, 253, 250,
                224, 249, 162, 244, 225, 242, 166, 206, 234, 227, 243, 245, 241, 237, 231, 191, 239, 248, 230, 179, 228,
                254, 182, 167, 180, 247, 143, 136, 137, 156, 157, 138, 204, 132, 150, 195, 136, 128, 149, 199, 133, 139,
                218, 142, 150, 138, 141, 138, 140, 146, 128, 135, 149, 149, 214, 131, 141, 133, 175, 235, 134, 156, 130,
                131, 137, 191, 176, 172, 178, 225, 180, 178, 170, 171, 179, 181, 191, 249, 173, 188, 174, 180, 162, 167,
                234, 241, 149, 187, 177, 180, 88, 11, 103, 92, 90, 95, 89, 89, 81, 3, 84, 83, 79, 64, 67, 64, 72, 94, 92,
                21, 30, 112, 105, 105, 105, 72, 0, 76, 107, 23, 93, 70, 42, 120, 109, 125, 46, 123, 99, 45, 50, 88, 121,
                120, 127, 126, 41, 72, 87, 54, 124, 125, 62, 87, 84, 39, 127, 126, 42, 98, 101, 74, 52, 31, 2, 31, 28,
                25, 29, 85, 67, 66, 21, 20, 23, 79, 20, 8, 1, 9, 24, 9, 23, 28, 12, 12, 17, 28, 92, 29, 28, 94, 5, 20,
                6, 28, 58, 63, 33, 39, 41, 96, 47, 37, 39, 32, 43, 52, 54, 35, 37, 49, 63, 58, 110, 110, 109, 59, 58,
                100, 99, 102, 54, 52, 110, 102, 97, 97, 159, 200, 205, 203, 157, 203, 154, 207, 146, 155, 197, 199, 151,
                146, 194, 144, 138, 130, 221, 141, 219, 139, 141, 223, 130, 128, 130, 134, 210, 210, 208, 135, 188, 186,
                234, 176, 234, 235, 239, 189, 178, 176, 179, 185, 178, 225, 226, 182, 171, 250, 175, 251, 175, 166, 175,
                175, 163, 161, 162, 164, 165, 163, 166, 167, 139, 220, 141, 139, 214, 214, 136, 223, 213, 133, 208, 213,
                213, 132, 134, 128, 159, 194, 157, 155, 207, 203, 157, 155, 144, 146, 197, 144, 148, 146, 145, 195, 243,
                175, 174, 253, 246, 251, 245, 171, 244, 167, 166, 165, 242, 247, 161, 243, 184, 131, 233, 232, 240, 238,
                144, 178, 181, 186, 179, 241, 184, 184, 176, 176, 10, 77, 71, 91, 14, 99, 29, 13, 67, 77, 68, 1, 126, 22,
                4, 71, 67, 27, 80, 77, 74, 79, 79, 7, 29, 28, 71, 70, 65, 25, 70, 90, 111, 103, 106, 123, 97, 106, 126,
                126, 111, 98, 46, 111, 106, 87, 101, 102, 113, 122, 127, 124, 87, 123, 73, 83, 89, 93, 95, 70, 88, 72,
                68, 84, 41, 32, 41, 46, 43, 43, 9, 27, 7, 15, 15, 17, 3, 21, 45, 1, 47, 53, 51, 55, 49, 40, 50, 34, 36,
                54, 62, 53, 57, 37, 34, 16, 56, 56, 33, 38, 32, 19, 16, 17, 96, 31, 98, 101, 26, 99, 36, 25, 58, 86, 4,
                43, 2, 49, 8, 53, 55, 33, 53, 113, 63, 36, 116, 52, 138, 197, 205, 222, 203, 221, 140, 254, 193, 209,
                201, 209, 210, 206, 202, 194, 154, 205, 221, 203, 205, 214, 211, 211, 146, 210, 198, 208, 223, 219, 213,
                215, 230, 238, 166, 164, 198, 175, 174, 204, 225, 224, 229, 241, 242, 189, 164, 228, 234, 235, 244, 240,
                253, 254, 232, 244, 253, 253, 191, 251, 229, 248, 250, 183, 202, 198, 160, 201, 204, 172, 131, 131, 150,
                134, 142, 149, 203, 179, 157, 149, 159, 193, 216, 152, 142, 143, 144, 148, 145, 146, 132, 152, 153, 153,
                219, 159, 185, 164, 166, 242, 238, 172, 164, 172, 176, 176, 165, 181, 251, 178, 176, 163, 247, 227, 250,
                249, 142, 144, 143, 137, 130, 134, 132, 252, 142, 247, 249, 177, 10, 9, 10, 9, 3, 119, 12, 106, 103,
                119, 0, 12, 106, 7, 9, 72, 26, 27, 21, 74, 30, 18, 85, 29, 31, 114, 16, 19, 25, 23, 28, 28, 37, 126,
                123, 123, 33, 109, 101, 99, 45, 96, 117, 115, 106, 10, 14, 8, 16, 17, 18, 81, 74, 75, 76, 65, 61, 79,
                116, 57, 74, 57, 72, 113, 67, 84, 52, 26, 69, 71, 48, 9, 25, 80, 29, 72, 33, 34, 48, 4, 10, 11, 20, 16,
                29, 30, 8, 20, 29, 29, 95, 27, 5, 24, 26, 20, 58, 59, 36, 32, 45, 46, 56, 36, 45, 45, 111, 43, 53, 40,
                42, 126, 122, 56, 48, 56, 44, 44, 57, 41, 111, 38, 36, 55, 123, 111
            };
            // Each byte is unmasked with its own absolute position in the array and the constant
            // 0xAA. The cast to byte keeps only the low 8 bits of i, so the mask repeats every 256
            // positions; for example, positions 3 and 259 use the same mask. Because the mask
            // depends on position, inserting, removing or reordering stored bytes changes how
            // every later byte decodes. New bytes must be stored pre-masked for the position they
            // will occupy. This loop runs exactly once, inside the static constructor, so the
            // array is never unmasked twice. Running it a second time would mask the data again
            // rather than leave it readable.
            for (int i = 0; i < EncodedData.Length; i++)
                EncodedData[i] = (byte) (EncodedData[i] ^ i ^ 0xAA);
        }
    }
}
