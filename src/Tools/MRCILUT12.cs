/*
 * Converts 12-bit sample values to 8-bit values through lookup lists built from a fixed 256-row
 * source table. Each source row pairs one 8-bit output with three 12-bit positions, one per
 * column. The constructor fills those rows and then builds one 4192-entry list per column. Each
 * builder places every row's 8-bit value at that row's position and then forward-fills the gaps,
 * so a lookup returns the value of the nearest mapped position at or below the input. Get8bits_1
 * to Get8bits_3 read the matching list directly, and the Get8Bits override always reads the third
 * one.
 */
using System.Collections.Generic;

namespace MarsRoverCenterLibrary.Tools
{
    /// <summary>
    /// Look-up Table MIPAL CamSpice
    /// </summary>
    class MRCILUT12 : MRCILUT
    {
        #region class ILUT_elem
        /// <summary>
        /// Serves two roles. As a source-table row, ilut_8 is the output value and each index field
        /// is that row's position in one of the three lists. As an entry of an intermediate list,
        /// only ilut_8 is ever read back.
        /// </summary>
        private class ILUT_elem
        {
            // Value ILUT 8bits
            public byte ilut_8 = 0;
            // Index ILUT 12bits
            public ushort ilut_12_1 = 0;
            /// <summary>
            /// In intermediate-list entries the builders set all three index fields to the entry's
            /// own position. No lookup reads them, so only ilut_8 carries information there.
            /// </summary>
            public ushort ilut_12_2 = 0;
            public ushort ilut_12_3 = 0;

            /// <summary>
            /// Copies the fields with no range checks. A position above 4191 stored in a source row
            /// makes the matching list builder throw ArgumentOutOfRangeException when it places
            /// that row.
            /// </summary>
            public ILUT_elem(byte p_ilut_8, ushort p_ilut_12_1, ushort p_ilut_12_2, ushort p_ilut_12_3)
            {
                ilut_8 = p_ilut_8;
                ilut_12_1 = p_ilut_12_1;
                ilut_12_2 = p_ilut_12_2;
                ilut_12_3 = p_ilut_12_3;
            }
        }
        #endregion
        #region variables
        // Tabla ILUT
        private List<ILUT_elem> _ilut = new List<ILUT_elem>();

        // Las 3 tablas intermedias con 12 bits índice y 8 bits valor
        private List<ILUT_elem> _ilut_12_1 = new List<ILUT_elem>();
        /// <summary>
        /// After construction each of these lists holds 4192 entries, so valid positions run from 0
        /// to 4191. That covers every 12-bit value from 0 to 4095 plus 96 spare slots, which take
        /// the last row's value through the forward fill.
        /// </summary>
        private List<ILUT_elem> _ilut_12_2 = new List<ILUT_elem>();
        private List<ILUT_elem> _ilut_12_3 = new List<ILUT_elem>(); 
        #endregion


        /// <summary>
        /// The constructor fills the 256-row source table first and only then builds the three
        /// lookup tables from it. Calling any CreateIlut12_x before the rows are added would index
        /// past the end of _ilut. Each instance fills its own lists.
        /// </summary>
        public MRCILUT12()
            : base()
        {
            #region _ilut
            // Keep rows in ascending order of ilut_8, with positions nondecreasing in each column.
            // The builders place values purely by position, so a row out of order would put a drop
            // into the resulting mapping. The builders read _ilut[0] to _ilut[255] by index, so
            // removing a row makes them throw.
            _ilut.Add((new ILUT_elem(0, 20, 0, 0)));
            _ilut.Add((new ILUT_elem(1, 21, 1, 1)));
            _ilut.Add((new ILUT_elem(2, 22, 2, 2)));
            _ilut.Add((new ILUT_elem(3, 23, 3, 3)));
            _ilut.Add((new ILUT_elem(4, 24, 4, 4)));
            _ilut.Add((new ILUT_elem(5, 25, 5, 5)));
            // Skipped positions in a column, such as 26 here between 25 and 27 in the first
            // column, are the slots the forward fill later covers with the previous row's value.
            _ilut.Add((new ILUT_elem(6, 27, 7, 7)));
            _ilut.Add((new ILUT_elem(7, 28, 8, 8)));
            _ilut.Add((new ILUT_elem(8, 30, 10, 10)));
            _ilut.Add((new ILUT_elem(9, 31, 11, 11)));
            _ilut.Add((new ILUT_elem(10, 33, 13, 13)));
            _ilut.Add((new ILUT_elem(11, 35, 15, 15)));
            // From this row on the third column begins to run ahead of the second, so the same
            // 8-bit value lands at different positions in the second and third lists. For example,
            // 12 sits at position 16 in one list and 17 in the other.
            _ilut.Add((new ILUT_elem(12, 36, 16, 17)));
            _ilut.Add((new ILUT_elem(13, 38, 18, 19)));
            _ilut.Add((new ILUT_elem(14, 40, 20, 21)));
            _ilut.Add((new ILUT_elem(15, 42, 22, 23)));
            _ilut.Add((new ILUT_elem(16, 45, 25, 25)));
            _ilut.Add((new ILUT_elem(17, 47, 27, 27)));
            _ilut.Add((new ILUT_elem(18, 49, 29, 29)));
            _ilut.Add((new ILUT_elem(19, 52, 32, 32)));
            _ilut.Add((new ILUT_elem(20, 54, 34, 35)));
            _ilut.Add((new ILUT_elem(21, 57, 37, 37)));
            _ilut.Add((new ILUT_elem(22, 60, 40, 40)));
            _ilut.Add((new ILUT_elem(23, 63, 43, 43)));
            _ilut.Add((new ILUT_elem(24, 66, 46, 46)));
            _ilut.Add((new ILUT_elem(25, 69, 49, 50)));
            _ilut.Add((new ILUT_elem(26, 72, 52, 53)));
            _ilut.Add((new ILUT_elem(27, 76, 56, 56)));
            _ilut.Add((new ILUT_elem(28, 80, 60, 60)));
            _ilut.Add((new ILUT_elem(29, 83, 63, 64)));
            _ilut.Add((new ILUT_elem(30, 87, 67, 68)));
            _ilut.Add((new ILUT_elem(31, 91, 71, 72)));
            _ilut.Add((new ILUT_elem(32, 95, 75, 76)));
            _ilut.Add((new ILUT_elem(33, 99, 79, 80)));
            _ilut.Add((new ILUT_elem(34, 103, 83, 84)));
            _ilut.Add((new ILUT_elem(35, 108, 88, 88)));
            _ilut.Add((new ILUT_elem(36, 112, 92, 93)));
            _ilut.Add((new ILUT_elem(37, 117, 97, 98)));
            _ilut.Add((new ILUT_elem(38, 121, 101, 102)));
            _ilut.Add((new ILUT_elem(39, 126, 106, 107)));
            _ilut.Add((new ILUT_elem(40, 131, 111, 112)));
            _ilut.Add((new ILUT_elem(41, 136, 116, 117)));
            _ilut.Add((new ILUT_elem(42, 141, 121, 123)));
            _ilut.Add((new ILUT_elem(43, 147, 127, 128)));
            _ilut.Add((new ILUT_elem(44, 152, 132, 134)));
            _ilut.Add((new ILUT_elem(45, 158, 138, 139)));
            _ilut.Add((new ILUT_elem(46, 164, 144, 145)));
            _ilut.Add((new ILUT_elem(47, 170, 150, 151)));
            _ilut.Add((new ILUT_elem(48, 176, 156, 157)));
            _ilut.Add((new ILUT_elem(49, 182, 162, 163)));
            _ilut.Add((new ILUT_elem(50, 188, 168, 170)));
            _ilut.Add((new ILUT_elem(51, 194, 174, 176)));
            _ilut.Add((new ILUT_elem(52, 201, 181, 182)));
            _ilut.Add((new ILUT_elem(53, 207, 187, 189)));
            _ilut.Add((new ILUT_elem(54, 214, 194, 196)));
            _ilut.Add((new ILUT_elem(55, 220, 200, 202)));
            _ilut.Add((new ILUT_elem(56, 227, 207, 210)));
            _ilut.Add((new ILUT_elem(57, 234, 214, 217)));
            _ilut.Add((new ILUT_elem(58, 242, 222, 224)));
            _ilut.Add((new ILUT_elem(59, 249, 229, 232)));
            _ilut.Add((new ILUT_elem(60, 257, 237, 239)));
            _ilut.Add((new ILUT_elem(61, 264, 244, 247)));
            _ilut.Add((new ILUT_elem(62, 272, 252, 255)));
            _ilut.Add((new ILUT_elem(63, 280, 260, 263)));
            _ilut.Add((new ILUT_elem(64, 288, 268, 271)));
            _ilut.Add((new ILUT_elem(65, 296, 276, 279)));
            _ilut.Add((new ILUT_elem(66, 304, 284, 287)));
            _ilut.Add((new ILUT_elem(67, 312, 292, 295)));
            _ilut.Add((new ILUT_elem(68, 321, 301, 304)));
            _ilut.Add((new ILUT_elem(69, 329, 309, 312)));
            _ilut.Add((new ILUT_elem(70, 338, 318, 321)));
            _ilut.Add((new ILUT_elem(71, 346, 326, 330)));
            _ilut.Add((new ILUT_elem(72, 355, 335, 339)));
            _ilut.Add((new ILUT_elem(73, 364, 344, 348)));
            _ilut.Add((new ILUT_elem(74, 374, 354, 357)));
            _ilut.Add((new ILUT_elem(75, 383, 363, 367)));
            _ilut.Add((new ILUT_elem(76, 392, 372, 376)));
            _ilut.Add((new ILUT_elem(77, 402, 382, 386)));
            _ilut.Add((new ILUT_elem(78, 412, 392, 396)));
            _ilut.Add((new ILUT_elem(79, 422, 402, 406)));
            _ilut.Add((new ILUT_elem(80, 432, 412, 416)));
            _ilut.Add((new ILUT_elem(81, 442, 422, 426)));
            _ilut.Add((new ILUT_elem(82, 452, 432, 436)));
            _ilut.Add((new ILUT_elem(83, 462, 442, 447)));
            _ilut.Add((new ILUT_elem(84, 472, 452, 457)));
            _ilut.Add((new ILUT_elem(85, 483, 463, 468)));
            _ilut.Add((new ILUT_elem(86, 493, 473, 478)));
            _ilut.Add((new ILUT_elem(87, 504, 484, 489)));
            _ilut.Add((new ILUT_elem(88, 515, 495, 500)));
            _ilut.Add((new ILUT_elem(89, 526, 506, 512)));
            _ilut.Add((new ILUT_elem(90, 537, 517, 523)));
            _ilut.Add((new ILUT_elem(91, 549, 529, 534)));
            _ilut.Add((new ILUT_elem(92, 560, 540, 546)));
            _ilut.Add((new ILUT_elem(93, 572, 552, 558)));
            _ilut.Add((new ILUT_elem(94, 583, 563, 570)));
            _ilut.Add((new ILUT_elem(95, 595, 575, 582)));
            _ilut.Add((new ILUT_elem(96, 607, 587, 594)));
            _ilut.Add((new ILUT_elem(97, 619, 599, 606)));
            _ilut.Add((new ILUT_elem(98, 631, 611, 618)));
            _ilut.Add((new ILUT_elem(99, 644, 624, 630)));
            _ilut.Add((new ILUT_elem(100, 656, 636, 643)));
            _ilut.Add((new ILUT_elem(101, 668, 648, 655)));
            _ilut.Add((new ILUT_elem(102, 681, 661, 668)));
            _ilut.Add((new ILUT_elem(103, 694, 674, 681)));
            _ilut.Add((new ILUT_elem(104, 707, 687, 694)));
            _ilut.Add((new ILUT_elem(105, 720, 700, 707)));
            _ilut.Add((new ILUT_elem(106, 733, 713, 721)));
            _ilut.Add((new ILUT_elem(107, 746, 726, 734)));
            _ilut.Add((new ILUT_elem(108, 760, 740, 748)));
            _ilut.Add((new ILUT_elem(109, 773, 753, 762)));
            _ilut.Add((new ILUT_elem(110, 787, 767, 775)));
            _ilut.Add((new ILUT_elem(111, 801, 781, 789)));
            _ilut.Add((new ILUT_elem(112, 815, 795, 803)));
            _ilut.Add((new ILUT_elem(113, 829, 809, 818)));
            _ilut.Add((new ILUT_elem(114, 843, 823, 832)));
            _ilut.Add((new ILUT_elem(115, 857, 837, 846)));
            _ilut.Add((new ILUT_elem(116, 871, 851, 861)));
            _ilut.Add((new ILUT_elem(117, 886, 866, 875)));
            _ilut.Add((new ILUT_elem(118, 900, 880, 890)));
            _ilut.Add((new ILUT_elem(119, 915, 895, 905)));
            _ilut.Add((new ILUT_elem(120, 930, 910, 920)));
            _ilut.Add((new ILUT_elem(121, 945, 925, 935)));
            _ilut.Add((new ILUT_elem(122, 960, 940, 951)));
            _ilut.Add((new ILUT_elem(123, 976, 956, 966)));
            _ilut.Add((new ILUT_elem(124, 991, 971, 982)));
            _ilut.Add((new ILUT_elem(125, 1007, 987, 998)));
            _ilut.Add((new ILUT_elem(126, 1022, 1002, 1013)));
            _ilut.Add((new ILUT_elem(127, 1038, 1018, 1029)));
            _ilut.Add((new ILUT_elem(128, 1054, 1034, 1045)));
            _ilut.Add((new ILUT_elem(129, 1070, 1050, 1062)));
            _ilut.Add((new ILUT_elem(130, 1086, 1066, 1078)));
            _ilut.Add((new ILUT_elem(131, 1102, 1082, 1094)));
            _ilut.Add((new ILUT_elem(132, 1119, 1099, 1111)));
            _ilut.Add((new ILUT_elem(133, 1135, 1115, 1127)));
            _ilut.Add((new ILUT_elem(134, 1152, 1132, 1144)));
            _ilut.Add((new ILUT_elem(135, 1169, 1149, 1161)));
            _ilut.Add((new ILUT_elem(136, 1185, 1165, 1178)));
            _ilut.Add((new ILUT_elem(137, 1202, 1182, 1196)));
            _ilut.Add((new ILUT_elem(138, 1220, 1200, 1213)));
            _ilut.Add((new ILUT_elem(139, 1237, 1217, 1230)));
            _ilut.Add((new ILUT_elem(140, 1254, 1234, 1248)));
            _ilut.Add((new ILUT_elem(141, 1272, 1252, 1266)));
            _ilut.Add((new ILUT_elem(142, 1290, 1270, 1284)));
            _ilut.Add((new ILUT_elem(143, 1308, 1288, 1302)));
            _ilut.Add((new ILUT_elem(144, 1326, 1306, 1320)));
            _ilut.Add((new ILUT_elem(145, 1344, 1324, 1338)));
            _ilut.Add((new ILUT_elem(146, 1362, 1342, 1356)));
            _ilut.Add((new ILUT_elem(147, 1380, 1360, 1375)));
            _ilut.Add((new ILUT_elem(148, 1398, 1378, 1393)));
            _ilut.Add((new ILUT_elem(149, 1417, 1397, 1412)));
            _ilut.Add((new ILUT_elem(150, 1435, 1415, 1431)));
            _ilut.Add((new ILUT_elem(151, 1454, 1434, 1450)));
            _ilut.Add((new ILUT_elem(152, 1473, 1453, 1469)));
            _ilut.Add((new ILUT_elem(153, 1492, 1472, 1488)));
            _ilut.Add((new ILUT_elem(154, 1511, 1491, 1507)));
            _ilut.Add((new ILUT_elem(155, 1530, 1510, 1527)));
            _ilut.Add((new ILUT_elem(156, 1550, 1530, 1547)));
            _ilut.Add((new ILUT_elem(157, 1569, 1549, 1566)));
            _ilut.Add((new ILUT_elem(158, 1589, 1569, 1586)));
            _ilut.Add((new ILUT_elem(159, 1609, 1589, 1606)));
            _ilut.Add((new ILUT_elem(160, 1629, 1609, 1626)));
            _ilut.Add((new ILUT_elem(161, 1649, 1629, 1647)));
            _ilut.Add((new ILUT_elem(162, 1669, 1649, 1667)));
            _ilut.Add((new ILUT_elem(163, 1689, 1669, 1687)));
            _ilut.Add((new ILUT_elem(164, 1709, 1689, 1708)));
            _ilut.Add((new ILUT_elem(165, 1730, 1710, 1729)));
            _ilut.Add((new ILUT_elem(166, 1750, 1730, 1749)));
            _ilut.Add((new ILUT_elem(167, 1771, 1751, 1770)));
            _ilut.Add((new ILUT_elem(168, 1792, 1772, 1791)));
            _ilut.Add((new ILUT_elem(169, 1813, 1793, 1813)));
            _ilut.Add((new ILUT_elem(170, 1834, 1814, 1834)));
            _ilut.Add((new ILUT_elem(171, 1855, 1835, 1856)));
            _ilut.Add((new ILUT_elem(172, 1877, 1857, 1877)));
            _ilut.Add((new ILUT_elem(173, 1898, 1878, 1899)));
            _ilut.Add((new ILUT_elem(174, 1920, 1900, 1921)));
            _ilut.Add((new ILUT_elem(175, 1942, 1922, 1943)));
            _ilut.Add((new ILUT_elem(176, 1964, 1944, 1965)));
            _ilut.Add((new ILUT_elem(177, 1986, 1966, 1987)));
            _ilut.Add((new ILUT_elem(178, 2008, 1988, 2010)));
            _ilut.Add((new ILUT_elem(179, 2030, 2010, 2032)));
            _ilut.Add((new ILUT_elem(180, 2052, 2032, 2055)));
            _ilut.Add((new ILUT_elem(181, 2075, 2055, 2077)));
            _ilut.Add((new ILUT_elem(182, 2097, 2077, 2100)));
            _ilut.Add((new ILUT_elem(183, 2120, 2100, 2123)));
            _ilut.Add((new ILUT_elem(184, 2143, 2123, 2146)));
            _ilut.Add((new ILUT_elem(185, 2166, 2146, 2170)));
            _ilut.Add((new ILUT_elem(186, 2189, 2169, 2193)));
            _ilut.Add((new ILUT_elem(187, 2213, 2193, 2217)));
            _ilut.Add((new ILUT_elem(188, 2236, 2216, 2241)));
            _ilut.Add((new ILUT_elem(189, 2260, 2240, 2264)));
            _ilut.Add((new ILUT_elem(190, 2283, 2263, 2288)));
            _ilut.Add((new ILUT_elem(191, 2307, 2287, 2312)));
            _ilut.Add((new ILUT_elem(192, 2331, 2311, 2336)));
            _ilut.Add((new ILUT_elem(193, 2355, 2335, 2361)));
            _ilut.Add((new ILUT_elem(194, 2379, 2359, 2385)));
            _ilut.Add((new ILUT_elem(195, 2403, 2383, 2409)));
            _ilut.Add((new ILUT_elem(196, 2428, 2408, 2434)));
            _ilut.Add((new ILUT_elem(197, 2452, 2432, 2459)));
            _ilut.Add((new ILUT_elem(198, 2477, 2457, 2484)));
            _ilut.Add((new ILUT_elem(199, 2501, 2481, 2509)));
            _ilut.Add((new ILUT_elem(200, 2526, 2506, 2534)));
            _ilut.Add((new ILUT_elem(201, 2551, 2531, 2559)));
            _ilut.Add((new ILUT_elem(202, 2576, 2556, 2585)));
            _ilut.Add((new ILUT_elem(203, 2602, 2582, 2610)));
            _ilut.Add((new ILUT_elem(204, 2627, 2607, 2636)));
            _ilut.Add((new ILUT_elem(205, 2652, 2632, 2662)));
            _ilut.Add((new ILUT_elem(206, 2678, 2658, 2688)));
            _ilut.Add((new ILUT_elem(207, 2704, 2684, 2714)));
            _ilut.Add((new ILUT_elem(208, 2730, 2710, 2740)));
            _ilut.Add((new ILUT_elem(209, 2756, 2736, 2766)));
            _ilut.Add((new ILUT_elem(210, 2782, 2762, 2792)));
            _ilut.Add((new ILUT_elem(211, 2808, 2788, 2819)));
            _ilut.Add((new ILUT_elem(212, 2834, 2814, 2845)));
            _ilut.Add((new ILUT_elem(213, 2861, 2841, 2872)));
            _ilut.Add((new ILUT_elem(214, 2887, 2867, 2899)));
            _ilut.Add((new ILUT_elem(215, 2914, 2894, 2926)));
            _ilut.Add((new ILUT_elem(216, 2941, 2921, 2953)));
            _ilut.Add((new ILUT_elem(217, 2968, 2948, 2981)));
            _ilut.Add((new ILUT_elem(218, 2995, 2975, 3008)));
            _ilut.Add((new ILUT_elem(219, 3022, 3002, 3036)));
            _ilut.Add((new ILUT_elem(220, 3050, 3030, 3063)));
            _ilut.Add((new ILUT_elem(221, 3077, 3057, 3091)));
            _ilut.Add((new ILUT_elem(222, 3105, 3085, 3119)));
            _ilut.Add((new ILUT_elem(223, 3133, 3113, 3147)));
            _ilut.Add((new ILUT_elem(224, 3161, 3141, 3175)));
            _ilut.Add((new ILUT_elem(225, 3189, 3169, 3204)));
            _ilut.Add((new ILUT_elem(226, 3217, 3197, 3232)));
            _ilut.Add((new ILUT_elem(227, 3245, 3225, 3261)));
            _ilut.Add((new ILUT_elem(228, 3273, 3253, 3289)));
            _ilut.Add((new ILUT_elem(229, 3302, 3282, 3318)));
            _ilut.Add((new ILUT_elem(230, 3330, 3310, 3347)));
            _ilut.Add((new ILUT_elem(231, 3359, 3339, 3376)));
            _ilut.Add((new ILUT_elem(232, 3388, 3368, 3405)));
            _ilut.Add((new ILUT_elem(233, 3417, 3397, 3435)));
            _ilut.Add((new ILUT_elem(234, 3446, 3426, 3464)));
            _ilut.Add((new ILUT_elem(235, 3475, 3455, 3494)));
            _ilut.Add((new ILUT_elem(236, 3505, 3485, 3523)));
            _ilut.Add((new ILUT_elem(237, 3534, 3514, 3553)));
            _ilut.Add((new ILUT_elem(238, 3564, 3544, 3583)));
            _ilut.Add((new ILUT_elem(239, 3594, 3574, 3613)));
            _ilut.Add((new ILUT_elem(240, 3624, 3604, 3643)));
            _ilut.Add((new ILUT_elem(241, 3654, 3634, 3674)));
            _ilut.Add((new ILUT_elem(242, 3684, 3664, 3704)));
            _ilut.Add((new ILUT_elem(243, 3714, 3694, 3735)));
            _ilut.Add((new ILUT_elem(244, 3744, 3724, 3765)));
            _ilut.Add((new ILUT_elem(245, 3775, 3755, 3796)));
            _ilut.Add((new ILUT_elem(246, 3805, 3785, 3827)));
            _ilut.Add((new ILUT_elem(247, 3836, 3816, 3858)));
            _ilut.Add((new ILUT_elem(248, 3867, 3847, 3889)));
            _ilut.Add((new ILUT_elem(249, 3898, 3878, 3921)));
            _ilut.Add((new ILUT_elem(250, 3929, 3909, 3952)));
            _ilut.Add((new ILUT_elem(251, 3960, 3940, 3984)));
            _ilut.Add((new ILUT_elem(252, 3991, 3971, 4016)));
            _ilut.Add((new ILUT_elem(253, 4023, 4003, 4047)));
            _ilut.Add((new ILUT_elem(254, 4055, 4035, 4079)));
            // The last row breaks the steady pattern of the first column: that column ends at
            // 4083, while the other two end exactly at 4095. In the first list every position from
            // 4084 up reads 255. In all three lists the spare slots 4096 to 4191 read 255.
            _ilut.Add((new ILUT_elem(255, 4083, 4095, 4095)));
            #endregion

            // Creamos las tablas utilizadas
            CreateIlut12_1();
            CreateIlut12_2();
            CreateIlut12_3();
        }


        #region Métodos Publics
        /// <summary>
        /// Rellenamos _ilut_12_1
        /// </summary>
        public void CreateIlut12_1()
        {
            // Rellenamos
            for (ushort i=0; i<4192; i++)
                _ilut_12_1.Add(new ILUT_elem(0, i, i, i));

            // Relacionamos los valores de _ilut con _ilut_12_1
            for (ushort i=0; i<256; i++)
                _ilut_12_1[_ilut[i].ilut_12_1].ilut_8 = _ilut[i].ilut_8;

            // Rellamos los posibles huecos con su correspondiente valor
            byte value = 0;
            // The forward fill walks upward and carries a value along. A nonzero entry becomes the
            // new carried value, and a zero entry takes the carried value. Zero doubles as the
            // unset marker, which does no harm because the carry starts at 0 and the row that maps
            // to 0 produces 0 anyway. Positions 0 to 19 in this list have no row and stay 0, since
            // the first row sits at 20.
            for (ushort i=0; i<4192; i++)
            {
                // Example for this list: rows 5 and 6 sit at 25 and 27, so position 26 is still 0
                // after placement and takes 5 from position 25. Positions 4084 to 4191, above the
                // last row at 4083, all take 255.
                if (_ilut_12_1[i].ilut_8 != 0)
                    value = _ilut_12_1[i].ilut_8;
                else
                    _ilut_12_1[i].ilut_8 = value;
            }
        }
        /// <summary>
        /// Rellenamos _ilut_12_2
        /// </summary>
        public void CreateIlut12_2()
        {
            // Repeats the three steps of CreateIlut12_1 for the second column. It creates 4192
            // zero-valued entries, places the 256 row values by their second-column positions,
            // then forward-fills. Calling it adds entries to the list rather than replacing it.
            for (ushort i = 0; i < 4192; i++)
                _ilut_12_2.Add(new ILUT_elem(0, i, i, i));

            // Positions in this column start at 0, so there is no leading run of unmapped slots as
            // in the first list. If two rows shared a position, the row placed later would
            // overwrite the earlier one and the smaller value would vanish from the mapping.
            for (ushort i = 0; i < 256; i++)
                _ilut_12_2[_ilut[i].ilut_12_2].ilut_8 = _ilut[i].ilut_8;

            // The carried value starts at 0. That matters only for positions below the first
            // mapped one, and here the first row sits at position 0 and holds 0 anyway.
            byte value = 0;
            // Example: rows 5 and 6 sit at 5 and 7, so position 6 reads 5. Rows 254 and 255 sit at
            // 4035 and 4095, so positions 4036 to 4094 all read 254, and 4095 upward reads 255.
            for (ushort i = 0; i < 4192; i++)
            {
                // A value placed at a position is never replaced by the fill. Only entries still
                // at 0 after placement take the carried value.
                if (_ilut_12_2[i].ilut_8 != 0)
                    value = _ilut_12_2[i].ilut_8;
                else
                    _ilut_12_2[i].ilut_8 = value;
            }
        }
        /// <summary>
        /// Rellenamos _ilut_12_3
        /// </summary>
        public void CreateIlut12_3()
        {
            // Third column, built the same way as the other two. This is the list the Get8Bits
            // override reads, so changes to the third column of the source rows change what
            // base-type callers receive.
            for (ushort i = 0; i < 4192; i++)
                _ilut_12_3.Add(new ILUT_elem(0, i, i, i));

            // Example of placement: rows 11 and 12 sit at 15 and 17, so after this loop position
            // 16 is still 0. The fill below then sets it to 11.
            for (ushort i = 0; i < 256; i++)
                _ilut_12_3[_ilut[i].ilut_12_3].ilut_8 = _ilut[i].ilut_8;

            // Starts the carry at 0, matching the first row, which maps position 0 to value 0.
            byte value = 0;
            // The final rows sit at 4079 and 4095. Positions 4080 to 4094 therefore read 254, and
            // 4095 to 4191 read 255.
            for (ushort i = 0; i < 4192; i++)
            {
                // The test relies on no placed value being 0 except at position 0, which already
                // holds the starting carry value.
                if (_ilut_12_3[i].ilut_8 != 0)
                    value = _ilut_12_3[i].ilut_8;
                else
                    _ilut_12_3[i].ilut_8 = value;
            }
        }
        
        #region 
        /// <summary>
        /// Obtenemos el valor en 8 bits a partir de un index
        /// </summary>
        /// <param name="p_value">Valor a pasar de 12 bits a 8 bits</param>
        /// <returns>Valor interpolado de 12 a 8</returns>
        public byte Get8bits_1(short p_value)
        {
            // Indexes the first list directly with no range check of its own. p_value must lie in
            // 0 to 4191; a negative or larger value makes the List indexer throw
            // ArgumentOutOfRangeException. Example: 26 returns 5. 4010 returns 252, because rows
            // 252 and 253 sit at 3991 and 4023 in this column. Inputs 0 to 19 return 0.
            return _ilut_12_1[p_value].ilut_8;
        }
        /// <summary>
        /// Obtenemos el valor en 8 bits a partir de un index
        /// </summary>
        /// <param name="p_value">Valor a pasar de 12 bits a 8 bits</param>
        /// <returns>Valor interpolado de 12 a 8</returns>
        public byte Get8bits_2(short p_value)
        {
            // Same lookup over the second list. Example: 4010 returns 253, because rows 253 and
            // 254 sit at 4003 and 4035 in this column. That is one step higher than the first list
            // gives for the same input.
            return _ilut_12_2[p_value].ilut_8;
        }
        /// <summary>
        /// Obtenemos el valor en 8 bits a partir de un index
        /// </summary>
        /// <param name="p_value">Valor a pasar de 12 bits a 8 bits</param>
        /// <returns>Valor interpolado de 12 a 8</returns>
        public byte Get8bits_3(short p_value)
        {
            // Same lookup over the third list. Example: 4010 returns 251, because rows 251 and 252
            // sit at 3984 and 4016 in this column. The same input thus gives 252, 253 and 251
            // across the three lists.
            return _ilut_12_3[p_value].ilut_8;
        }

        /// <summary>
        /// Obtiene el valor en 8 bits a partir de un indice
        /// </summary>
        /// <param name="p_value">Indice</param>
        /// <returns>Valor de 8 bits</returns>
        public override byte Get8Bits(short p_value)
        {
            // The override always selects the third list, so callers going through the base type
            // get the third column's mapping. For example, 4010 gives 251. The range rule of
            // Get8bits_3 applies unchanged.
            return Get8bits_3(p_value);
        } 
        #endregion
        #endregion
    }
}
