namespace FensaLio.Isobus.TaskData.Enums
{
    #region Auto generated
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using FensaLio.Common;
    using System.CodeDom.Compiler;

    [GeneratedCode("TypeSafeEnumGenerator", "1")]
    public sealed partial class Country : Enumeration<int> {

        private Country() { }

        private Country(int value, string name) : base(value, name) { }

        public static readonly Country XX = new Country(0, "XX");

        public static readonly Country AF = new Country(4, "AF");

        public static readonly Country AL = new Country(8, "AL");

        public static readonly Country AQ = new Country(10, "AQ");

        public static readonly Country DZ = new Country(12, "DZ");

        public static readonly Country AS = new Country(16, "AS");

        public static readonly Country AD = new Country(20, "AD");

        public static readonly Country AO = new Country(24, "AO");

        public static readonly Country AG = new Country(28, "AG");

        public static readonly Country AZ = new Country(31, "AZ");

        public static readonly Country AR = new Country(32, "AR");

        public static readonly Country AU = new Country(36, "AU");

        public static readonly Country AT = new Country(40, "AT");

        public static readonly Country BS = new Country(44, "BS");

        public static readonly Country BH = new Country(48, "BH");

        public static readonly Country BD = new Country(50, "BD");

        public static readonly Country AM = new Country(51, "AM");

        public static readonly Country BB = new Country(52, "BB");

        public static readonly Country BE = new Country(56, "BE");

        public static readonly Country BM = new Country(60, "BM");

        public static readonly Country BT = new Country(64, "BT");

        public static readonly Country BO = new Country(68, "BO");

        public static readonly Country BA = new Country(70, "BA");

        public static readonly Country BW = new Country(72, "BW");

        public static readonly Country BV = new Country(74, "BV");

        public static readonly Country BR = new Country(76, "BR");

        public static readonly Country BZ = new Country(84, "BZ");

        public static readonly Country IO = new Country(86, "IO");

        public static readonly Country SB = new Country(90, "SB");

        public static readonly Country VG = new Country(92, "VG");

        public static readonly Country BN = new Country(96, "BN");

        public static readonly Country BG = new Country(100, "BG");

        public static readonly Country MM = new Country(104, "MM");

        public static readonly Country BI = new Country(108, "BI");

        public static readonly Country BY = new Country(112, "BY");

        public static readonly Country KH = new Country(116, "KH");

        public static readonly Country CM = new Country(120, "CM");

        public static readonly Country CA = new Country(124, "CA");

        public static readonly Country CV = new Country(132, "CV");

        public static readonly Country KY = new Country(136, "KY");

        public static readonly Country CF = new Country(140, "CF");

        public static readonly Country LK = new Country(144, "LK");

        public static readonly Country TD = new Country(148, "TD");

        public static readonly Country CL = new Country(152, "CL");

        public static readonly Country CN = new Country(156, "CN");

        public static readonly Country TW = new Country(158, "TW");

        public static readonly Country CX = new Country(162, "CX");

        public static readonly Country CC = new Country(166, "CC");

        public static readonly Country CO = new Country(170, "CO");

        public static readonly Country KM = new Country(174, "KM");

        public static readonly Country YT = new Country(175, "YT");

        public static readonly Country CG = new Country(178, "CG");

        public static readonly Country CD = new Country(180, "CD");

        public static readonly Country CK = new Country(184, "CK");

        public static readonly Country CR = new Country(188, "CR");

        public static readonly Country HR = new Country(191, "HR");

        public static readonly Country CU = new Country(192, "CU");

        public static readonly Country CY = new Country(196, "CY");

        public static readonly Country CZ = new Country(203, "CZ");

        public static readonly Country BJ = new Country(204, "BJ");

        public static readonly Country DK = new Country(208, "DK");

        public static readonly Country DM = new Country(212, "DM");

        public static readonly Country DO = new Country(214, "DO");

        public static readonly Country EC = new Country(218, "EC");

        public static readonly Country SV = new Country(222, "SV");

        public static readonly Country GQ = new Country(226, "GQ");

        public static readonly Country ET = new Country(231, "ET");

        public static readonly Country ER = new Country(232, "ER");

        public static readonly Country EE = new Country(233, "EE");

        public static readonly Country FO = new Country(234, "FO");

        public static readonly Country FK = new Country(238, "FK");

        public static readonly Country GS = new Country(239, "GS");

        public static readonly Country FJ = new Country(242, "FJ");

        public static readonly Country FI = new Country(246, "FI");

        public static readonly Country AX = new Country(248, "AX");

        public static readonly Country FR = new Country(250, "FR");

        public static readonly Country GF = new Country(254, "GF");

        public static readonly Country PF = new Country(258, "PF");

        public static readonly Country TF = new Country(260, "TF");

        public static readonly Country DJ = new Country(262, "DJ");

        public static readonly Country GA = new Country(266, "GA");

        public static readonly Country GE = new Country(268, "GE");

        public static readonly Country GM = new Country(270, "GM");

        public static readonly Country PS = new Country(275, "PS");

        public static readonly Country DE = new Country(276, "DE");

        public static readonly Country GH = new Country(288, "GH");

        public static readonly Country GI = new Country(292, "GI");

        public static readonly Country KI = new Country(296, "KI");

        public static readonly Country GR = new Country(300, "GR");

        public static readonly Country GL = new Country(304, "GL");

        public static readonly Country GD = new Country(308, "GD");

        public static readonly Country GP = new Country(312, "GP");

        public static readonly Country GU = new Country(316, "GU");

        public static readonly Country GT = new Country(320, "GT");

        public static readonly Country GN = new Country(324, "GN");

        public static readonly Country GY = new Country(328, "GY");

        public static readonly Country HT = new Country(332, "HT");

        public static readonly Country HM = new Country(334, "HM");

        public static readonly Country VA = new Country(336, "VA");

        public static readonly Country HN = new Country(340, "HN");

        public static readonly Country HK = new Country(344, "HK");

        public static readonly Country HU = new Country(348, "HU");

        public static readonly Country IS = new Country(352, "IS");

        public static readonly Country IN = new Country(356, "IN");

        public static readonly Country ID = new Country(360, "ID");

        public static readonly Country IR = new Country(364, "IR");

        public static readonly Country IQ = new Country(368, "IQ");

        public static readonly Country IE = new Country(372, "IE");

        public static readonly Country IL = new Country(376, "IL");

        public static readonly Country IT = new Country(380, "IT");

        public static readonly Country CI = new Country(384, "CI");

        public static readonly Country JM = new Country(388, "JM");

        public static readonly Country JP = new Country(392, "JP");

        public static readonly Country KZ = new Country(398, "KZ");

        public static readonly Country JO = new Country(400, "JO");

        public static readonly Country KE = new Country(404, "KE");

        public static readonly Country KP = new Country(408, "KP");

        public static readonly Country KR = new Country(410, "KR");

        public static readonly Country KW = new Country(414, "KW");

        public static readonly Country KG = new Country(417, "KG");

        public static readonly Country LA = new Country(418, "LA");

        public static readonly Country LB = new Country(422, "LB");

        public static readonly Country LS = new Country(426, "LS");

        public static readonly Country LV = new Country(428, "LV");

        public static readonly Country LR = new Country(430, "LR");

        public static readonly Country LY = new Country(434, "LY");

        public static readonly Country LI = new Country(438, "LI");

        public static readonly Country LT = new Country(440, "LT");

        public static readonly Country LU = new Country(442, "LU");

        public static readonly Country MO = new Country(446, "MO");

        public static readonly Country MG = new Country(450, "MG");

        public static readonly Country MW = new Country(454, "MW");

        public static readonly Country MY = new Country(458, "MY");

        public static readonly Country MV = new Country(462, "MV");

        public static readonly Country ML = new Country(466, "ML");

        public static readonly Country MT = new Country(470, "MT");

        public static readonly Country MQ = new Country(474, "MQ");

        public static readonly Country MR = new Country(478, "MR");

        public static readonly Country MU = new Country(480, "MU");

        public static readonly Country MX = new Country(484, "MX");

        public static readonly Country MC = new Country(492, "MC");

        public static readonly Country MN = new Country(496, "MN");

        public static readonly Country MD = new Country(498, "MD");

        public static readonly Country ME = new Country(499, "ME");

        public static readonly Country MS = new Country(500, "MS");

        public static readonly Country MA = new Country(504, "MA");

        public static readonly Country MZ = new Country(508, "MZ");

        public static readonly Country OM = new Country(512, "OM");

        public static readonly Country NA = new Country(516, "NA");

        public static readonly Country NR = new Country(520, "NR");

        public static readonly Country NP = new Country(524, "NP");

        public static readonly Country NL = new Country(528, "NL");

        public static readonly Country AN = new Country(530, "AN");

        public static readonly Country AW = new Country(533, "AW");

        public static readonly Country NC = new Country(540, "NC");

        public static readonly Country VU = new Country(548, "VU");

        public static readonly Country NZ = new Country(554, "NZ");

        public static readonly Country NI = new Country(558, "NI");

        public static readonly Country NE = new Country(562, "NE");

        public static readonly Country NG = new Country(566, "NG");

        public static readonly Country NU = new Country(570, "NU");

        public static readonly Country NF = new Country(574, "NF");

        public static readonly Country NO = new Country(578, "NO");

        public static readonly Country MP = new Country(580, "MP");

        public static readonly Country UM = new Country(581, "UM");

        public static readonly Country FM = new Country(583, "FM");

        public static readonly Country MH = new Country(584, "MH");

        public static readonly Country PW = new Country(585, "PW");

        public static readonly Country PK = new Country(586, "PK");

        public static readonly Country PA = new Country(591, "PA");

        public static readonly Country PG = new Country(598, "PG");

        public static readonly Country PY = new Country(600, "PY");

        public static readonly Country PE = new Country(604, "PE");

        public static readonly Country PH = new Country(608, "PH");

        public static readonly Country PN = new Country(612, "PN");

        public static readonly Country PL = new Country(616, "PL");

        public static readonly Country PT = new Country(620, "PT");

        public static readonly Country GW = new Country(624, "GW");

        public static readonly Country TL = new Country(626, "TL");

        public static readonly Country PR = new Country(630, "PR");

        public static readonly Country QA = new Country(634, "QA");

        public static readonly Country RE = new Country(638, "RE");

        public static readonly Country RO = new Country(642, "RO");

        public static readonly Country RU = new Country(643, "RU");

        public static readonly Country RW = new Country(646, "RW");

        public static readonly Country SH = new Country(654, "SH");

        public static readonly Country KN = new Country(659, "KN");

        public static readonly Country AI = new Country(660, "AI");

        public static readonly Country LC = new Country(662, "LC");

        public static readonly Country PM = new Country(666, "PM");

        public static readonly Country VC = new Country(670, "VC");

        public static readonly Country SM = new Country(674, "SM");

        public static readonly Country ST = new Country(678, "ST");

        public static readonly Country SA = new Country(682, "SA");

        public static readonly Country SN = new Country(686, "SN");

        public static readonly Country RS = new Country(688, "RS");

        public static readonly Country SC = new Country(690, "SC");

        public static readonly Country SL = new Country(694, "SL");

        public static readonly Country SG = new Country(702, "SG");

        public static readonly Country SK = new Country(703, "SK");

        public static readonly Country VN = new Country(704, "VN");

        public static readonly Country SI = new Country(705, "SI");

        public static readonly Country SO = new Country(706, "SO");

        public static readonly Country ZA = new Country(710, "ZA");

        public static readonly Country ZW = new Country(716, "ZW");

        public static readonly Country ES = new Country(724, "ES");

        public static readonly Country EH = new Country(732, "EH");

        public static readonly Country SD = new Country(736, "SD");

        public static readonly Country SR = new Country(740, "SR");

        public static readonly Country SJ = new Country(744, "SJ");

        public static readonly Country SZ = new Country(748, "SZ");

        public static readonly Country SE = new Country(752, "SE");

        public static readonly Country CH = new Country(756, "CH");

        public static readonly Country SY = new Country(760, "SY");

        public static readonly Country TJ = new Country(762, "TJ");

        public static readonly Country TH = new Country(764, "TH");

        public static readonly Country TG = new Country(768, "TG");

        public static readonly Country TK = new Country(772, "TK");

        public static readonly Country TO = new Country(776, "TO");

        public static readonly Country TT = new Country(780, "TT");

        public static readonly Country AE = new Country(784, "AE");

        public static readonly Country TN = new Country(788, "TN");

        public static readonly Country TR = new Country(792, "TR");

        public static readonly Country TM = new Country(795, "TM");

        public static readonly Country TC = new Country(796, "TC");

        public static readonly Country TV = new Country(798, "TV");

        public static readonly Country UG = new Country(800, "UG");

        public static readonly Country UA = new Country(804, "UA");

        public static readonly Country MK = new Country(807, "MK");

        public static readonly Country EG = new Country(818, "EG");

        public static readonly Country GB = new Country(826, "GB");

        public static readonly Country GG = new Country(831, "GG");

        public static readonly Country JE = new Country(832, "JE");

        public static readonly Country IM = new Country(833, "IM");

        public static readonly Country TZ = new Country(834, "TZ");

        public static readonly Country US = new Country(840, "US");

        public static readonly Country VI = new Country(850, "VI");

        public static readonly Country BF = new Country(854, "BF");

        public static readonly Country UY = new Country(858, "UY");

        public static readonly Country UZ = new Country(860, "UZ");

        public static readonly Country VE = new Country(862, "VE");

        public static readonly Country WF = new Country(876, "WF");

        public static readonly Country WS = new Country(882, "WS");

        public static readonly Country YE = new Country(887, "YE");

        public static readonly Country ZM = new Country(894, "ZM");
    }
    #endregion
}
