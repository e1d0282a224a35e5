/*
 * Turns digit strings into text by table lookup. DateToWords cuts a fixed-length date string into
 * fields. NumberToWords pads a number and splits it into five three-character groups, and
 * ConvertTriplet splits each group into one leading character and a two-character remainder.
 * ConvertInitial, ConvertPair and LookupCode map those single pieces to output strings. Apart from
 * empty strings, every string compared against or returned comes from
 * StringTable.StringTable.GetString2 with an integer key computed inline, so the mappings live in
 * that table rather than in this code. The class keeps no state, so calls can come in any order,
 * and each result depends only on the argument and the table.
 */
namespace Transliteration
{
    /// <summary>
    /// Has no fields, so one instance can be reused between calls without any setup or reset.
    /// </summary>
    internal class Transliterator
    {
        /// <summary>
        /// Maps one character, the leading character of a group passed in by ConvertTriplet, to its
        /// output string. It tests the character against nine table entries in turn, the first
        /// equal entry decides the result, and anything unmatched gives an empty string.
        /// </summary>
        public string ConvertInitial(string digit)
        {
            // String == is ordinal, case-sensitive equality, so the argument must equal an entry
            // exactly, with no trimming or numeric parsing.
            if (digit == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239449362))
            {
                return StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174925758);
            }

            if (digit == StringTable.StringTable.GetString2(1065793432 ^ 1065790442))
            {
                return StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085714485);
            }

            if (digit == StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8128389))
            {
                return StringTable.StringTable.GetString2(890639164 >> 2 ^ 223318987);
            }

            if (digit == StringTable.StringTable.GetString2(7287340 ^ 7286410))
            {
                return StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236585394);
            }

            if (digit == StringTable.StringTable.GetString2(1208235251 ^ 1208231985))
            {
                return StringTable.StringTable.GetString2(121189729 ^ 120791617);
            }

            if (digit == StringTable.StringTable.GetString2(1916253098 ^ 1916252020))
            {
                return StringTable.StringTable.GetString2(-395201980 << 6 ^ 476481070);
            }

            if (digit == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438105906))
            {
                return StringTable.StringTable.GetString2(~1745065628 ^ -1745453479);
            }

            if (digit == StringTable.StringTable.GetString2(1942778350 ^ 1942777080))
            {
                return StringTable.StringTable.GetString2(~797863334 ^ -797211375);
            }

            if (digit == StringTable.StringTable.GetString2(1133865176 ^ 1133868522))
            {
                return StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044056223);
            }

            // An unmatched character adds nothing, so ConvertTriplet then yields only its joiner,
            // if set, followed by the pair's text.
            return "";
        }

        /// <summary>
        /// Maps the last two characters of a group to output text through one long chain of exact
        /// comparisons, each returning on the first hit. ConvertTriplet always passes a
        /// two-character substring, but a direct caller may pass a single character, which is
        /// prefixed first.
        /// </summary>
        public string ConvertPair(string digits)
        {
            // Empty input returns at once. Reading Length also means a null argument throws
            // NullReferenceException here instead of reaching the comparisons.
            if (digits.Length == 0)
            {
                return "";
            }

            // A lone character is prefixed with a table string so that it is compared in the
            // padded form. Only the local variable changes, since strings are immutable and the
            // caller's value is untouched.
            if (digits.Length == 1)
            {
                digits = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601476285) + digits;
            }

            // Every branch returns immediately, so if two keys ever compare equal, only the
            // earlier one can match. A new mapping is one more key-and-result pair placed anywhere
            // before the final fallback.
            if (digits == StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601556015))
            {
                return StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437714090);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603941270))
            {
                return StringTable.StringTable.GetString2(690454965 << 6 ^ 1240103466);
            }

            if (digits == StringTable.StringTable.GetString2(740378338 ^ 740300802))
            {
                return StringTable.StringTable.GetString2(872718484 ^ 873379814);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101085903))
            {
                return StringTable.StringTable.GetString2(-295551850 ^ -295162900);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571598947))
            {
                return StringTable.StringTable.GetString2(1257761383 ^ 1258159585);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641916824))
            {
                return StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445190522);
            }

            if (digits == StringTable.StringTable.GetString2(1257761383 ^ 1257682943))
            {
                return StringTable.StringTable.GetString2(1485183426 ^ 1485573722);
            }

            if (digits == StringTable.StringTable.GetString2(1942778350 ^ 1942826966))
            {
                return StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580327277);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163109798))
            {
                return StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123934772);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101131079))
            {
                return StringTable.StringTable.GetString2(594645269 >> 2 ^ 148272113);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235936130))
            {
                return StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485280395);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044709601))
            {
                return StringTable.StringTable.GetString2(-58935414 ^ -59334592);
            }

            if (digits == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613266544))
            {
                return StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642357238);
            }

            if (digits == StringTable.StringTable.GetString2(-1617412706 ^ -1617415514))
            {
                return StringTable.StringTable.GetString2(1485183426 ^ 1485573674);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029384525))
            {
                return StringTable.StringTable.GetString2(443561907 ^ 444211275);
            }

            if (digits == StringTable.StringTable.GetString2(~1745065628 ^ -1745066453))
            {
                return StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085718219);
            }

            if (digits == StringTable.StringTable.GetString2(1751747483 ^ 1751745739))
            {
                return StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038635273);
            }

            if (digits == StringTable.StringTable.GetString2(2104703635 ^ 2104702411))
            {
                return StringTable.StringTable.GetString2(~830851839 ^ -831509212);
            }

            if (digits == StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240902304))
            {
                return StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101528687);
            }

            if (digits == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438101152))
            {
                return StringTable.StringTable.GetString2(-1900315197 ^ -1900976643);
            }

            if (digits == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16942650))
            {
                return StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684022956);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438627865))
            {
                return StringTable.StringTable.GetString2(1145022130 ^ 1144372946);
            }

            if (digits == StringTable.StringTable.GetString2(~797863334 ^ -797860391))
            {
                return StringTable.StringTable.GetString2(-395201980 << 6 ^ 476481910);
            }

            if (digits == StringTable.StringTable.GetString2(~2135269751 ^ -2135273216))
            {
                return StringTable.StringTable.GetString2(-426321768 ^ -425934828);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485671591))
            {
                return StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -572174237);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577060163))
            {
                return StringTable.StringTable.GetString2(1051817594 << 4 ^ -350388450);
            }

            if (digits == StringTable.StringTable.GetString2(1297863508 ^ 1297865972))
            {
                return StringTable.StringTable.GetString2(594645269 >> 2 ^ 148274321);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485671583))
            {
                return StringTable.StringTable.GetString2(960977845 ^ 961364825);
            }

            if (digits == StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613266672))
            {
                return StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045455492);
            }

            if (digits == StringTable.StringTable.GetString2(1076887155 ^ 1076883915))
            {
                return StringTable.StringTable.GetString2(-1843518062 ^ -1844167544);
            }

            if (digits == StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16942730))
            {
                return StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2030036271);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641961960))
            {
                return StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174925924);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469255345))
            {
                return StringTable.StringTable.GetString2(-832621652 ^ -833279254);
            }

            if (digits == StringTable.StringTable.GetString2(1139403553 ^ 1139401977))
            {
                return StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101528839);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101131199))
            {
                return StringTable.StringTable.GetString2(-1006833710 ^ -1007225156);
            }

            if (digits == StringTable.StringTable.GetString2(-1707147642 ^ -1707105458))
            {
                return StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240252482);
            }

            if (digits == StringTable.StringTable.GetString2(-1500320458 ^ -1500270458))
            {
                return StringTable.StringTable.GetString2(890639164 >> 2 ^ 223321435);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101085871))
            {
                return StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846111807);
            }

            if (digits == StringTable.StringTable.GetString2(1496851848 ^ 1496939472))
            {
                return StringTable.StringTable.GetString2(1320919480 ^ 1320269828);
            }

            if (digits == StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046160384))
            {
                return StringTable.StringTable.GetString2(1257761383 ^ 1258156969);
            }

            if (digits == StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8209703))
            {
                return StringTable.StringTable.GetString2(718239629 ^ 717581909);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684759334))
            {
                return StringTable.StringTable.GetString2(1663592410 ^ 1663204918);
            }

            if (digits == StringTable.StringTable.GetString2(~1478348767 ^ -1478267232))
            {
                return StringTable.StringTable.GetString2(1076887155 ^ 1076225139);
            }

            if (digits == StringTable.StringTable.GetString2(1320919480 ^ 1320916660))
            {
                return StringTable.StringTable.GetString2(1133865176 ^ 1134523084);
            }

            if (digits == StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514922220))
            {
                return StringTable.StringTable.GetString2(2104703635 ^ 2105090239);
            }

            if (digits == StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493671895))
            {
                return StringTable.StringTable.GetString2(1208235251 ^ 1208889009);
            }

            if (digits == StringTable.StringTable.GetString2(~1745065628 ^ -1745012789))
            {
                return StringTable.StringTable.GetString2(-715086434 ^ -714424376);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228193970))
            {
                return StringTable.StringTable.GetString2(-1747812338 ^ -1747412382);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086191971))
            {
                return StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572788030);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723819886))
            {
                return StringTable.StringTable.GetString2(690454965 << 6 ^ 1240102870);
            }

            if (digits == StringTable.StringTable.GetString2(102677060 >> 1 ^ 51249770))
            {
                return StringTable.StringTable.GetString2(-832621652 ^ -833279736);
            }

            if (digits == StringTable.StringTable.GetString2(~-642583602 ^ 642536121))
            {
                return StringTable.StringTable.GetString2(844478017 << 6 ^ -1788376324);
            }

            if (digits == StringTable.StringTable.GetString2(1297863508 ^ 1297779820))
            {
                return StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17339294);
            }

            if (digits == StringTable.StringTable.GetString2(1984767224 ^ 1984723672))
            {
                return StringTable.StringTable.GetString2(~2135269751 ^ -2135931804);
            }

            if (digits == StringTable.StringTable.GetString2(1473887095 ^ 1473832319))
            {
                return StringTable.StringTable.GetString2(-1617412706 ^ -1617811818);
            }

            if (digits == StringTable.StringTable.GetString2(973781915 ^ 973858179))
            {
                return StringTable.StringTable.GetString2(-970542865 ^ -970150963);
            }

            if (digits == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438154624))
            {
                return StringTable.StringTable.GetString2(1916253098 ^ 1916643472);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236013834))
            {
                return StringTable.StringTable.GetString2(7287340 ^ 6629752);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 817913301))
            {
                return StringTable.StringTable.GetString2(-1283141262 ^ -1282487780);
            }

            if (digits == StringTable.StringTable.GetString2(~1449846254 ^ -1449900735))
            {
                return StringTable.StringTable.GetString2(-426321768 ^ -425934050);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571598899))
            {
                return StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045454864);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156056710))
            {
                return StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364492883);
            }

            if (digits == StringTable.StringTable.GetString2(206248768 ^ 206193776))
            {
                return StringTable.StringTable.GetString2(1573173967 ^ 1573822839);
            }

            if (digits == StringTable.StringTable.GetString2(-144061167 ^ -144096217))
            {
                return StringTable.StringTable.GetString2(1297863508 ^ 1297205400);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235100178))
            {
                return StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234527878);
            }

            if (digits == StringTable.StringTable.GetString2(~1967697360 ^ -1967780649))
            {
                return StringTable.StringTable.GetString2(~797863334 ^ -797210205);
            }

            if (digits == StringTable.StringTable.GetString2(~1362406075 ^ -1362490772))
            {
                return StringTable.StringTable.GetString2(-970542865 ^ -970150687);
            }

            if (digits == StringTable.StringTable.GetString2(844478017 << 6 ^ -1788031512))
            {
                return StringTable.StringTable.GetString2(1133865176 ^ 1134523644);
            }

            if (digits == StringTable.StringTable.GetString2(-58935414 ^ -58857174))
            {
                return StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603367148);
            }

            if (digits == StringTable.StringTable.GetString2(1409158987 ^ 1409241299))
            {
                return StringTable.StringTable.GetString2(2104703635 ^ 2105091805);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156056190))
            {
                return StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756529901);
            }

            if (digits == StringTable.StringTable.GetString2(844479089 ^ 844425129))
            {
                return StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174927140);
            }

            if (digits == StringTable.StringTable.GetString2(872718484 ^ 872808180))
            {
                return StringTable.StringTable.GetString2(1542543350 << 1 ^ -1209486496);
            }

            if (digits == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239495504))
            {
                return StringTable.StringTable.GetString2(872718484 ^ 873380912);
            }

            if (digits == StringTable.StringTable.GetString2(1573173967 ^ 1573250303))
            {
                return StringTable.StringTable.GetString2(872718484 ^ 873380948);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601556287))
            {
                return StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572786534);
            }

            if (digits == StringTable.StringTable.GetString2(-357058059 ^ -357112795))
            {
                return StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684021780);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601556007))
            {
                return StringTable.StringTable.GetString2(-144061167 ^ -144453603);
            }

            if (digits == StringTable.StringTable.GetString2(1483675461 ^ 1483622645))
            {
                return StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1602128993);
            }

            if (digits == StringTable.StringTable.GetString2(594645269 >> 2 ^ 148716205))
            {
                return StringTable.StringTable.GetString2(1716354657 ^ 1715954527);
            }

            if (digits == StringTable.StringTable.GetString2(~797863334 ^ -797913167))
            {
                return StringTable.StringTable.GetString2(523185688 ^ 522531668);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228194170))
            {
                return StringTable.StringTable.GetString2(-1843518062 ^ -1844168458);
            }

            if (digits == StringTable.StringTable.GetString2(1614549262 ^ 1614630862))
            {
                return StringTable.StringTable.GetString2(-144061167 ^ -144453523);
            }

            if (digits == StringTable.StringTable.GetString2(-1239388477 ^ -1239338885))
            {
                return StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515528136);
            }

            if (digits == StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110590768))
            {
                return StringTable.StringTable.GetString2(~1745065628 ^ -1745455917);
            }

            if (digits == StringTable.StringTable.GetString2(690454965 << 6 ^ 1239495488))
            {
                return StringTable.StringTable.GetString2(120645507 >> 3 ^ 15466810);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571599187))
            {
                return StringTable.StringTable.GetString2(-1073899485 ^ -1074297407);
            }

            if (digits == StringTable.StringTable.GetString2(~2135269751 ^ -2135228136))
            {
                return StringTable.StringTable.GetString2(1757446115 ^ 1758093855);
            }

            if (digits == StringTable.StringTable.GetString2(~797863334 ^ -797913095))
            {
                return StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240251350);
            }

            if (digits == StringTable.StringTable.GetString2(-625316183 ^ -625266639))
            {
                return StringTable.StringTable.GetString2(206248768 ^ 205587822);
            }

            if (digits == StringTable.StringTable.GetString2(102677060 >> 1 ^ 51249754))
            {
                return StringTable.StringTable.GetString2(1844724841 ^ 1845385809);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811422875))
            {
                return StringTable.StringTable.GetString2(-1073899485 ^ -1074297233);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485626407))
            {
                return StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044058537);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811422859))
            {
                return StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17340222);
            }

            if (digits == StringTable.StringTable.GetString2(-699391404 ^ -699302772))
            {
                return StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437968877);
            }

            if (digits == StringTable.StringTable.GetString2(1139403553 ^ 1139324569))
            {
                return StringTable.StringTable.GetString2(1139403553 ^ 1139012995);
            }

            if (digits == StringTable.StringTable.GetString2(-426321768 ^ -426277160))
            {
                return StringTable.StringTable.GetString2(-566376396 ^ -566765950);
            }

            if (digits == StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606169964))
            {
                return StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437968813);
            }

            if (digits == StringTable.StringTable.GetString2(-702945589 ^ -703022949))
            {
                return StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572787038);
            }

            // No key matched, so the result is empty text, which ConvertTriplet concatenates
            // without checking.
            return "";
        }

        /// <summary>
        /// Converts one group of up to three characters by padding it on the left to three. It then
        /// joins ConvertInitial of the first character, an optional joiner string, and ConvertPair
        /// of the last two. NumberToWords calls it for each three-character group it decides to
        /// spell out.
        /// </summary>
        public string ConvertTriplet(string digits)
        {
            if (digits.Length == 0)
            {
                return "";
            }

            // These length checks are separate ifs, not else-if, so the next test sees the
            // already-prefixed value. Whether a one-character input also picks up the second
            // prefix depends on the length of the first prefix.
            if (digits.Length == 1)
            {
                digits = StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337080760) + digits;
            }

            if (digits.Length == 2)
            {
                digits = StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845462125) + digits;
            }

            // A group equal to this table string produces no text at all, skipping both lookups
            // and the joiner.
            if (digits == StringTable.StringTable.GetString2(1942778350 ^ 1942781400))
            {
                return "";
            }

            // Stays empty unless both halves of the group pass the test below.
            string joiner = "";

            // The joiner goes between the two halves only when the two-character remainder differs
            // from one table string and the leading character differs from another. If either side
            // equals its string, the two parts are concatenated directly.
            if (digits.Substring(1, 2) != StringTable.StringTable.GetString2(-1900315197 ^ -1900317293) && digits.Substring(0, 1) != StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756929867))
            {
                joiner = StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469291849);
            }

            // Substring(1, 2) needs at least three characters, so input still shorter than three
            // after padding throws ArgumentOutOfRangeException. Characters beyond the third are
            // ignored.
            return ConvertInitial(digits.Substring(0, 1)) + joiner + ConvertPair(digits.Substring(1, 2));
        }

        /// <summary>
        /// Spells out a number string by left-padding it and reading five three-character groups at
        /// offsets 0, 3, 6, 9 and 12. For each group that differs from a table string, it appends
        /// ConvertTriplet's text followed by a suffix for that position. Separators between groups
        /// are added only when later characters still differ from table strings. DateToWords calls
        /// it for the day field, for the whole year and for the year's last two characters.
        /// </summary>
        public string NumberToWords(string number)
        {
            string result = "";

            // Empty input returns a fixed table string rather than empty text.
            if (number.Length == 0)
            {
                return StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029426359);
            }

            // Padding runs as separate ifs for lengths one to fourteen, so one prefix can move the
            // string into a later length case and more prefixes can follow. Everything below reads
            // characters 0 to 14, so the padded string must reach at least fifteen characters or
            // the Substring calls throw ArgumentOutOfRangeException. Longer input is not padded,
            // and anything after the fifteenth character is never read.
            if (number.Length == 1)
            {
                number = StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723203210) + number;
            }

            if (number.Length == 2)
            {
                number = StringTable.StringTable.GetString2(-1900315197 ^ -1900977451) + number;
            }

            if (number.Length == 3)
            {
                number = StringTable.StringTable.GetString2(-399707475 << 1 ^ -799802770) + number;
            }

            if (number.Length == 4)
            {
                number = StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174927368) + number;
            }

            if (number.Length == 5)
            {
                number = StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236587468) + number;
            }

            if (number.Length == 6)
            {
                number = StringTable.StringTable.GetString2(1614549262 ^ 1614155404) + number;
            }

            if (number.Length == 7)
            {
                number = StringTable.StringTable.GetString2(783123034 ^ 782736834) + number;
            }

            if (number.Length == 8)
            {
                number = StringTable.StringTable.GetString2(1942778350 ^ 1942905528) + number;
            }

            if (number.Length == 9)
            {
                number = StringTable.StringTable.GetString2(1473887095 ^ 1473488091) + number;
            }

            if (number.Length == 10)
            {
                number = StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240251004) + number;
            }

            if (number.Length == 11)
            {
                number = StringTable.StringTable.GetString2(121189729 ^ 120793771) + number;
            }

            if (number.Length == 12)
            {
                number = StringTable.StringTable.GetString2(1573173967 ^ 1573172985) + number;
            }

            if (number.Length == 13)
            {
                number = StringTable.StringTable.GetString2(53269270 ^ 53271366) + number;
            }

            if (number.Length == 14)
            {
                number = StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606249754) + number;
            }

            // A whole padded number equal to this table string returns one fixed string and
            // bypasses the group logic entirely.
            if (number == StringTable.StringTable.GetString2(1051817594 << 4 ^ -350390154))
            {
                return StringTable.StringTable.GetString2(1844724841 ^ 1845386129);
            }

            // First group, characters 0 to 2. When it differs from the table string, its text plus
            // a position suffix is appended.
            if (number.Substring(0, 3) != StringTable.StringTable.GetString2(~-642583602 ^ 642580487))
            {
                // ConvertTriplet can itself return empty text, for instance when the group equals
                // its own skip string or no lookup matches. In that case only the suffix is added
                // here.
                result = result + ConvertTriplet(number.Substring(0, 3)) + StringTable.StringTable.GetString2(-1239388477 ^ -1238741311);

                // A separator follows the first group only when the remaining twelve characters
                // differ from one table string and the next group, characters 3 to 5, differs from
                // another. Both tests must pass.
                if (number.Substring(3, 12) != StringTable.StringTable.GetString2(-1843518062 ^ -1844168026) && number.Substring(3, 3) != StringTable.StringTable.GetString2(-500968699 ^ -500965581))
                {
                    result += StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468872049);
                }
            }

            // Second group, characters 3 to 5, with its own suffix. The separator after it tests
            // characters 6 to 14 as a single nine-character block.
            if (number.Substring(3, 3) != StringTable.StringTable.GetString2(844479089 ^ 844478023))
            {
                result = result + ConvertTriplet(number.Substring(3, 3)) + StringTable.StringTable.GetString2(-1006833710 ^ -1007235126);

                if (number.Substring(6, 9) != StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101528541))
                {
                    result += StringTable.StringTable.GetString2(~1362406075 ^ -1363053228);
                }
            }
            else if (number.Substring(0, 3) != StringTable.StringTable.GetString2(1208235251 ^ 1208236229))
            {
                // Reached when the second group is skipped but the first group was written, so the
                // first group's text is still followed by this table string even though the second
                // group adds no text of its own.
                result += StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240242668);
            }

            // Third group, characters 6 to 8. The separator after it depends on the six characters
            // 9 to 14 as one block.
            if (number.Substring(6, 3) != StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 228107348))
            {
                result = result + ConvertTriplet(number.Substring(6, 3)) + StringTable.StringTable.GetString2(1984767224 ^ 1984365756);

                if (number.Substring(9, 6) != StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1437968589))
                {
                    result += StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642359360);
                }
            }

            // Fourth group, characters 9 to 11. The separator after it depends only on the last
            // group.
            if (number.Substring(9, 3) != StringTable.StringTable.GetString2(~1478348767 ^ -1478345706))
            {
                result = result + ConvertTriplet(number.Substring(9, 3)) + StringTable.StringTable.GetString2(1076887155 ^ 1076223601);

                if (number.Substring(12, 3) != StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 817958699))
                {
                    result += StringTable.StringTable.GetString2(-399707475 << 1 ^ -799816374);
                }
            }

            // The last group, characters 12 to 14, gets neither a suffix nor a separator.
            if (number.Substring(12, 3) != StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029383739))
            {
                result += ConvertTriplet(number.Substring(12, 3));
            }

            // The ending is checked only once, after all groups are joined. A match cuts a fixed
            // two characters, whatever the length of the matched table string.
            if (result.EndsWith(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572793776)))
            {
                return result.Substring(0, result.Length - 2);
            }

            return result;
        }

        /// <summary>
        /// Maps a two-character code to output text through twelve exact comparisons; DateToWords
        /// passes characters 5 and 6 of its date string. Unlike the other lookups, an unmatched
        /// code returns a fixed table string instead of empty text, so the middle of DateToWords'
        /// result is still filled from the table.
        /// </summary>
        public string LookupCode(string code)
        {
            // Comparison is ordinal and exact, with no trimming or numeric parsing of the code.
            if (code == StringTable.StringTable.GetString2(~1478348767 ^ -1478267064))
            {
                return StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468871991);
            }

            if (code == StringTable.StringTable.GetString2(-970542865 ^ -970461265))
            {
                return StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818619253);
            }

            if (code == StringTable.StringTable.GetString2(341681863 ^ 341637159))
            {
                return StringTable.StringTable.GetString2(~-642583602 ^ 642198605);
            }

            if (code == StringTable.StringTable.GetString2(-566376396 ^ -566454620))
            {
                return StringTable.StringTable.GetString2(1080837847 ^ 1080452701);
            }

            if (code == StringTable.StringTable.GetString2(~2135269751 ^ -2135227952))
            {
                return StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437701468);
            }

            if (code == StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438574809))
            {
                return StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364479317);
            }

            if (code == StringTable.StringTable.GetString2(~388814184 ^ -388860145))
            {
                return StringTable.StringTable.GetString2(523185688 ^ 522522282);
            }

            if (code == StringTable.StringTable.GetString2(~797863334 ^ -797914015))
            {
                return StringTable.StringTable.GetString2(1208235251 ^ 1208882255);
            }

            if (code == StringTable.StringTable.GetString2(1844724841 ^ 1844796827))
            {
                return StringTable.StringTable.GetString2(1208235251 ^ 1208882235);
            }

            if (code == StringTable.StringTable.GetString2(718239629 ^ 718239893))
            {
                return StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179085107);
            }

            if (code == StringTable.StringTable.GetString2(1663592410 ^ 1663592698))
            {
                return StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2030034135);
            }

            if (code == StringTable.StringTable.GetString2(-1105059125 ^ -1105056285))
            {
                return StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580329513);
            }

            // Fallback for any code not matched above, including strings of another length.
            return StringTable.StringTable.GetString2(~1745065628 ^ -1745466985);
        }

        /// <summary>
        /// Spells out a ten-character date string by fixed positions: characters 8 and 9 go to
        /// NumberToWords and characters 5 and 6 to LookupCode. The year comes from either
        /// characters 2 and 3 or all of characters 0 to 3. Characters 4 and 7 are never read, so
        /// any character is accepted there.
        /// </summary>
        public string DateToWords(string date)
        {
            // Only the length is checked. A wrong length returns a table string instead of
            // throwing, but the content is not validated here.
            if (date.Length != 10)
            {
                return StringTable.StringTable.GetString2(~1362406075 ^ -1363053126);
            }

            // Default form: the text for characters 8 and 9, a table separator, the code text,
            // another separator, and the two-character year from characters 2 and 3. Each
            // two-character field is padded inside NumberToWords. This form is built even when the
            // branch below replaces it.
            string result = NumberToWords(date.Substring(8, 2)) + StringTable.StringTable.GetString2(-625316183 ^ -625326389) + LookupCode(date.Substring(5, 2)) + StringTable.StringTable.GetString2(-1263446301 ^ -1263436159) + NumberToWords(date.Substring(2, 2));

            // int.Parse reads the first four characters and throws FormatException when they do
            // not form an integer, so a ten-character string can pass the length check and still
            // fail here. With 1400 in that field the full-year form below is used; with 1399 or
            // less the two-character form is kept.
            if (int.Parse(date.Substring(0, 4)) > 1399)
            {
                // Full-year form: the same day and code parts, joined by separator strings fetched
                // with different keys, and NumberToWords on all four year characters instead of
                // the last two.
                result = NumberToWords(date.Substring(8, 2)) + StringTable.StringTable.GetString2(1751747483 ^ 1751753721) + LookupCode(date.Substring(5, 2)) + StringTable.StringTable.GetString2(-399707475 << 1 ^ -799421128) + NumberToWords(date.Substring(0, 4));
            }

            return result;
        }
    }
}
