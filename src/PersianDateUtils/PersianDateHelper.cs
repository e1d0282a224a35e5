/*
 * Converts between DateTime values, Persian (Solar Hijri) calendar fields, display strings and
 * number words. Calendar math uses System.Globalization.PersianCalendar, and every literal word,
 * separator and format string comes from StringTable.StringTable.GetString2. The spelling path
 * starts at SpellNumber, which cuts a padded digit string into five three-character groups and
 * passes each one through SpellThreeDigitGroup to the lookups LeadingDigitWord and SpellTwoDigits;
 * FormatMoney and FormatPersianDateShort build on it. The Localize methods read the static
 * settings in ValdaLor.Code.Utils.DisplayData on every call and choose between
 * Latin/culture-formatted output and Persian digits and calendar fields. No method keeps state
 * between calls, and each one builds its own PersianCalendar when it needs one, so the methods can
 * be called in any order.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Management;
using System.Linq.Expressions;

namespace PersianDateUtils
{
    /// <summary>
    /// The class has only static methods and no fields. Every lookup method compares its input with
    /// the string == operator (ordinal, case-sensitive) against table strings and returns "" when
    /// nothing matches, so values outside a table give an empty piece instead of an exception.
    /// </summary>
    class PersianDateHelper
    {
        /// <summary>
        /// Converts de to Persian year, month and day, keeps the day and year as plain digits, and
        /// replaces the month number with the word TeensWord returns for it. Two table separators
        /// join the three parts. If TeensWord has no entry for the month string, the month piece is
        /// empty but both separators stay in place.
        /// </summary>
        public static string FormatPersianDateWithMonthName(DateTime de)
        {
            var calendar = new PersianCalendar();

            var year = calendar.GetYear(de).ToString();
            // ToString() without a format gives digits with no leading zero, so month 7 becomes
            // "7"; this unpadded form is what TeensWord's comparisons receive.
            var month = calendar.GetMonth(de).ToString();
            var day = calendar.GetDayOfMonth(de).ToString();

            return day + StringTable.StringTable.GetString2(469257057 ^ 469263107) + TeensWord(month) + StringTable.StringTable.GetString2(-1073899485 ^ -1073893311) + year;
        }
        /// <summary>
        /// Splits de into its hundreds quotient and its last two digits, spells only the remainder
        /// through TwoDigitWord, and appends the quotient as digits after a table separator. For de
        /// = 1234 the quotient is 12 and the remainder is "34", so the result is TwoDigitWord("34")
        /// + separator + "12". The remainder string has no leading zero (1205 passes "5"), and for
        /// a negative de both parts carry the sign, because C# / and % truncate toward zero.
        /// </summary>
        public static string SpellHundredsWithTail(int de)
        {
            int quotient = de / 100;
            return TwoDigitWord((de % 100).ToString()) + StringTable.StringTable.GetString2(~1745065628 ^ -1745075967) + quotient.ToString();
        }
        /// <summary>
        /// Same shape one decimal place lower: for de = 47 the result is DigitWord("7") + separator
        /// + "4". DigitWord matches only four keys, so any other last digit gives an empty word,
        /// while the separator and quotient are still present.
        /// </summary>
        public static string SpellTensWithUnits(int de)
        {
            int quotient = de / 10;
            return DigitWord((de % 10).ToString()) + StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086099105) + quotient.ToString();
        }
        /// <summary>
        /// Like SpellHundredsWithTail, but the last two digits go through TeensWord, so only
        /// remainders in TeensWord's table produce a word; 312 passes "12" and appends "3".
        /// </summary>
        public static string SpellHundredsWithTeens(int de)
        {
            int quotient = de / 100;
            return TeensWord((de % 100).ToString()) + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572136414) + quotient.ToString();
        }
        /// <summary>
        /// Like SpellTensWithUnits, with OnesWord as the lookup: 58 passes "8" to OnesWord and
        /// appends "5".
        /// </summary>
        public static string SpellTensWithOnes(int de)
        {
            int quotient = de / 10;
            return OnesWord((de % 10).ToString()) + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15086738) + quotient.ToString();
        }
        /// <summary>
        /// Joins Persian year, month and day with two table separators. Month and day are formatted
        /// with table format strings, while the year uses default formatting. LocalizeDate and
        /// LocalizeDateTime call this in their non-Latin branch.
        /// </summary>
        public static string FormatPersianDateNumeric(DateTime de)
        {
            var calendar = new PersianCalendar();

            var year = calendar.GetYear(de).ToString();
            var month = calendar.GetMonth(de).ToString(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364096423));
            var day = calendar.GetDayOfMonth(de).ToString(StringTable.StringTable.GetString2(~1745065628 ^ -1745067725));
            return year + StringTable.StringTable.GetString2(1614549262 ^ 1614164008) + month + StringTable.StringTable.GetString2(1065793432 ^ 1066178238) + day;
        }
        /// <summary>
        /// Maps its input to one of twelve table words, trying the branches in order so the first
        /// match wins. The first nine branches each accept either of two keys and the last three
        /// accept one. Callers pass both month numbers from PersianCalendar.GetMonth (unpadded) and
        /// remainders of de % 100, so any remainder the table does not list yields "".
        /// </summary>
        public static string TeensWord(string sValue)
        {
            var result = "";

            if (sValue == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613259534) || sValue == StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606169996))
                result = StringTable.StringTable.GetString2(1257761383 ^ 1258146353);
            else if (sValue == StringTable.StringTable.GetString2(1496851848 ^ 1496857082) || sValue == StringTable.StringTable.GetString2(-1749757769 ^ -1749708809))
                result = StringTable.StringTable.GetString2(-1006833710 ^ -1007235142);
            else if (sValue == StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8128389) || sValue == StringTable.StringTable.GetString2(1314539880 ^ 1314592648))
                result = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684020890);
            else if (sValue == StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684677184) || sValue == StringTable.StringTable.GetString2(341681863 ^ 341637207))
                result = StringTable.StringTable.GetString2(1985665206 ^ 1985017916);
            else if (sValue == StringTable.StringTable.GetString2(1751747483 ^ 1751750489) || sValue == StringTable.StringTable.GetString2(1573173967 ^ 1573250455))
                result = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045453588);
            else if (sValue == StringTable.StringTable.GetString2(1133865176 ^ 1133868038) || sValue == StringTable.StringTable.GetString2(-295551850 ^ -295476434))
                result = StringTable.StringTable.GetString2(1314539880 ^ 1313892810);
            else if (sValue == StringTable.StringTable.GetString2(~388814184 ^ -388811155) || sValue == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811422963))
                result = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515533038);
            else if (sValue == StringTable.StringTable.GetString2(-844885141 ^ -844886403) || sValue == StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044632049))
                result = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838338136);
            else if (sValue == StringTable.StringTable.GetString2(-832621652 ^ -832622946) || sValue == StringTable.StringTable.GetString2(1751747483 ^ 1751683689))
                result = StringTable.StringTable.GetString2(1257761383 ^ 1258146479);
            else if (sValue == StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039024649))
                result = StringTable.StringTable.GetString2(-1500320458 ^ -1499935260);
            else if (sValue == StringTable.StringTable.GetString2(-1105059125 ^ -1105056277))
                result = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236598908);
            else if (sValue == StringTable.StringTable.GetString2(-702945589 ^ -702944797))
                result = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811112845);

            // Reached with result still "" when no branch matched.
            return result;
        }
        /// <summary>
        /// Looks up a two-character key in a long ordered chain of table comparisons and returns
        /// the matching word. Empty input returns "" before any lookup. A one-character input first
        /// gets a table prefix, so single digits are compared in the same two-character form as the
        /// other keys. SpellThreeDigitGroup passes characters 1–2 of each group here.
        /// </summary>
        public static string SpellTwoDigits(string mValue)
        {
            var result = "";
            // A null mValue throws NullReferenceException here, because Length is read before any
            // comparison.
            if (mValue.Length == 0)
                return "";
            // Only length 1 is padded; inputs of three or more characters are compared as they
            // are.
            if (mValue.Length == 1)
                mValue = StringTable.StringTable.GetString2(-157420375 ^ -157420717) + mValue;

            // This first key maps to an empty word, so a group whose last two characters equal it
            // gets nothing from this method.
            if (mValue == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485671271))
                result = "";
            else if (mValue == StringTable.StringTable.GetString2(1942778350 ^ 1942826630))
                result = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846113525);
            else if (mValue == StringTable.StringTable.GetString2(-2104748461 ^ -2104669933))
                result = StringTable.StringTable.GetString2(~1478348767 ^ -1477957814);
            else if (mValue == StringTable.StringTable.GetString2(1577060571 ^ 1577145915))
                result = StringTable.StringTable.GetString2(-1239388477 ^ -1238730319);
            else if (mValue == StringTable.StringTable.GetString2(1577060571 ^ 1577145931))
                result = StringTable.StringTable.GetString2(1235189090 ^ 1234528792);
            else if (mValue == StringTable.StringTable.GetString2(1916253098 ^ 1916202226))
                result = StringTable.StringTable.GetString2(~1449846254 ^ -1449194089);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485626511))
                result = StringTable.StringTable.GetString2(1051817594 << 4 ^ -350392272);
            else if (mValue == StringTable.StringTable.GetString2(7287340 ^ 7237556))
                result = StringTable.StringTable.GetString2(-1006833710 ^ -1007224758);
            else if (mValue == StringTable.StringTable.GetString2(1757446115 ^ 1757487579))
                result = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50678400);
            else if (mValue == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148733367))
                result = StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432863219);
            else if (mValue == StringTable.StringTable.GetString2(1051817594 << 4 ^ -350787400))
                result = StringTable.StringTable.GetString2(1235189090 ^ 1234528982);
            else if (mValue == StringTable.StringTable.GetString2(817955613 ^ 817957949))
                result = StringTable.StringTable.GetString2(783123034 ^ 782734822);
            else if (mValue == StringTable.StringTable.GetString2(1163050068 ^ 1163047804))
                result = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723201462);
            else if (mValue == StringTable.StringTable.GetString2(-1239388477 ^ -1239391757))
                result = StringTable.StringTable.GetString2(783123034 ^ 782734720);
            else if (mValue == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613266536))
                result = StringTable.StringTable.GetString2(1145022130 ^ 1144369498);
            else if (mValue == StringTable.StringTable.GetString2(-426321768 ^ -426321960))
                result = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15469320);
            else if (mValue == StringTable.StringTable.GetString2(~2135269751 ^ -2135273024))
                result = StringTable.StringTable.GetString2(443561907 ^ 444215227);
            else if (mValue == StringTable.StringTable.GetString2(1751747483 ^ 1751745739))
                result = StringTable.StringTable.GetString2(~1967697360 ^ -1967306185);
            else if (mValue == StringTable.StringTable.GetString2(1844724841 ^ 1844726577))
                result = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572787612);
            else if (mValue == StringTable.StringTable.GetString2(-1263446301 ^ -1263445629))
                result = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572174091);
            else if (mValue == StringTable.StringTable.GetString2(-1438627681 ^ -1438627849))
                result = StringTable.StringTable.GetString2(-58935414 ^ -59330636);
            else if (mValue == StringTable.StringTable.GetString2(-395201980 << 6 ^ 476880496))
                result = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642357350);
            else if (mValue == StringTable.StringTable.GetString2(469257057 ^ 469255193))
                result = StringTable.StringTable.GetString2(740378338 ^ 741039746);
            else if (mValue == StringTable.StringTable.GetString2(1496851848 ^ 1496853000))
                result = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838344338);
            else if (mValue == StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110643912))
                result = StringTable.StringTable.GetString2(1757446115 ^ 1758095215);
            else if (mValue == StringTable.StringTable.GetString2(1893170179 ^ 1893168019))
                result = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201307763);
            else if (mValue == StringTable.StringTable.GetString2(~1967697360 ^ -1967694409))
                result = StringTable.StringTable.GetString2(~-642583602 ^ 642192527);
            else if (mValue == StringTable.StringTable.GetString2(~1362406075 ^ -1362404636))
                result = StringTable.StringTable.GetString2(228108386 ^ 227717302);
            else if (mValue == StringTable.StringTable.GetString2(1485183426 ^ 1485182570))
                result = StringTable.StringTable.GetString2(817955613 ^ 818617329);
            else if (mValue == StringTable.StringTable.GetString2(-357058059 ^ -357059003))
                result = StringTable.StringTable.GetString2(890639164 >> 2 ^ 223321547);
            else if (mValue == StringTable.StringTable.GetString2(844479089 ^ 844477897))
                result = StringTable.StringTable.GetString2(1314539880 ^ 1313886322);
            else if (mValue == StringTable.StringTable.GetString2(867080685 ^ 867079725))
                result = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337469638);
            else if (mValue == StringTable.StringTable.GetString2(-1263446301 ^ -1263445717))
                result = StringTable.StringTable.GetString2(-1747812338 ^ -1747412678);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571521259))
                result = StringTable.StringTable.GetString2(~1449846254 ^ -1449196713);
            else if (mValue == StringTable.StringTable.GetString2(1985665206 ^ 1985664878))
                result = StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17338386);
            else if (mValue == StringTable.StringTable.GetString2(-832621652 ^ -832619444))
                result = StringTable.StringTable.GetString2(-1843518062 ^ -1844167428);
            else if (mValue == StringTable.StringTable.GetString2(~797863334 ^ -797913199))
                result = StringTable.StringTable.GetString2(-715086434 ^ -714425316);
            else if (mValue == StringTable.StringTable.GetString2(~388814184 ^ -388860121))
                result = StringTable.StringTable.GetString2(-1438627681 ^ -1437970165);
            else if (mValue == StringTable.StringTable.GetString2(-1239388477 ^ -1239338957))
                result = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123028582);
            else if (mValue == StringTable.StringTable.GetString2(-699391404 ^ -699302900))
                result = StringTable.StringTable.GetString2(1409158987 ^ 1408505591);
            else if (mValue == StringTable.StringTable.GetString2(-58935414 ^ -58857462))
                result = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642357730);
            else if (mValue == StringTable.StringTable.GetString2(890639164 >> 2 ^ 222616295))
                result = StringTable.StringTable.GetString2(1496851848 ^ 1496464464);
            else if (mValue == StringTable.StringTable.GetString2(-625316183 ^ -625265815))
                result = StringTable.StringTable.GetString2(1235189090 ^ 1234527374);
            else if (mValue == StringTable.StringTable.GetString2(-699391404 ^ -699302700))
                result = StringTable.StringTable.GetString2(7287340 ^ 6629420);
            else if (mValue == StringTable.StringTable.GetString2(-1749757769 ^ -1749751877))
                result = StringTable.StringTable.GetString2(1243953438 ^ 1244603146);
            else if (mValue == StringTable.StringTable.GetString2(~797863334 ^ -797913879))
                result = StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485281563);
            else if (mValue == StringTable.StringTable.GetString2(-399707475 << 1 ^ -799491462))
                result = StringTable.StringTable.GetString2(120645507 >> 3 ^ 15468210);
            else if (mValue == StringTable.StringTable.GetString2(1208235251 ^ 1208314459))
                result = StringTable.StringTable.GetString2(-144061167 ^ -144451769);
            else if (mValue == StringTable.StringTable.GetString2(-1073899485 ^ -1073953037))
                result = StringTable.StringTable.GetString2(817955613 ^ 818616689);
            else if (mValue == StringTable.StringTable.GetString2(1916253098 ^ 1916201994))
                result = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846112533);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838708726))
                result = StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572788010);
            else if (mValue == StringTable.StringTable.GetString2(-625316183 ^ -625266207))
                result = StringTable.StringTable.GetString2(-844885141 ^ -844232241);
            else if (mValue == StringTable.StringTable.GetString2(-484252410 ^ -484197490))
                result = StringTable.StringTable.GetString2(341681863 ^ 341294203);
            else if (mValue == StringTable.StringTable.GetString2(844478017 << 6 ^ -1788031112))
                result = StringTable.StringTable.GetString2(1257761383 ^ 1258156211);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571599131))
                result = StringTable.StringTable.GetString2(594645269 >> 2 ^ 148274857);
            else if (mValue == StringTable.StringTable.GetString2(1145022130 ^ 1144977594))
                result = StringTable.StringTable.GetString2(-1749757769 ^ -1749103681);
            else if (mValue == StringTable.StringTable.GetString2(-395201980 << 6 ^ 476958488))
                result = StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123931838);
            else if (mValue == StringTable.StringTable.GetString2(~388814184 ^ -388860705))
                result = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838345182);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811422403))
                result = StringTable.StringTable.GetString2(1163050068 ^ 1163437824);
            else if (mValue == StringTable.StringTable.GetString2(1243953438 ^ 1243899862))
                result = StringTable.StringTable.GetString2(~1967697360 ^ -1967306431);
            else if (mValue == StringTable.StringTable.GetString2(172830038 ^ 172782086))
                result = StringTable.StringTable.GetString2(-101133407 ^ -101529561);
            else if (mValue == StringTable.StringTable.GetString2(-1747812338 ^ -1747722490))
                result = StringTable.StringTable.GetString2(-58935414 ^ -59331558);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485626423))
                result = StringTable.StringTable.GetString2(~1362406075 ^ -1363063072);
            else if (mValue == StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635684691))
                result = StringTable.StringTable.GetString2(-1500320458 ^ -1499924850);
            else if (mValue == StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046147766))
                result = StringTable.StringTable.GetString2(121189729 ^ 120794797);
            else if (mValue == StringTable.StringTable.GetString2(-357058059 ^ -357112187))
                result = StringTable.StringTable.GetString2(844478017 << 6 ^ -1788376156);
            else if (mValue == StringTable.StringTable.GetString2(-1900315197 ^ -1900403909))
                result = StringTable.StringTable.GetString2(228108386 ^ 227718040);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838788556))
                result = StringTable.StringTable.GetString2(-702945589 ^ -703333691);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200735613))
                result = StringTable.StringTable.GetString2(1257761383 ^ 1258157635);
            else if (mValue == StringTable.StringTable.GetString2(523185688 ^ 523137208))
                result = StringTable.StringTable.GetString2(-566376396 ^ -566766578);
            else if (mValue == StringTable.StringTable.GetString2(1985665206 ^ 1985709870))
                result = StringTable.StringTable.GetString2(523185688 ^ 522531414);
            else if (mValue == StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580672823))
                result = StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642358388);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086192411))
                result = StringTable.StringTable.GetString2(-1105059125 ^ -1104658753);
            else if (mValue == StringTable.StringTable.GetString2(120645507 >> 3 ^ 15155856))
                result = StringTable.StringTable.GetString2(817955613 ^ 818618257);
            else if (mValue == StringTable.StringTable.GetString2(1751747483 ^ 1751700875))
                result = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7735211);
            else if (mValue == StringTable.StringTable.GetString2(-1747812338 ^ -1747722690))
                result = StringTable.StringTable.GetString2(443561907 ^ 444214131);
            else if (mValue == StringTable.StringTable.GetString2(1844724841 ^ 1844779537))
                result = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838345278);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445499194))
                result = StringTable.StringTable.GetString2(-702945589 ^ -703333831);
            else if (mValue == StringTable.StringTable.GetString2(1235189090 ^ 1235100162))
                result = StringTable.StringTable.GetString2(-715086434 ^ -714426222);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432521199))
                result = StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838345666);
            else if (mValue == StringTable.StringTable.GetString2(443561907 ^ 443640155))
                result = StringTable.StringTable.GetString2(-2104748461 ^ -2105144467);
            else if (mValue == StringTable.StringTable.GetString2(872718484 ^ 872807804))
                result = StringTable.StringTable.GetString2(1893170179 ^ 1893556559);
            else if (mValue == StringTable.StringTable.GetString2(-832621652 ^ -832672588))
                result = StringTable.StringTable.GetString2(-2104748461 ^ -2105144521);
            else if (mValue == StringTable.StringTable.GetString2(443561907 ^ 443640179))
                result = StringTable.StringTable.GetString2(1716354657 ^ 1715954461);
            else if (mValue == StringTable.StringTable.GetString2(206248768 ^ 206194168))
                result = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799803186);
            else if (mValue == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493671559))
                result = StringTable.StringTable.GetString2(1716354657 ^ 1715954641);
            else if (mValue == StringTable.StringTable.GetString2(1614549262 ^ 1614630670))
                result = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240251402);
            else if (mValue == StringTable.StringTable.GetString2(1208235251 ^ 1208314523))
                result = StringTable.StringTable.GetString2(-1438627681 ^ -1437969027);
            else if (mValue == StringTable.StringTable.GetString2(989523572 >> 3 ^ 123601502))
                result = StringTable.StringTable.GetString2(1614549262 ^ 1614154994);
            else if (mValue == StringTable.StringTable.GetString2(-101133407 ^ -101085695))
                result = StringTable.StringTable.GetString2(1844724841 ^ 1845385855);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445499506))
                result = StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7734561);
            else if (mValue == StringTable.StringTable.GetString2(469257057 ^ 469308441))
                result = StringTable.StringTable.GetString2(-1283141262 ^ -1282486454);
            else if (mValue == StringTable.StringTable.GetString2(469257057 ^ 469309073))
                result = StringTable.StringTable.GetString2(1483675461 ^ 1483016457);
            else if (mValue == StringTable.StringTable.GetString2(-144061167 ^ -144141823))
                result = StringTable.StringTable.GetString2(1893170179 ^ 1893556835);
            else if (mValue == StringTable.StringTable.GetString2(~-642583602 ^ 642535889))
                result = StringTable.StringTable.GetString2(-1006833710 ^ -1007226458);
            else if (mValue == StringTable.StringTable.GetString2(1076887155 ^ 1076797611))
                result = StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364494203);
            else if (mValue == StringTable.StringTable.GetString2(1496851848 ^ 1496938544))
                result = StringTable.StringTable.GetString2(872718484 ^ 873381430);
            else if (mValue == StringTable.StringTable.GetString2(-1749757769 ^ -1749709065))
                result = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045456182);
            else if (mValue == StringTable.StringTable.GetString2(1208235251 ^ 1208314747))
                result = StringTable.StringTable.GetString2(867080685 ^ 866420513);
            else if (mValue == StringTable.StringTable.GetString2(-1438627681 ^ -1438574897))
                result = StringTable.StringTable.GetString2(~1967697360 ^ -1967305523);

            // Keys absent from the chain fall through to here and yield "".
            return result;
        }
        /// <summary>
        /// Maps the first character of a three-character group to a word through ten ordered
        /// comparisons. The first comparison maps to "", and unmatched input also gives "".
        /// SpellThreeDigitGroup puts this word before its separator and the SpellTwoDigits result.
        /// </summary>
        public static string LeadingDigitWord(string mValue)
        {
            var result = "";

            if (mValue == StringTable.StringTable.GetString2(1844724841 ^ 1844724627))
                result = "";
            else if (mValue == StringTable.StringTable.GetString2(~830851839 ^ -830855342))
                result = StringTable.StringTable.GetString2(~830851839 ^ -831511574);
            else if (mValue == StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174533926))
                result = StringTable.StringTable.GetString2(-1073899485 ^ -1074295083);
            else if (mValue == StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110640586))
                result = StringTable.StringTable.GetString2(1076887155 ^ 1076226423);
            else if (mValue == StringTable.StringTable.GetString2(523185688 ^ 523186878))
                result = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236585394);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445580840))
                result = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236585346);
            else if (mValue == StringTable.StringTable.GetString2(~1478348767 ^ -1478349570))
                result = StringTable.StringTable.GetString2(-295551850 ^ -295162952);
            else if (mValue == StringTable.StringTable.GetString2(-144061167 ^ -144059925))
                result = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799804832);
            else if (mValue == StringTable.StringTable.GetString2(1314539880 ^ 1314542718))
                result = StringTable.StringTable.GetString2(-1105059125 ^ -1104661117);
            else if (mValue == StringTable.StringTable.GetString2(-715086434 ^ -715081556))
                result = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580327321);

            return result;
        }
        /// <summary>
        /// Same pattern as TeensWord with its own table: twelve ordered branches, the first nine
        /// accepting two alternative keys each and the last three one key each. Only
        /// SpellHundredsWithTail calls it, passing de % 100 as unpadded digits.
        /// </summary>
        public static string TwoDigitWord(string mValue)
        {
            var result = "";

            if (mValue == StringTable.StringTable.GetString2(-399707475 << 1 ^ -799410424) || mValue == StringTable.StringTable.GetString2(-1900315197 ^ -1900404053))
                result = StringTable.StringTable.GetString2(-58935414 ^ -59337050);
            else if (mValue == StringTable.StringTable.GetString2(1080837847 ^ 1080842917) || mValue == StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364051639))
                result = StringTable.StringTable.GetString2(1893170179 ^ 1893555517);
            else if (mValue == StringTable.StringTable.GetString2(973781915 ^ 973776657) || mValue == StringTable.StringTable.GetString2(1751747483 ^ 1751700859))
                result = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179084979);
            else if (mValue == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571517853) || mValue == StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61583935))
                result = StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111046688);
            else if (mValue == StringTable.StringTable.GetString2(-1073899485 ^ -1073904415) || mValue == StringTable.StringTable.GetString2(-399707475 << 1 ^ -799491582))
                result = StringTable.StringTable.GetString2(1133865176 ^ 1134512566);
            else if (mValue == StringTable.StringTable.GetString2(-1073899485 ^ -1073904387) || mValue == StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757005577))
                result = StringTable.StringTable.GetString2(740378338 ^ 741042074);
            else if (mValue == StringTable.StringTable.GetString2(867080685 ^ 867075351) || mValue == StringTable.StringTable.GetString2(-1500320458 ^ -1500270418))
                result = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123042890);
            else if (mValue == StringTable.StringTable.GetString2(1942778350 ^ 1942777080) || mValue == StringTable.StringTable.GetString2(-1900315197 ^ -1900403717))
                result = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684021110);
            else if (mValue == StringTable.StringTable.GetString2(1243953438 ^ 1243948076) || mValue == StringTable.StringTable.GetString2(-832621652 ^ -832689570))
                result = StringTable.StringTable.GetString2(1065793432 ^ 1066178104);
            else if (mValue == StringTable.StringTable.GetString2(1133865176 ^ 1133864896))
                result = StringTable.StringTable.GetString2(1916253098 ^ 1916637724);
            else if (mValue == StringTable.StringTable.GetString2(341681863 ^ 341682663))
                result = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493333311);
            else if (mValue == StringTable.StringTable.GetString2(718239629 ^ 718239909))
                result = StringTable.StringTable.GetString2(650809123 >> 3 ^ 80965688);

            return result;
        }

        /// <summary>
        /// Four-entry lookup used by SpellTensWithOnes on the last decimal digit; any key outside
        /// the four gives "".
        /// </summary>
        public static string OnesWord(string mValue)
        {
            var result = "";

            if (mValue == StringTable.StringTable.GetString2(-1105059125 ^ -1105055591))
                result = StringTable.StringTable.GetString2(1208235251 ^ 1208882435);
            else if (mValue == StringTable.StringTable.GetString2(-1749757769 ^ -1749758779))
                result = StringTable.StringTable.GetString2(-101133407 ^ -101518755);
            else if (mValue == StringTable.StringTable.GetString2(1358075176 ^ 1358072226))
                result = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515533394);
            else if (mValue == StringTable.StringTable.GetString2(-566376396 ^ -566373230))
                result = StringTable.StringTable.GetString2(-2029386765 ^ -2030034449);

            return result;
        }
        /// <summary>
        /// Four-entry lookup with a table separate from OnesWord, used by SpellTensWithUnits on the
        /// last decimal digit; unmatched keys give "".
        /// </summary>
        public static string DigitWord(string mValue)
        {
            var result = "";

            if (mValue == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239449362))
                result = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337463244);
            else if (mValue == StringTable.StringTable.GetString2(-1105059125 ^ -1105051975))
                result = StringTable.StringTable.GetString2(1235189090 ^ 1234526038);
            else if (mValue == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438105922))
                result = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038636845);
            else if (mValue == StringTable.StringTable.GetString2(~388814184 ^ -388811215))
                result = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201322641);

            return result;
        }

        /// <summary>
        /// Reverse lookup from a table string to a month number from 1 to 12, tested in order and
        /// returning the first match. Unmatched input also returns 1, so a caller cannot tell an
        /// unknown name from the one mapped to 1.
        /// </summary>
        public static int GetMonthNumberFromName(string sC)
        {
            if (sC == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485284193)) return 1;
            if (sC == StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642359368)) return 2;
            if (sC == StringTable.StringTable.GetString2(1076887155 ^ 1076223503)) return 3;
            if (sC == StringTable.StringTable.GetString2(718239629 ^ 717575943)) return 4;
            if (sC == StringTable.StringTable.GetString2(206248768 ^ 205601748)) return 5;
            if (sC == StringTable.StringTable.GetString2(-1500320458 ^ -1499935340)) return 6;
            if (sC == StringTable.StringTable.GetString2(-715086434 ^ -714439380)) return 7;
            if (sC == StringTable.StringTable.GetString2(1133865176 ^ 1134512228)) return 8;
            if (sC == StringTable.StringTable.GetString2(1757446115 ^ 1758093099)) return 9;
            if (sC == StringTable.StringTable.GetString2(~388814184 ^ -388429243)) return 10;
            if (sC == StringTable.StringTable.GetString2(-484252410 ^ -483867172)) return 11;
            if (sC == StringTable.StringTable.GetString2(1297863508 ^ 1297216434)) return 12;
            return 1;
        }

        /// <summary>
        /// Maps each of the seven DayOfWeek values to a table word. Every defined enum value has a
        /// case, so the initial "" comes back only for an out-of-range value cast from an integer.
        /// </summary>
        public static string GetDayOfWeekName(DateTime de)
        {
            var result = "";

            switch (de.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    result = StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572167543);
                    break;
                case DayOfWeek.Monday:
                    result = StringTable.StringTable.GetString2(1473887095 ^ 1473485103);
                    break;
                case DayOfWeek.Saturday:
                    result = StringTable.StringTable.GetString2(-1239388477 ^ -1238741845);
                    break;
                case DayOfWeek.Sunday:
                    result = StringTable.StringTable.GetString2(-1438627681 ^ -1437963541);
                    break;
                case DayOfWeek.Thursday:
                    result = StringTable.StringTable.GetString2(~1745065628 ^ -1745466393);
                    break;
                case DayOfWeek.Tuesday:
                    result = StringTable.StringTable.GetString2(1208235251 ^ 1208882789);
                    break;
                case DayOfWeek.Wednesday:
                    result = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044061537);
                    break;
            }

            return result;
        }
        /// <summary>
        /// Chooses the digit set from DisplayData.NumberLanguage. Value 1 gives ASCII digits and
        /// turns '/' into '.'; any other value gives Extended Arabic-Indic digits and turns '.'
        /// into '/'. In the Persian branch "3.5" becomes "۳/۵", and in branch 1 "۳/۵" becomes "3.5"
        /// again. Null or empty input yields "" in both branches, because the digit converters
        /// return "" first.
        /// </summary>
        public static string LocalizeNumberWithSeparator(string sValue)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
            {
                return ToLatinDigits(sValue).Replace('/', '.');
            }
            return ToPersianDigits(sValue).Replace('.', '/');
        }
        /// <summary>
        /// Same switch on NumberLanguage as LocalizeNumberWithSeparator, but separators are left
        /// untouched.
        /// </summary>
        public static string LocalizeNumber(string sValue)
        {
            if (ValdaLor.Code.Utils.DisplayData.NumberLanguage == 1)
            {
                return ToLatinDigits(sValue);
            }

            return ToPersianDigits(sValue);
        }

        /// <summary>
        /// When DisplayData.DateLanguage is 1, de is formatted by DateTime.ToString with a table
        /// format string, which follows the current culture. Any other value gives
        /// FormatPersianDateNumeric.
        /// </summary>
        public static string LocalizeDate(DateTime de)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                return de.ToString(StringTable.StringTable.GetString2(1297863508 ^ 1297835088));
            }

            return FormatPersianDateNumeric(de);
        }

        /// <summary>
        /// Mode 1 returns one culture-formatted string. Otherwise the result is de formatted with a
        /// table format, then a table separator, then the Persian numeric date, so the Persian form
        /// always ends with Persian year, month and day.
        /// </summary>
        public static string LocalizeDateTime(DateTime de)
        {
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                return de.ToString(StringTable.StringTable.GetString2(-1747812338 ^ -1747410254));
            }
            else
            {
                return de.ToString(StringTable.StringTable.GetString2(1757446115 ^ 1757463097)) + StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604011188) + FormatPersianDateNumeric(de);
            }
        }
        /// <summary>
        /// Uses one fixed table format string and ignores the DisplayData settings.
        /// </summary>
        public static string FormatDateString(DateTime de)
        {
            return de.ToString(StringTable.StringTable.GetString2(973781915 ^ 973735489));
        }

        /// <summary>
        /// Shifts each ASCII digit up by 1728 (0x6C0), which moves '0'..'9' (U+0030..U+0039) onto
        /// '۰'..'۹' (U+06F0..U+06F9). For example, '5' is 53 and becomes 1781, which is U+06F5 '۵'.
        /// Every other character, including Persian digits already present, is copied unchanged, so
        /// applying the method twice gives the same result as once.
        /// </summary>
        public static string ToPersianDigits(string sValue)
        {
            if (string.IsNullOrEmpty(sValue))
                return "";

            string s = "";
            foreach (char c in sValue)
            {
                if (c >= '0' && c <= '9')
                {
                    s += ((char)(c + 1728)).ToString();
                }
                else
                {
                    s += c.ToString();
                }
            }
            return s;
        }
        /// <summary>
        /// Single-character form of the same +1728 shift; non-digits are returned as given.
        /// </summary>
        public static char ToPersianDigit(char cValue)
        {
            if (cValue >= '0' && cValue <= '9')
            {
                return ((char)(cValue + 1728));
            }

            return cValue;
        }
        /// <summary>
        /// Inverse of ToPersianDigits: '۰'..'۹' move down by 1728 to '0'..'9'. Arabic-Indic digits
        /// from the other Unicode block (U+0660..U+0669) lie outside the tested range and pass
        /// through unchanged.
        /// </summary>
        public static string ToLatinDigits(string sValue)
        {
            if (string.IsNullOrEmpty(sValue))
                return "";

            string s = "";
            foreach (char c in sValue)
            {
                if (c >= '۰' && c <= '۹')
                {
                    s += ((char)(c - 1728)).ToString();
                }
                else
                {
                    s += c.ToString();
                }
            }
            return s;
        }
        /// <summary>
        /// Single-character form of the −1728 shift.
        /// </summary>
        public static char ToLatinDigit(char cValue)
        {
            if (cValue >= '۰' && cValue <= '۹')
            {
                return ((char)(cValue - 1728));
            }

            return cValue;
        }
        /// <summary>
        /// Reads "H:M" text: the part before the first ':' is hours and the next part is minutes,
        /// giving hours * 60 + minutes, so "08:30" yields 8 * 60 + 30 = 510. Anything after a
        /// second colon is ignored. A missing colon throws IndexOutOfRangeException, and
        /// non-numeric parts throw FormatException. Minutes are not range-checked, so "1:75" gives
        /// 135.
        /// </summary>
        public static Int32 ParseTimeToMinutes(string sValue)
        {
            var parts = sValue.Split(':');
            int hours = int.Parse(parts[0]);
            int minutes = int.Parse(parts[1]);
            return (hours * 60) + minutes;
        }
        /// <summary>
        /// Reverses ParseTimeToMinutes: 510 splits into 510 / 60 = 8 hours and 510 % 60 = 30
        /// minutes, each formatted with a table format string around a table separator. Hours do
        /// not wrap at 24, so 1500 gives 25 and 0. Negative totals give negative parts because /
        /// and % truncate toward zero (−90 gives −1 and −30).
        /// </summary>
        public static string FormatMinutesAsTime(Int32 totalMinutes)
        {
            int hours = (int)(totalMinutes / 60);
            int minutes = (int)(totalMinutes % 60);
            return hours.ToString(StringTable.StringTable.GetString2(1133865176 ^ 1133863048)) + StringTable.StringTable.GetString2(1757446115 ^ 1758092547) + minutes.ToString(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350785552));
        }
        /// <summary>
        /// Concatenates Persian year, month and day with no separators; month and day use table
        /// format strings, and the year uses plain digits.
        /// </summary>
        public static string FormatPersianDateCompact(DateTime de)
        {
            var calendar = new PersianCalendar();

            var year = calendar.GetYear(de).ToString();
            var month = calendar.GetMonth(de).ToString(StringTable.StringTable.GetString2(1257761383 ^ 1257759287));
            var day = calendar.GetDayOfMonth(de).ToString(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641960064));

            return year + month + day;
        }
        /// <summary>
        /// Builds a word form of the Persian date: SpellNumber spells the day and year, and
        /// TeensWord supplies the month word. The three parts are joined by table separators in
        /// day, month, year order.
        /// </summary>
        public static string FormatPersianDateShort(DateTime de)
        {
            var calendar = new PersianCalendar();

            var year = calendar.GetYear(de).ToString();
            var month = calendar.GetMonth(de).ToString();
            var day = calendar.GetDayOfMonth(de).ToString();

            // After the year is spelled, every occurrence of one table substring in it is replaced
            // by another table string.
            year = SpellNumber(year).Replace(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572167645), StringTable.StringTable.GetString2(1235189090 ^ 1234526106));
            day = SpellNumber(day);
            // TeensWord receives the unpadded month number, the same key form
            // FormatPersianDateWithMonthName passes.
            month = TeensWord(month);
            return day + StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572136414) + month + StringTable.StringTable.GetString2(-1601474887 ^ -1601485093) + year;
        }

        /// <summary>
        /// Splits "year/month/day" on '/' and builds the DateTime through PersianCalendar, so the
        /// numbers are read as Persian fields and the result is the matching DateTime at midnight.
        /// It throws when there are fewer than three parts, a part is not an integer, or a field is
        /// outside PersianCalendar's range (such as month 13). Parts after the third are ignored.
        /// </summary>
        public static DateTime ParsePersianDate(string sDate)
        {
            var pc = new PersianCalendar();
            var parts = sDate.Split('/');
            return new DateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), pc);
        }
        /// <summary>
        /// Runs the same parse as ParsePersianDate inside try/catch. Any exception, including one
        /// from a null sDate, becomes false; only whether construction succeeds decides the result.
        /// </summary>
        public static bool IsValidPersianDate(string sDate)
        {
            try
            {
                var pc = new PersianCalendar();
                var parts = sDate.Split('/');
                DateTime D = new DateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), pc);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Spells one group of up to three characters. Shorter input gets a table prefix: a
        /// one-character string is prefixed, then tested again by the length-2 check because the
        /// checks are sequential. A group equal to one table key returns "" at once. Only the first
        /// three characters are read, and Substring(1, 2) throws if the string is still shorter
        /// than three characters.
        /// </summary>
        public static string SpellThreeDigitGroup(string sValue)
        {
            if (sValue.Length == 0)
                return "";
            if (sValue.Length == 1)
                sValue = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723852848) + sValue;
            if (sValue.Length == 2)
                sValue = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046117498) + sValue;
            if (sValue == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571521805))
                return "";

            var separator = "";
            // Both tests must hold for the separator to be added. If either the last two
            // characters or the first character equals its key, the leading word and the
            // two-character word are joined with nothing between them.
            if (sValue.Substring(1, 2) != StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811499835) && sValue.Substring(0, 1) != StringTable.StringTable.GetString2(1358075176 ^ 1358074578))
            {
                separator = StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200619773);
            }
            return LeadingDigitWord(sValue.Substring(0, 1)) + separator + SpellTwoDigits(sValue.Substring(1, 2));
        }
        /// <summary>
        /// Spells a digit string by padding it and cutting it into groups at offsets 0, 3, 6, 9 and
        /// 12. Empty input returns a fixed table string. Each group that differs from its table key
        /// is spelled by SpellThreeDigitGroup and followed by a table word for that position. A
        /// joiner follows a group only when the characters to its right differ from a table key.
        /// FormatMoney and FormatPersianDateShort call this.
        /// </summary>
        public static string SpellNumber(string sValue)
        {
            var result = "";
            if (sValue.Length == 0)
                return StringTable.StringTable.GetString2(~1449846254 ^ -1449758549);
            // These are separate ifs, not else-ifs, so a prefixed string is tested again by the
            // checks that follow it. The later Substring(3, 12) reads through index 14, so the
            // string needs at least 15 characters by then or ArgumentOutOfRangeException is
            // thrown. Input already longer than 14 characters is not padded.
            if (sValue.Length == 1)
                sValue = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240101814) + sValue;
            if (sValue.Length == 2)
                sValue = StringTable.StringTable.GetString2(-832621652 ^ -833278790) + sValue;
            if (sValue.Length == 3)
                sValue = StringTable.StringTable.GetString2(1145022130 ^ 1144371590) + sValue;
            if (sValue.Length == 4)
                sValue = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605858740) + sValue;
            if (sValue.Length == 5)
                sValue = StringTable.StringTable.GetString2(1257761383 ^ 1258157325) + sValue;
            if (sValue.Length == 6)
                sValue = StringTable.StringTable.GetString2(1243953438 ^ 1244604060) + sValue;
            if (sValue.Length == 7)
                sValue = StringTable.StringTable.GetString2(-1843518062 ^ -1844168182) + sValue;
            if (sValue.Length == 8)
                sValue = StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438237342) + sValue;
            if (sValue.Length == 9)
                sValue = StringTable.StringTable.GetString2(1320919480 ^ 1320271380) + sValue;
            if (sValue.Length == 10)
                sValue = StringTable.StringTable.GetString2(-699391404 ^ -698728984) + sValue;
            if (sValue.Length == 11)
                sValue = StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445188384) + sValue;
            if (sValue.Length == 12)
                sValue = StringTable.StringTable.GetString2(783123034 ^ 783126124) + sValue;
            if (sValue.Length == 13)
                sValue = StringTable.StringTable.GetString2(1076887155 ^ 1076885027) + sValue;
            if (sValue.Length == 14)
                sValue = StringTable.StringTable.GetString2(1076887155 ^ 1076885897) + sValue;

            // A match on the whole padded string returns a single table word and skips the group
            // logic.
            if (sValue == StringTable.StringTable.GetString2(-625316183 ^ -625970817))
                return StringTable.StringTable.GetString2(-295551850 ^ -295165074);

            // Group at offset 0. It is spelled only when it differs from its key, and then
            // followed by its position word.
            if (sValue.Substring(0, 3) != StringTable.StringTable.GetString2(1942778350 ^ 1942781400))
            {
                result = result + SpellThreeDigitGroup(sValue.Substring(0, 3)) + StringTable.StringTable.GetString2(-484252410 ^ -483867388);
                // The joiner after the first group needs both the twelve characters to its right
                // and the next group to differ from their table keys.
                if (sValue.Substring(3, 12) != StringTable.StringTable.GetString2(-832621652 ^ -833278824) && sValue.Substring(3, 3) != StringTable.StringTable.GetString2(650809123 >> 3 ^ 81354194))
                    result += StringTable.StringTable.GetString2(-1707147642 ^ -1707186514);
            }
            // Group at offset 3, handled like the first; its joiner depends on the nine characters
            // after it.
            if (sValue.Substring(3, 3) != StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493717185))
            {
                result = result + SpellThreeDigitGroup(sValue.Substring(3, 3)) + StringTable.StringTable.GetString2(1844724841 ^ 1845388401);
                if (sValue.Substring(6, 9) != StringTable.StringTable.GetString2(1985665206 ^ 1985005364))
                    result += StringTable.StringTable.GetString2(508958356 << 6 ^ -1786430168);
            }
            else if (sValue.Substring(0, 3) != StringTable.StringTable.GetString2(-1843518062 ^ -1843517020))
            {
                result += StringTable.StringTable.GetString2(1893170179 ^ 1893555247);
            }
            // Group at offset 6; its joiner depends on the six characters after it.
            if (sValue.Substring(6, 3) != StringTable.StringTable.GetString2(783123034 ^ 783126124))
            {
                result = result + SpellThreeDigitGroup(sValue.Substring(6, 3)) + StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756543221);
                if (sValue.Substring(9, 6) != StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275125205))
                    result += StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635735115);
            }
            // Group at offset 9; its joiner depends only on the final three characters.
            if (sValue.Substring(9, 3) != StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179469271))
            {
                result = result + SpellThreeDigitGroup(sValue.Substring(9, 3)) + StringTable.StringTable.GetString2(1409158987 ^ 1408511817);
                if (sValue.Substring(12, 3) != StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756927111))
                    result += StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046143912);
            }
            // The last group gets no position word and no joiner.
            if (sValue.Substring(12, 3) != StringTable.StringTable.GetString2(740378338 ^ 740379348))
            {
                result += SpellThreeDigitGroup(sValue.Substring(12, 3));
            }
            // When the result ends with this table string, its last three characters are removed.
            if (result.EndsWith(StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179505097)))
            {
                return result.Substring(0, result.Length - 3);
            }
            return result;
        }
        /// <summary>
        /// Spells a money amount. Unless the precision is negative, the value is rounded to a whole
        /// number on entry. A negative amount gets a prefix and is made positive.
        /// </summary>
        public static string FormatMoney(double dValue)
        {
            // Math.Round uses banker's rounding here (MidpointRounding.ToEven), so 2.5 becomes 2
            // and 3.5 becomes 4. The rounding runs before the sign test, so −0.4 becomes 0 and
            // gets no negative prefix.
            if (ValdaLor.Code.Utils.DisplayData.FormatMoney >= 0)
                dValue = (long)Math.Round(dValue);
            long integerPart;
            var result = "";
            // The precision setting is read separately from the test above; both reads take the
            // current DisplayData value.
            int precision = ValdaLor.Code.Utils.DisplayData.FormatMoney;
            // The prefix is stored first, and the spelled words are appended after it in both
            // branches below.
            if (dValue < 0)
            {
                dValue *= -1;
                result = StringTable.StringTable.GetString2(1065793432 ^ 1066363286);
            }

            // Negative precision spells the integer and fractional parts separately. With
            // precision −2 and 12.3, integerPart is 12 and fraction is Round(0.3 * 100) = 30. The
            // loop strips 30 to 3, so the result is SpellNumber("12"), a table separator,
            // SpellNumber("3"), then the one-digit suffix.
            if (precision < 0)
            {
                integerPart = (long)Math.Floor(dValue);
                // Math.Pow(10, -precision) sets the scale, so precision −3 multiplies by 1000.
                // Rounding to 0 decimals absorbs floating error, such as 0.3 * 100 being slightly
                // above 30.
                long fraction = (long)Math.Round((dValue - Math.Floor(dValue)) * Math.Pow(10, precision * -1), 0);
                // Strips trailing zeros until a non-zero last digit remains; the fraction != 0
                // test stops the loop from running forever on 0.
                while (fraction % 10 == 0 && fraction != 0)
                {
                    fraction /= 10;
                    precision++;
                }
                result += SpellNumber(integerPart.ToString());
                // A zero fraction, as for 12.0, adds nothing after the integer words.
                if (fraction > 0)
                {
                    result = result + StringTable.StringTable.GetString2(1243953438 ^ 1244600858) + SpellNumber(fraction.ToString());
                    // The suffix depends on how many digits remain in fraction after stripping.
                    // Lengths 1 through 5 each have a table suffix; a fraction of six or more
                    // digits gets none.
                    switch (fraction.ToString().Length)
                    {
                        case 1:
                            result += StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179085557);
                            break;
                        case 2:
                            result += StringTable.StringTable.GetString2(-844885141 ^ -844222389);
                            break;
                        case 3:
                            result += StringTable.StringTable.GetString2(-715086434 ^ -714438990);
                            break;
                        case 4:
                            result += StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236598686);
                            break;
                        case 5:
                            result += StringTable.StringTable.GetString2(989523572 >> 3 ^ 123043484);
                            break;
                    }
                }
            }
            else
            {
                // Non-negative precision rounds to a multiple of 10^precision. Precision 3 with
                // 12345 gives Round(12.345) = 12, then 12 * 1000 = 12000. Precision 0 leaves the
                // value already rounded on entry.
                integerPart = (long)(Math.Round(dValue / Math.Pow(10, precision), 0) * Math.Pow(10, precision));
                result += SpellNumber(integerPart.ToString());
            }
            return result;
        }

        /// <summary>
        /// Counts days as the gap from the first of the month to the first of the next month; month
        /// 12 rolls over to month 1 of iYear + 1. Both ends are midnight, so TotalDays is whole.
        /// Month 1 gives 31, like each of the first six Persian months, and month 12 gives 29 or 30
        /// depending on the leap year. An invalid year or month throws from the DateTime
        /// constructor.
        /// </summary>
        public static int GetDaysInPersianMonth(int iYear, int iMonth)
        {
            var pc = new PersianCalendar();
            var dt1 = new DateTime(iYear, iMonth, 1, pc);
            var dt2 = iMonth >= 12 ? new DateTime(iYear + 1, 1, 1, pc) : new DateTime(iYear, iMonth + 1, 1, pc);
            return (int)dt2.Subtract(dt1).TotalDays;
        }
        /// <summary>
        /// Midnight of day 1 of the Persian month, built through PersianCalendar.ToDateTime. The
        /// result matches CreatePersianMonthStart.
        /// </summary>
        public static DateTime GetFirstDayOfPersianMonth(int iYear, int iMonth)
        {
            return new PersianCalendar().ToDateTime(iYear, iMonth, 1, 0, 0, 0, 0);
        }
        /// <summary>
        /// Outputs midnight of the month's first day and midnight of its last day, found as the
        /// next month's first day minus one day. A time later on the last day falls after dtend.
        /// Both outputs are set whenever no exception is thrown.
        /// </summary>
        public static void GetPersianMonthRange(int iYear, int iMonth, out DateTime? dtbegin, out DateTime? dtend)
        {
            var pc = new PersianCalendar();
            dtbegin = new DateTime(iYear, iMonth, 1, pc);
            dtend = iMonth >= 12 ? new DateTime(iYear + 1, 1, 1, pc) : new DateTime(iYear, iMonth + 1, 1, pc);
            dtend = dtend.Value.AddDays(-1);
        }

        /// <summary>
        /// Returns true only for an exact match with one of four table strings. The comparison is
        /// ordinal and case-sensitive, so different letter forms or surrounding spaces give false.
        /// </summary>
        public static bool IsHolidayName(string sValue)
        {
            if (sValue == StringTable.StringTable.GetString2(7287340 ^ 7288278) || sValue == StringTable.StringTable.GetString2(1496851848 ^ 1496444894) || sValue == StringTable.StringTable.GetString2(817955613 ^ 818618485) || sValue == StringTable.StringTable.GetString2(-500968699 ^ -500567939))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lower-cases with the current culture, then replaces Arabic yeh 'ي' (U+064A) with Persian
        /// yeh 'ی' (U+06CC) and Arabic kaf 'ك' (U+0643) with keheh 'ک' (U+06A9). After this, both
        /// encodings of each letter compare equal. A null sValue throws NullReferenceException.
        /// </summary>
        public static string NormalizePersianLetters(string sValue)
        {
            return sValue.ToLower().Replace('ي', 'ی').Replace('ك', 'ک');
        }
        /// <summary>
        /// Writes month, day and year in that order, using table formats and separators.
        /// ParseGregorianDate reads its parts in the same month, day, year order.
        /// </summary>
        public static string FormatGregorianDate(DateTime sValue)
        {
            return sValue.Month.ToString(StringTable.StringTable.GetString2(~830851839 ^ -830849712)) + StringTable.StringTable.GetString2(1985665206 ^ 1985018256) + sValue.Day.ToString(StringTable.StringTable.GetString2(53269270 ^ 53271366)) + StringTable.StringTable.GetString2(206248768 ^ 205601382) + sValue.Year.ToString(StringTable.StringTable.GetString2(1893170179 ^ 1893557193));
        }
        /// <summary>
        /// Splits on '/' and reads parts[0] as month, parts[1] as day and parts[2] as year. Any
        /// failure (missing parts, non-numbers, an impossible date or null input) returns the fixed
        /// fallback DateTime built in the catch instead of throwing.
        /// </summary>
        public static DateTime ParseGregorianDate(string sValue)
        {
            try
            {
                var parts = sValue.Split('/');
                return new DateTime((int.Parse(parts[2])), int.Parse(parts[0]), int.Parse(parts[1]));
            }
            catch
            {
                return new DateTime(2017, 1, 1);
            }
        }
        /// <summary>
        /// Persian year of de.
        /// </summary>
        public static int GetPersianYear(DateTime de)
        {
            var pc = new PersianCalendar();
            return pc.GetYear(de);
        }
        /// <summary>
        /// Persian month of de, from 1 to 12.
        /// </summary>
        public static int GetPersianMonth(DateTime de)
        {
            var pc = new PersianCalendar();
            return pc.GetMonth(de);
        }
        /// <summary>
        /// Builds an int key by joining the Persian year digits with the month formatted by a table
        /// format string, then parsing the result. The key's shape therefore depends on that format
        /// string.
        /// </summary>
        public static int GetPersianYearMonthKey(DateTime de)
        {
            var calendar = new PersianCalendar();

            var year = calendar.GetYear(de).ToString();
            var month = calendar.GetMonth(de).ToString(StringTable.StringTable.GetString2(228108386 ^ 228106290));

            return int.Parse(year + month);
        }

        /// <summary>
        /// Formats the Persian month with a table format, compares it against four groups of three
        /// table strings to pick a season string, then parses year + season as int. A month that
        /// matches no group leaves season as "", so the key is the year alone.
        /// </summary>
        public static int GetPersianYearSeasonKey(DateTime de)
        {
            var calendar = new PersianCalendar();
            var year = calendar.GetYear(de).ToString();
            var month = calendar.GetMonth(de).ToString(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811499835));
            var season = "";

            if (month == StringTable.StringTable.GetString2(~1449846254 ^ -1449900679) || month == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148716293) || month == StringTable.StringTable.GetString2(1485183426 ^ 1485260578))
            {
                season = StringTable.StringTable.GetString2(1080837847 ^ 1080841349);
            }
            else if (month == StringTable.StringTable.GetString2(206248768 ^ 206194128) || month == StringTable.StringTable.GetString2(1473887095 ^ 1473831983) || month == StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044631665))
            {
                season = StringTable.StringTable.GetString2(817955613 ^ 817962863);
            }
            else if (month == StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723776488) || month == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438154736) || month == StringTable.StringTable.GetString2(1844724841 ^ 1844796827))
            {
                season = StringTable.StringTable.GetString2(1208235251 ^ 1208232057);
            }
            else if (month == StringTable.StringTable.GetString2(1751747483 ^ 1751745667) || month == StringTable.StringTable.GetString2(740378338 ^ 740379074) || month == StringTable.StringTable.GetString2(469257057 ^ 469255241))
            {
                season = StringTable.StringTable.GetString2(7287340 ^ 7286410);
            }
            return int.Parse(year + season);
        }
        /// <summary>
        /// Uses the Gregorian year and month of de directly (de.Year and de.Month), without
        /// PersianCalendar. The formatted month is matched against four groups of three table
        /// strings, and the chosen quarter string is appended to the year before int.Parse. An
        /// unmatched month leaves quarter empty, so the key is the year alone.
        /// </summary>
        public static int GetPersianYearQuarterKey(DateTime de)
        {
            var year = de.Year.ToString();
            var month = de.Month.ToString(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156141526));
            var quarter = "";

            if (month == StringTable.StringTable.GetString2(-2060120776 ^ -2060168624) || month == StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838788516) || month == StringTable.StringTable.GetString2(~1967697360 ^ -1967780657))
            {
                quarter = StringTable.StringTable.GetString2(1893170179 ^ 1893166673);
            }
            else if (month == StringTable.StringTable.GetString2(1257761383 ^ 1257682167) || month == StringTable.StringTable.GetString2(121189729 ^ 121137721) || month == StringTable.StringTable.GetString2(-970542865 ^ -970461353))
            {
                quarter = StringTable.StringTable.GetString2(-625316183 ^ -625315109);
            }
            else if (month == StringTable.StringTable.GetString2(1133865176 ^ 1133786432) || month == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493671631) || month == StringTable.StringTable.GetString2(1133865176 ^ 1133801770))
            {
                quarter = StringTable.StringTable.GetString2(1145022130 ^ 1145027128);
            }
            else if (month == StringTable.StringTable.GetString2(-1283141262 ^ -1283137942) || month == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571521051) || month == StringTable.StringTable.GetString2(1076887155 ^ 1076883803))
            {
                quarter = StringTable.StringTable.GetString2(1485183426 ^ 1485178212);
            }
            return int.Parse(year + quarter);
        }

        /// <summary>
        /// Midnight of the last day of the given Persian month, by the same rule as dtend in
        /// GetPersianMonthRange. Month 12 first rolls into the next year, then steps back one day.
        /// </summary>
        public static DateTime GetLastDayOfPersianMonth(int iYear, int iMonth)
        {
            var pc = new PersianCalendar();
            var dtend = iMonth >= 12 ? new DateTime(iYear + 1, 1, 1, pc) : new DateTime(iYear, iMonth + 1, 1, pc);
            dtend = dtend.AddDays(-1);
            return dtend;

        }
        /// <summary>
        /// Midnight of day 1 of the Persian month, built with the DateTime constructor that takes
        /// PersianCalendar. It throws on an out-of-range year or month.
        /// </summary>
        public static DateTime CreatePersianMonthStart(int iYear, int iMonth)
        {
            var pc = new PersianCalendar();
            return new DateTime(iYear, iMonth, 1, pc);

        }

    }
}
