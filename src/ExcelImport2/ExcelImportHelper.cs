/*
 * Sets up two Excel import layouts and writes the rows they produce into the database behind
 * DatabaseHelper.MainConnection. Each Show method builds an ExcelData from a two-row string table,
 * an import callback and an ordered list of ExcelField entries, then opens ExcelImportWizardForm
 * modally. The callback gets a list of ExcelRow objects and an update flag. The Values indices it
 * reads line up with the order in which the fields were added: the mapped fields and date fields
 * sit at the same positions in both places. For each row it resolves or creates a group from
 * Values[0], looks for an existing record, then inserts, updates or ignores it, and writes the
 * outcome on the row. Small static mappers turn cell text into stored strings; both the field
 * definitions and the callbacks use them.
 */
namespace ExcelImport2 {
    using Core.Shared;
    using ValdaLor.Code;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using static StringTable.StringTable;

    /// <summary>
    /// Holds no fields, so nothing carries over between wizard runs. Each method works only with
    /// the objects it builds or receives and with the shared DatabaseHelper.MainConnection.
    /// </summary>
    internal class ExcelImportHelper {
        /// <summary>
        /// Builds the basic layout of 29 fields (indices 0 to 28) and shows the wizard.
        /// ImportBasicRows is handed over as the callback that receives the parsed rows and the
        /// update flag.
        /// </summary>
        public static void  ShowBasicImportWizard() {
            // ExcelData takes the two-row string table plus a Func of (row list, bool) returning
            // bool. Each import callback must keep exactly that signature, or this construction no
            // longer compiles.
            ExcelData data = new ExcelData(unchecked(new string[,] { 
				{ GetString2(1297863508 ^ 1297665518), GetString2(-(1438627681) ^ -1438427489), GetString2(-832621652 ^ -832617244), GetString2(830306330 - -655362845 ^ 1485741391), GetString2(-1006833710 ^ -1006648576), GetString2(1314539880 ^ 1314684470), GetString2(-357058059 ^ -357462375), GetString2(-1392940562 << 6 ^ 1046039106), GetString2(-2060120776 ^ -2060050026), GetString2(1716354657 ^ 1716409049), GetString2(-1283141262 ^ -1283152504), GetString2(~2135269751 ^ -2135283644), GetString2(-844885141 ^ -844878007), GetString2(783123034 ^ 783138330), GetString2(-(-228108386) ^ 228295814), GetString2(~1449846254 ^ -1449773331), GetString2(867080685 ^ 867079205), GetString2(-1482147772 - 641397732 ^ -2123470476), GetString2(-399707475 << 1 ^ -799418018), GetString2(1171175830 - -1366863289 ^ -1757132053), GetString2(1916253098 ^ 1916051308), GetString2(973781915 ^ 973706945), GetString2(1087003882 ^ -259550990 ^ -1337197724), GetString2(-(-1577060571) ^ 1577467775), GetString2(-942488866 + -1906898420 ^ 1445985056), GetString2(1474374209 ^ 916382754 ^ 1635574763), GetString2(-(-817955613) ^ 818032263), GetString2(1051817594 << 4 ^ -350991556), GetString2(1358075176 ^ 1358209730)}, {GetString2(508958356 << 6 ^ -1786539268), GetString2(1542543350 << 1 ^ -1209886138), GetString2(-837138938 - 974358897 ^ -1811905403), GetString2(1916253098 ^ 1915849654), GetString2(-130134246 >> 4 ^ -8004389), GetString2(1297863508 ^ 1297659486), GetString2(1133865176 ^ 1133727980), GetString2(1028852686 + 809886998 ^ 1838728464), GetString2(~1745065628 ^ -1745202897), GetString2(1974873054 >> 2 ^ 493597329), GetString2(1409158987 ^ 1408776129), GetString2(-1513597700 + 357454206 ^ -1156538664), GetString2(-1283141262 ^ -1283266472), GetString2(1473887095 ^ 1474265653), GetString2(989523572 >> 3 ^ 123298944), GetString2(-699391404 ^ -699000008), GetString2(2121285757 - -567432351 ^ -1606112116), GetString2(1573173967 ^ 1573028693), GetString2(-492266871 >> 3 ^ -61658495), "", GetString2(-(-1577060571) ^ 1577464125), GetString2(1916253098 ^ 1915849308), GetString2(-381207570 - -1736924280 ^ 1355716430), GetString2(1139403553 ^ 1139790119), GetString2(-381207570 - -1736924280 ^ 1355326070), GetString2(-942488866 + -1906898420 ^ 1445983962), "", GetString2(-1283141262 ^ -1283265716), GetString2(872718484 ^ 872585944)}
			}), new Func<List<ExcelRow>, bool, bool>(ImportBasicRows));
            // Fields are added in column order. The first one added is what ImportBasicRows reads
            // as Values[0], and the sixth (the one with MapChoiceOrEmpty) is Values[5]. Inserting,
            // removing or reordering a field here shifts every index the callback reads.
            data.Fields.Add(new ExcelField(GetString2(unchecked(-1246454453 - 1363828325) ^ 1684611164), true, "", null, ExcelDataType.String, ""));
            // This field and the next are the only ones in this layout built with false as the
            // second argument. Each also gets a non-empty third argument and no mapper.
            data.Fields.Add(new ExcelField(GetString2(-1900315197 ^ -1900518461), false, GetString2(53269270 ^ 53143886), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(7287340 ^ 7292260), false, GetString2(-668339857 ^ 766590919 ^ -174136088), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-1513597700 + 357454206) ^ -1156204542), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-(1438627681)) ^ -1438423987), true, "", null, ExcelDataType.String, ""));
            // Index 5 gets MapChoiceOrEmpty, the same function ImportBasicRows calls on Values[5]
            // when binding its parameter. In the callback, any text that function does not
            // recognise is bound as an empty string.
            data.Fields.Add(new ExcelField(GetString2(594645269 >> 2 ^ 148525851), true, GetString2(-702945589 ^ -702555013), new Func<string, object>(MapChoiceOrEmpty), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-1513597700 + 357454206) ^ -1156212808), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-(-1577060571)) ^ 1577091013), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-2092720775 << 3 ^ 438290278), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(867080685 ^ 867022165), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1139403553 ^ 1139384283), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(443561907 ^ 443564415), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1451830473 << 6 ^ -1572139422), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1601749776 ^ -1361259728 ^ 240898944), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(1506261924 + 1588046727) ^ -1200862257), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-2060120776 ^ -2060049980), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(443561907 ^ 443562619), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(571327481 + -1657432764) ^ -1086294999), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1087003882 ^ -259550990 ^ -1337069540), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-130134246 >> 4 ^ -8337067), true, "", null, ExcelDataType.String, ""));
            // Index 20 carries MapFlagValue, which ImportBasicRows also calls on Values[20]. Index
            // 27 below is paired with MapYesNoValue in the same way.
            data.Fields.Add(new ExcelField(GetString2(unchecked(-1960410022 + 1388889195) ^ -571710461), true, GetString2(~797863334 ^ -797464207), new Func<string, object>(MapFlagValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-144061167 ^ -143990709), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1441687334 << 5 ^ 1110780988), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1974873054 >> 2 ^ 493600083), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1243953438 ^ 1243811540), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(1198918779 - 2044381714) ^ -845647903), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-1970451356 - 279807643) ^ 2044520531), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(571327481 + -1657432764) ^ -1086294623), true, GetString2(-426321768 ^ -426712266), new Func<string, object>(MapYesNoValue), ExcelDataType.String, ""));
            // Index 28 is the last field. Values[28] is the final column value bound in both the
            // insert and the update branch of ImportBasicRows.
            data.Fields.Add(new ExcelField(GetString2(1716354657 ^ 1716210059), true, "", null, ExcelDataType.String, ""));
            // ShowDialog blocks until the wizard closes. A fresh ExcelData and field list are
            // built on every call, so nothing from an earlier run is reused.
            new ExcelImportWizardForm(data).ShowDialog();
        }

        /// <summary>
        /// Follows the same pattern as ShowBasicImportWizard, with a wider layout of 53 fields
        /// (indices 0 to 52) and ImportExtendedRows as the callback. Three fields are typed as
        /// dates and eleven carry value mappers.
        /// </summary>
        public static void  ShowExtendedImportWizard() {
            // The table and callback given here belong only to the extended layout.
            // ImportExtendedRows can therefore differ from the basic import in how it resolves
            // groups and records without affecting it.
            ExcelData data = new ExcelData(unchecked(new string[,] { 
				{ GetString2(1065793432 ^ 1065724194), GetString2(-566376396 ^ -566307276), GetString2(-699391404 ^ -699378404), GetString2(-1900315197 ^ -1900518469), GetString2(1663592410 ^ 1663781640), GetString2(-1890048978 << 1 ^ 515073398), GetString2(-1577891880 - -1941986335 ^ 363892429), GetString2(-566376396 ^ -566493334), GetString2(1757446115 ^ 1757823941), GetString2(1844724841 ^ 1844607063), GetString2(-(-1163050068) ^ 1163053898), GetString2(1297863508 ^ 1297670806), GetString2(-1707147642 ^ -1707224536), GetString2(1051817594 << 4 ^ -350991592), GetString2(-484252410 ^ -484273206), GetString2(2104703635 ^ 2104708713), GetString2(508958356 << 6 ^ -1786345290), GetString2(-1707147642 ^ -1707224196), GetString2(-1087557395 ^ -215485804 ^ 1275719597), GetString2(-1601749776 ^ -1361259728 ^ 240884960), GetString2(-1601749776 ^ -1361259728 ^ 240697836), GetString2(1171175830 - -1366863289 ^ -1757132387), GetString2(989523572 >> 3 ^ 123298194), GetString2(594645269 >> 2 ^ 148850873), GetString2(-151842137 - 1027628168 ^ -1179468841), GetString2(-1960410022 + 1388889195 ^ -571709467), GetString2(-130134246 >> 4 ^ -8336923), GetString2(1051817594 << 4 ^ -350790748), GetString2(1716354657 ^ 1716208353), GetString2(1893170179 ^ 1892962727), GetString2(-1073899485 ^ -1073826587), GetString2(-484252410 ^ -484325284), GetString2(-157420375 ^ -157563947), GetString2(-1087557395 ^ -215485804 ^ 1275917789), GetString2(-(101133407) ^ -100735893), GetString2(7287340 ^ 7085988), GetString2(1483675461 ^ 1483487967), GetString2(-1970451356 - 279807643 ^ 2044523945), GetString2(-1482147772 - 641397732 ^ -2123470220), GetString2(-2060120776 ^ -2060049556), GetString2(718239629 ^ 718035431), GetString2(-832621652 ^ -832823854), GetString2(1145022130 ^ 1144817708), GetString2(-699391404 ^ -699200276), GetString2(-484252410 ^ -484324362), GetString2(-2092720775 << 3 ^ 438289604), GetString2(1573173967 ^ 1573361143), GetString2(-426321768 ^ -426379308), GetString2(-(2029386765) ^ -2029441893), GetString2(121189729 ^ 121248489), GetString2(1257761383 ^ 1257555707), GetString2(1051817594 << 4 ^ -351186870), GetString2(-157420375 ^ -157562819)}, {GetString2(53269270 ^ 53145526), GetString2(-2104748461 ^ -2104744967), GetString2(1844724841 ^ 1844608121), GetString2(1757446115 ^ 1757825023), GetString2(1751747483 ^ 1752150961), GetString2(-668339857 ^ 766590919 ^ -174524390), GetString2(508958356 << 6 ^ -1786537548), GetString2(1297863508 ^ 1297659486), GetString2(206248768 ^ 206382976), GetString2(2104703635 ^ 2104704361), GetString2(740378338 ^ 740389654), GetString2(523185688 ^ 523180054), GetString2(-(-228108386) ^ 228105622), GetString2(1844724841 ^ 1844608015), GetString2(-625316183 ^ -625191413), GetString2(-500968699 ^ -500831345), GetString2(-(1601474887) ^ -1601351051), GetString2(-837138938 - 974358897 ^ -1811906487), GetString2(~-642583602 ^ 642461903), GetString2(2104703635 ^ 2104821657), GetString2(-533574636 - 1722370307 ^ 2039430713), GetString2(1474374209 ^ 916382754 ^ 1635382051), GetString2(-837138938 - 974358897 ^ -1811905061), GetString2(-844885141 ^ -845010425), GetString2(973781915 ^ 973898251), GetString2(1451830473 << 6 ^ -1572008180), GetString2(-1900315197 ^ -1900198823), GetString2(-699391404 ^ -698998988), GetString2(-(-1235189090) ^ 1235023550), "", GetString2(~1745065628 ^ -1745203067), GetString2(-(-469257057) ^ 469660311), GetString2(844479089 ^ 844477785), GetString2(-1283141262 ^ -1283265676), GetString2(-970542865 ^ -970945793), GetString2(523185688 ^ 522785832), "", GetString2(1080837847 ^ 1080720299), GetString2(1243953438 ^ 1243808914), GetString2(-1006833710 ^ -1006972298), GetString2(1985665206 ^ 1985798790), GetString2(-130134246 >> 4 ^ -8165469), GetString2(-(-817955613) ^ 818364077), GetString2(-(-469257057) ^ 469661349), GetString2(-(-1577060571) ^ 1577094025), GetString2(~1745065628 ^ -1745201989), "", GetString2(1409158987 ^ 1409157297), GetString2(1409158987 ^ 1408774845), "", GetString2(594645269 >> 2 ^ 148528763), GetString2(1087003882 ^ -259550990 ^ -1337199020), ""}
			}), new Func<List<ExcelRow>, bool, bool>(ImportExtendedRows));
            // Field order fixes the Values indices used by ImportExtendedRows. This first field is
            // Values[0], which decides the group id. The second is Values[1], the key of that
            // callback's single record lookup.
            data.Fields.Add(new ExcelField(GetString2(740378338 ^ 740448344), true, "", null, ExcelDataType.String, ""));
            // Indices 1, 2 and 3 are the only fields in this layout built with false and a
            // non-empty third argument. None of them has a mapper.
            data.Fields.Add(new ExcelField(GetString2(1757446115 ^ 1757635043), false, GetString2(1614549262 ^ 1614424918), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-844885141 ^ -844864477), false, GetString2(-144061167 ^ -143661231), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1087003882 ^ -259550990 ^ -1337011616), false, GetString2(-1073899485 ^ -1074023837), null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(~388814184 ^ -389020091), true, "", null, ExcelDataType.String, ""));
            // Index 5 gets MapChoiceOrEmpty, matching the call ImportExtendedRows makes on
            // Values[5].
            data.Fields.Add(new ExcelField(GetString2(-702945589 ^ -702557803), true, GetString2(unchecked(-837138938 - 974358897) ^ -1811905893), new Func<string, object>(MapChoiceOrEmpty), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(718239629 ^ 718030415), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(718239629 ^ 718209171), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(~830851839 ^ -830924370), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1084379799 >> 6 ^ 16885234), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1757446115 ^ 1757416217), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-(1601474887)) ^ -1601496971), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-2060120776 ^ -2060050414), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1707147642 ^ -1707224132), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-832621652 ^ -833024016), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(890639164 >> 2 ^ 222734387), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1073899485 ^ -1073900053), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(594645269 >> 2 ^ 148851025), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1916253098 ^ 1916243886), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1239388477 ^ -1239002557), true, "", null, ExcelDataType.String, ""));
            // Indices 20, 21 and 22 carry MapSwitchValue, ToIntegerText and MapGradeValue.
            // ImportExtendedRows applies the same functions to Values[20], Values[0x15] and
            // Values[0x16].
            data.Fields.Add(new ExcelField(GetString2(1984767224 ^ 1984633054), true, GetString2(unchecked(-837138938 - 974358897) ^ -1811905809), new Func<string, object>(MapSwitchValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1617412706 ^ -1617034848), true, GetString2(1208235251 ^ 1208093213), new Func<string, object>(ToIntegerText), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-(1438627681)) ^ -1438423767), true, GetString2(594645269 >> 2 ^ 148527901), new Func<string, object>(MapGradeValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1283141262 ^ -1282933624), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1663592410 ^ 1663781390), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(1245393705 + 358627757) ^ 1604001782), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1890048978 << 1 ^ 515073916), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1105059125 ^ -1105130265), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1320919480 ^ 1320718186), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-(-1163050068)) ^ 1162973680), true, "", null, ExcelDataType.String, ""));
            // Index 30 carries MapFlagValue, which the callback applies to Values[30].
            data.Fields.Add(new ExcelField(GetString2(-1900315197 ^ -1900523259), true, GetString2(1473887095 ^ 1474265183), new Func<string, object>(MapFlagValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-2104748461 ^ -2104542455), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(960977845 ^ 960589001), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1843518062 ^ -1843916234), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-533574636 - 1722370307) ^ 2039428315), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-58935414 ^ -58746366), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1084379799 >> 6 ^ 16884944), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1076887155 ^ 1076678163), true, "", null, ExcelDataType.String, ""));
            // Index 38 (0x26 in the callback) is the first of three Date fields.
            // ImportExtendedRows casts its value to DateTime and replaces an empty value, or one
            // equal to today, with a year-1900 default.
            data.Fields.Add(new ExcelField(GetString2(1320919480 ^ 1320718252), true, GetString2(1257761383 ^ 1257351771), null, ExcelDataType.Date, ""));
            // Indices 39 to 45 each carry a mapper except index 40, which is bound as plain text.
            // The callback reads them as Values[0x27] to Values[0x2d] and calls MapListValue,
            // MapCategoryValue, MapKindValue, MapStateValue, MapGroupValue and MapStatusValue on
            // the mapped ones.
            data.Fields.Add(new ExcelField(GetString2(-832621652 ^ -832823816), true, GetString2(1145022130 ^ 1144645144), new Func<string, object>(MapListValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1087557395 ^ -215485804 ^ 1275718675), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-1843518062 ^ -1843590164), true, GetString2(-1617412706 ^ -1617003340), new Func<string, object>(MapCategoryValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1844724841 ^ 1844931319), true, GetString2(1844724841 ^ 1844577731), new Func<string, object>(MapKindValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-484252410 ^ -484324418), true, GetString2(1208235251 ^ 1208120983), new Func<string, object>(MapStateValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1084379799 >> 6 ^ 16885690), true, GetString2(unchecked(-151842137 - 1027628168) ^ -1179322571), new Func<string, object>(MapGroupValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(1133865176 ^ 1133922260), true, GetString2(unchecked(-381207570 - -1736924280) ^ 1355340670), new Func<string, object>(MapStatusValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(830306330 - -655362845) ^ 1485745167), true, "", null, ExcelDataType.String, ""));
            // Index 47 is a second ToIntegerText field, matching
            // ToIntegerText((string)Values[0x2f]) in the callback.
            data.Fields.Add(new ExcelField(GetString2(unchecked(1198918779 - 2044381714) ^ -845648603), true, GetString2(1358075176 ^ 1358212038), new Func<string, object>(ToIntegerText), ExcelDataType.String, ""));
            // Indices 48 and 49 are the other two Date fields. The callback reads them as
            // Values[0x30] and Values[0x31] into secondDate and thirdDate under the same
            // empty-or-today rule.
            data.Fields.Add(new ExcelField(GetString2(120645507 >> 3 ^ 15020952), true, GetString2(unchecked(1028852686 + 809886998) ^ 1839116504), null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(GetString2(unchecked(-1970451356 - 279807643) ^ 2044521025), true, GetString2(~830851839 ^ -830704324), null, ExcelDataType.Date, ""));
            // Index 50 is paired with MapYesNoValue, as Values[50] is in the callback. The last
            // two fields, indices 51 and 52, are bound as plain text.
            data.Fields.Add(new ExcelField(GetString2(1716354657 ^ 1716409085), true, GetString2(unchecked(2121285757 - -567432351) ^ -1606111566), new Func<string, object>(MapYesNoValue), ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(7287340 ^ 6882758), true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(GetString2(-2092720775 << 3 ^ 437966684), true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(data).ShowDialog();
        }

        /// <summary>
        /// Writes each valid row to the database. It resolves a group id from Values[0] and looks
        /// for an existing record, first by Values[1] and then by Values[2], Values[3] and
        /// Values[6]. It then inserts a new record, updates the found one when updateExisting is
        /// true, or marks the row Ignored. Each row's outcome goes into AddResult (and Desc on
        /// failure) instead of stopping the loop.
        /// </summary>
        private static bool  ImportBasicRows(List<ExcelRow> rows, bool updateExisting) {
            // Both ids are declared outside the loop but set again for every valid row before use,
            // so no value leaks from one row into the next.
            int recordId = 0;
            int groupId = 0;
            // Opens the shared connection used by every command below. It stays open until after
            // the loop, so all lookups, inserts and updates of one import run on this one
            // connection.
            Utils.OpenConnection();
            OleDbDataReader reader;
            int lastRecordId = 0;
            // The scalar from this query seeds lastRecordId. The counter is then raised locally
            // for each inserted record instead of being queried again, so new ids within one run
            // are consecutive: a seed of 40 gives 41 to the first new row and 42 to the second.
            OleDbCommand command = new OleDbCommand(GetString2(-426321768 ^ -426730648), DatabaseHelper.MainConnection);
            try {
                // If the query throws, or its result is not a boxed int so the cast throws, the
                // empty catch leaves the counter at 0 and the first new record gets 1.
                lastRecordId = (int) command.ExecuteScalar();
            } catch {
            }
            // The group counter is seeded the same way. It is used only when a row names a group
            // that the lookup below does not find.
            int lastGroupId = 0;
            command = new OleDbCommand(GetString2(-1843518062 ^ -1843895890), DatabaseHelper.MainConnection);
            try {
                lastGroupId = (int) command.ExecuteScalar();
            } catch {
            }
            // Rows are handled strictly in list order. A group or record inserted for an earlier
            // row is visible to the lookups of later rows in the same run.
            for (int i = 0; i < rows.Count; i++) {
                // Rows whose IsValid is false are skipped entirely; their AddResult and Desc are
                // left as they were.
                if (rows[i].IsValid) {
                    // Reset for each row because the lookups below assign recordId only on a
                    // match. Without it, the previous row's id would turn this row into an update.
                    recordId = 0;
                    try {
                        // An empty Values[0] skips the lookup and uses group id 1. The string cast
                        // means a non-string value here throws, and the row ends as Fail.
                        if (((string) rows[i].Values[0]) == "") {
                            groupId = 1;
                        } else {
                            // Looks up the group by the Values[0] text. OleDbCommand binds
                            // parameters by position rather than by name, so this single
                            // AddWithValue fills the one placeholder whatever name it carries.
                            command = new OleDbCommand(GetString2(1145022130 ^ 1144644142), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(GetString2(-492266871 >> 3 ^ -61647339), (string) rows[i].Values[0]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows) {
                                reader.Read();
                                // The id column is read with a direct int cast. If it holds
                                // another type or DBNull, the cast throws and the row is marked
                                // Fail.
                                groupId = (int) reader[GetString2(unchecked(-(-817955613)) ^ 818009723)];
                            } else {
                                groupId = 0;
                            }
                            // Closed before any other command runs on the same connection.
                            reader.Close();
                            // No match, so a new group is created with the next counter value. Two
                            // rows naming the same new group in one run share it, because the
                            // second row's lookup finds the group the first one inserted.
                            if (groupId == 0) {
                                // Raised before the insert. If ExecuteNonQuery throws, that number
                                // is still used up and the next new group takes the one after it.
                                lastGroupId++;
                                command = new OleDbCommand(GetString2(-2060120776 ^ -2060236720), DatabaseHelper.MainConnection);
                                command.Parameters.AddWithValue(GetString2(718239629 ^ 717828595), lastGroupId);
                                command.Parameters.AddWithValue(GetString2(unchecked(830306330 - -655362845) ^ 1485555315), (string) rows[i].Values[0]);
                                // The new group's third parameter is the constant 1 here;
                                // ImportExtendedRows passes 2 in the same position.
                                command.Parameters.AddWithValue(GetString2(-1392940562 << 6 ^ 1046232350), 1);
                                command.ExecuteNonQuery();
                                groupId = lastGroupId;
                            }
                        }
                        // First record lookup, keyed by Values[1]. The id column is read only when
                        // a row comes back; otherwise recordId stays 0.
                        command = new OleDbCommand(GetString2(unchecked(571327481 + -1657432764) ^ -1085988865), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(GetString2(~2135269751 ^ -2135133406), (string) rows[i].Values[1]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            // Same int cast as for the group id: a non-int or DBNull column makes
                            // the row Fail.
                            recordId = (int) reader[GetString2(102677060 >> 1 ^ 51203584)];
                        }
                        reader.Close();
                        // Runs only when Values[1] found nothing, and only in this basic import.
                        // The record is searched again by Values[2], Values[3] and Values[6],
                        // bound in that order to match the placeholders.
                        if (recordId == 0) {
                            command = new OleDbCommand(GetString2(1139403553 ^ 1139780707), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-817955613)) ^ 818360907), (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(2029386765)) ^ -2029237341), (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue(GetString2(1893170179 ^ 1892758641), (string) rows[i].Values[6]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows) {
                                reader.Read();
                                // A hit here makes the row an update or Ignored candidate, just
                                // like a hit on Values[1].
                                recordId = (int) reader[GetString2(872718484 ^ 872854454)];
                            }
                            reader.Close();
                        }
                        // Still no match, so a new record is inserted. The bound order is
                        // lastRecordId, then Values 2, 7, 6, 8, 9, 19, the group id, the mapped
                        // Values[5] and so on. Because binding is positional, this sequence must
                        // stay aligned with the placeholders in the command text, not with Values
                        // index order.
                        if (recordId == 0) {
                            lastRecordId++;
                            command = new OleDbCommand(GetString2(1844724841 ^ 1844579577), DatabaseHelper.MainConnection);
                            // The new id comes from the counter seeded before the loop and is used
                            // up even if the insert below throws.
                            command.Parameters.AddWithValue(GetString2(1314539880 ^ 1314408388), lastRecordId);
                            command.Parameters.AddWithValue(GetString2(844479089 ^ 844335911), (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue(GetString2(~1967697360 ^ -1968111177), (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue(GetString2(890639164 >> 2 ^ 222547133), (string) rows[i].Values[6]);
                            command.Parameters.AddWithValue(GetString2(1573173967 ^ 1573054847), (string) rows[i].Values[8]);
                            command.Parameters.AddWithValue(GetString2(unchecked(1171175830 - -1366863289) ^ -1757334393), (string) rows[i].Values[9]);
                            command.Parameters.AddWithValue(GetString2(-1392940562 << 6 ^ 1046227044), (string) rows[i].Values[19]);
                            // groupId comes from the step above: 1 for an empty Values[0], the id
                            // of a group that was found, or the id of a group just inserted.
                            command.Parameters.AddWithValue(GetString2(1087003882 ^ -259550990 ^ -1337226650), groupId);
                            // Values[5], Values[20] and Values[27] pass through MapChoiceOrEmpty,
                            // MapFlagValue and MapYesNoValue. Every other column is bound as the
                            // raw string after a cast, which throws and marks the row Fail if the
                            // value is not a string.
                            command.Parameters.AddWithValue(GetString2(unchecked(-(2029386765)) ^ -2029236211), MapChoiceOrEmpty((string) rows[i].Values[5]));
                            command.Parameters.AddWithValue(GetString2(1942778350 ^ 1942627832), (string) rows[i].Values[11]);
                            command.Parameters.AddWithValue(GetString2(-2092720775 << 3 ^ 437960702), (string) rows[i].Values[12]);
                            command.Parameters.AddWithValue(GetString2(-1707147642 ^ -1707562266), (string) rows[i].Values[13]);
                            command.Parameters.AddWithValue(GetString2(783123034 ^ 783013408), (string) rows[i].Values[18]);
                            command.Parameters.AddWithValue(GetString2(867080685 ^ 866700621), (string) rows[i].Values[10]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-469257057)) ^ 469639079), (string) rows[i].Values[16]);
                            command.Parameters.AddWithValue(GetString2(unchecked(830306330 - -655362845) ^ 1485559775), (string) rows[i].Values[14]);
                            command.Parameters.AddWithValue(GetString2(-1617412706 ^ -1617008496), (string) rows[i].Values[15]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-1577060571)) ^ 1577475567), (string) rows[i].Values[17]);
                            command.Parameters.AddWithValue(GetString2(7287340 ^ 6889350), (string) rows[i].Values[1]);
                            command.Parameters.AddWithValue(GetString2(1139403553 ^ 1139778417), (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue(GetString2(1087003882 ^ -259550990 ^ -1337222840), (string) rows[i].Values[4]);
                            // Two parameters get fixed string-table values and the next eight get
                            // empty strings. None of them depend on the row, so every record
                            // written by this import gets the same values there.
                            command.Parameters.AddWithValue(GetString2(-295551850 ^ -295409184), GetString2(-1441687334 << 5 ^ 1110779776));
                            command.Parameters.AddWithValue(GetString2(~2135269751 ^ -2135160034), GetString2(1084379799 >> 6 ^ 16944816));
                            command.Parameters.AddWithValue(GetString2(740378338 ^ 740758352), "");
                            command.Parameters.AddWithValue(GetString2(unchecked(1171175830 - -1366863289) ^ -1757334887), "");
                            command.Parameters.AddWithValue(GetString2(740378338 ^ 740758296), "");
                            command.Parameters.AddWithValue(GetString2(53269270 ^ 53118222), "");
                            command.Parameters.AddWithValue(GetString2(1076887155 ^ 1076471883), "");
                            command.Parameters.AddWithValue(GetString2(unchecked(-(101133407)) ^ -100760065), "");
                            command.Parameters.AddWithValue(GetString2(867080685 ^ 866701211), "");
                            command.Parameters.AddWithValue(GetString2(1474545509 ^ -936097339 ^ -1613637584), "");
                            // The current user's ID is bound for every record inserted or updated,
                            // so one run attributes all rows it writes to whoever is logged in.
                            command.Parameters.AddWithValue(GetString2(unchecked(830306330 - -655362845) ^ 1485550321), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(GetString2(-1890048978 << 1 ^ 515251950), MapFlagValue((string) rows[i].Values[20]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-1577891880 - -1941986335) ^ 364246317), (string) rows[i].Values[21]);
                            command.Parameters.AddWithValue(GetString2(-1747812338 ^ -1747658998), (string) rows[i].Values[22]);
                            command.Parameters.AddWithValue(GetString2(443561907 ^ 443965593), (string) rows[i].Values[23]);
                            command.Parameters.AddWithValue(GetString2(1084379799 >> 6 ^ 17096198), (string) rows[i].Values[24]);
                            command.Parameters.AddWithValue(GetString2(~1478348767 ^ -1478203576), (string) rows[i].Values[25]);
                            command.Parameters.AddWithValue(GetString2(1474545509 ^ -936097339 ^ -1613637342), (string) rows[i].Values[26]);
                            // The last two bound values are the mapped Values[27] and the raw
                            // Values[28], closing the list that the update branch repeats.
                            command.Parameters.AddWithValue(GetString2(1942778350 ^ 1942627918), MapYesNoValue((string) rows[i].Values[27]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-381207570 - -1736924280) ^ 1355337692), (string) rows[i].Values[28]);
                            command.ExecuteNonQuery();
                            // Set only after ExecuteNonQuery returns, so a failed insert reaches
                            // the catch and is reported as Fail instead.
                            rows[i].AddResult = AddDBResult.Insert;
                        } else if (updateExisting) {
                            command = new OleDbCommand(GetString2(unchecked(-1246454453 - 1363828325) ^ 1684826374), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(1438627681)) ^ -1438221879), (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue(GetString2(1496851848 ^ 1497265680), (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue(GetString2(-144061167 ^ -143686301), (string) rows[i].Values[6]);
                            command.Parameters.AddWithValue(GetString2(-1500320458 ^ -1500201338), (string) rows[i].Values[8]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-1960410022 + 1388889195) ^ -571925747), (string) rows[i].Values[9]);
                            command.Parameters.AddWithValue(GetString2(1243953438 ^ 1243835130), (string) rows[i].Values[19]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-1577060571)) ^ 1577471653), groupId);
                            command.Parameters.AddWithValue(GetString2(523185688 ^ 522812902), MapChoiceOrEmpty((string) rows[i].Values[5]));
                            command.Parameters.AddWithValue(GetString2(-668339857 ^ 766590919 ^ -174155074), (string) rows[i].Values[11]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(101133407)) ^ -100759657), (string) rows[i].Values[12]);
                            command.Parameters.AddWithValue(GetString2(-1161429406 >> 1 ^ -580605103), (string) rows[i].Values[13]);
                            command.Parameters.AddWithValue(GetString2(-702945589 ^ -702565711), (string) rows[i].Values[18]);
                            command.Parameters.AddWithValue(GetString2(1451830473 << 6 ^ -1571985696), (string) rows[i].Values[10]);
                            command.Parameters.AddWithValue(GetString2(1485183426 ^ 1484803332), (string) rows[i].Values[16]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-1163050068)) ^ 1163192508), (string) rows[i].Values[14]);
                            command.Parameters.AddWithValue(GetString2(1751747483 ^ 1752161941), (string) rows[i].Values[15]);
                            command.Parameters.AddWithValue(GetString2(-1890048978 << 1 ^ 515251560), (string) rows[i].Values[17]);
                            command.Parameters.AddWithValue(GetString2(1663592410 ^ 1663978096), (string) rows[i].Values[1]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-1773616239 - 2088887090) ^ 432056335), (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue(GetString2(1473887095 ^ 1474293287), (string) rows[i].Values[4]);
                            command.Parameters.AddWithValue(GetString2(-357058059 ^ -357438333), GetString2(172830038 ^ 172691862));
                            command.Parameters.AddWithValue(GetString2(-566376396 ^ -566518366), GetString2(206248768 ^ 206249146));
                            command.Parameters.AddWithValue(GetString2(206248768 ^ 206393074), "");
                            command.Parameters.AddWithValue(GetString2(-426321768 ^ -426734258), "");
                            command.Parameters.AddWithValue(GetString2(~1362406075 ^ -1362296642), "");
                            command.Parameters.AddWithValue(GetString2(1084379799 >> 6 ^ 17096530), "");
                            command.Parameters.AddWithValue(GetString2(-1500320458 ^ -1500202226), "");
                            command.Parameters.AddWithValue(GetString2(1257761383 ^ 1257356345), "");
                            command.Parameters.AddWithValue(GetString2(~1745065628 ^ -1745207531), "");
                            command.Parameters.AddWithValue(GetString2(~1362406075 ^ -1362295852), "");
                            command.Parameters.AddWithValue(GetString2(206248768 ^ 206383750), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(GetString2(-357058059 ^ -357437625), MapFlagValue((string) rows[i].Values[20]));
                            command.Parameters.AddWithValue(GetString2(783123034 ^ 783012992), (string) rows[i].Values[21]);
                            command.Parameters.AddWithValue(GetString2(1942778350 ^ 1942628074), (string) rows[i].Values[22]);
                            command.Parameters.AddWithValue(GetString2(unchecked(1028852686 + 809886998) ^ 1839114190), (string) rows[i].Values[23]);
                            command.Parameters.AddWithValue(GetString2(~-642583602 ^ 642472829), (string) rows[i].Values[24]);
                            command.Parameters.AddWithValue(GetString2(-1900315197 ^ -1900205397), (string) rows[i].Values[25]);
                            command.Parameters.AddWithValue(GetString2(1573173967 ^ 1573055821), (string) rows[i].Values[26]);
                            command.Parameters.AddWithValue(GetString2(973781915 ^ 973925435), MapYesNoValue((string) rows[i].Values[27]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-151842137 - 1027628168) ^ -1179328091), (string) rows[i].Values[28]);
                            // The found record id is bound after all column values, so under
                            // positional binding it fills the final placeholder of the update
                            // text.
                            command.Parameters.AddWithValue(GetString2(-970542865 ^ -970670525), recordId);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        } else {
                            // A record exists but updateExisting is false: nothing is written and
                            // the row is reported as Ignored.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    } catch {
                        // Any exception in this row's lookups or writes lands here. The row is
                        // marked Fail with a fixed description and the loop moves on to the next
                        // row. Writes already made for the row, such as a newly created group,
                        // stay in place.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = GetString2(unchecked(1028852686 + 809886998) ^ 1839121330);
                    }
                }
            }
            // Closes the connection opened at the start, after every row has been handled.
            DatabaseHelper.MainConnection.Close();
            // The return value does not reflect per-row results; callers read each row's AddResult
            // and Desc for that.
            return true;
        }

        /// <summary>
        /// Extended counterpart of ImportBasicRows with the same flow: seed two counters, resolve a
        /// group from Values[0], look up a record, then insert, update or ignore it. It differs in
        /// four ways: records are found only by Values[1], new groups get 2 instead of 1, three
        /// date columns are converted before writing, and many more columns pass through the value
        /// mappers.
        /// </summary>
        private static bool  ImportExtendedRows(List<ExcelRow> rows, bool updateExisting) {
            int recordId = 0;
            int groupId = 0;
            Utils.OpenConnection();
            OleDbDataReader reader;
            // Seeds lastRecordId as in the basic import; a failed query or a non-int result leaves
            // it at 0.
            OleDbCommand command = new OleDbCommand(GetString2(unchecked(1506261924 + 1588046727) ^ -1201076891), DatabaseHelper.MainConnection);
            int lastRecordId = 0;
            try {
                lastRecordId = (int) command.ExecuteScalar();
            } catch {
            }
            int lastGroupId = 0;
            // Seeds the group counter the same way; it advances only when a new group is inserted.
            command = new OleDbCommand(GetString2(890639164 >> 2 ^ 222544115), DatabaseHelper.MainConnection);
            try {
                lastGroupId = (int) command.ExecuteScalar();
            } catch {
            }
            for (int i = 0; i < rows.Count; i++) {
                if (rows[i].IsValid) {
                    recordId = 0;
                    try {
                        // Group resolution matches the basic import: an empty Values[0] means
                        // group 1, and an unknown name creates a new group that later rows in the
                        // run will find.
                        if (((string) rows[i].Values[0]) == "") {
                            groupId = 1;
                        } else {
                            // The group lookup is bound by position with the single Values[0]
                            // parameter.
                            command = new OleDbCommand(GetString2(unchecked(-1246454453 - 1363828325) ^ 1684830842), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(GetString2(~-642583602 ^ 642468213), (string) rows[i].Values[0]);
                            reader = command.ExecuteReader();
                            if (reader.HasRows) {
                                reader.Read();
                                groupId = (int) reader[GetString2(890639164 >> 2 ^ 222646697)];
                            } else {
                                groupId = 0;
                            }
                            reader.Close();
                            if (groupId == 0) {
                                lastGroupId++;
                                // Inserts a new group with the raised counter value, the Values[0]
                                // text and this import's constant.
                                command = new OleDbCommand(GetString2(1133865176 ^ 1133718960), DatabaseHelper.MainConnection);
                                command.Parameters.AddWithValue(GetString2(443561907 ^ 443969997), lastGroupId);
                                command.Parameters.AddWithValue(GetString2(1751747483 ^ 1752157919), (string) rows[i].Values[0]);
                                // This import passes 2 where ImportBasicRows passes 1 for the same
                                // parameter of a new group.
                                command.Parameters.AddWithValue(GetString2(989523572 >> 3 ^ 123280208), 2);
                                command.ExecuteNonQuery();
                                groupId = lastGroupId;
                            }
                        }
                        // The only record lookup here, keyed by Values[1]. There is no fallback
                        // search on other columns, so a row whose Values[1] matches nothing goes
                        // to the insert branch.
                        command = new OleDbCommand(GetString2(-2060120776 ^ -2060226654), DatabaseHelper.MainConnection);
                        command.Parameters.AddWithValue(GetString2(650809123 >> 3 ^ 81755214), (string) rows[i].Values[1]);
                        reader = command.ExecuteReader();
                        if (reader.HasRows) {
                            reader.Read();
                            recordId = (int) reader[GetString2(unchecked(-(-228108386)) ^ 228510584)];
                        }
                        reader.Close();
                        // Each date starts as the default built from year 0x76c, which is 1900 in
                        // decimal, month 1 and day 1.
                        DateTime firstDate = new DateTime(0x76c, 1, 1);
                        // Index 0x26 (38) is used only if its text is non-empty and it differs
                        // from DateTime.Today; an empty cell, or one equal to today's date, keeps
                        // the default. DateTime.ToString never yields an empty string, so the
                        // first test catches empty-string cells. A non-empty value that is not a
                        // DateTime makes the cast throw, and the row ends as Fail.
                        if ((rows[i].Values[0x26].ToString() != "") && (((DateTime) rows[i].Values[0x26]) != DateTime.Today)) {
                            firstDate = (DateTime) rows[i].Values[0x26];
                        }
                        DateTime secondDate = new DateTime(0x76c, 1, 1);
                        // Same rule for index 0x30 (48), giving secondDate.
                        if ((rows[i].Values[0x30].ToString() != "") && (((DateTime) rows[i].Values[0x30]) != DateTime.Today)) {
                            secondDate = (DateTime) rows[i].Values[0x30];
                        }
                        DateTime thirdDate = new DateTime(0x76c, 1, 1);
                        // Same rule for index 0x31 (49), giving thirdDate.
                        if ((rows[i].Values[0x31].ToString() != "") && (((DateTime) rows[i].Values[0x31]) != DateTime.Today)) {
                            thirdDate = (DateTime) rows[i].Values[0x31];
                        }
                        // Insert branch. The parameter order is not column order: after Values[4]
                        // come the mapped Values[20], ToIntegerText of 0x15, then 0x1a, the mapped
                        // 0x16, 0x17 to 0x19, 0x13, 0x1b and 0x1c. A new column must go at its
                        // matching placeholder position, not at its index.
                        if (recordId == 0) {
                            lastRecordId++;
                            command = new OleDbCommand(GetString2(-130134246 >> 4 ^ -8026145), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(GetString2(973781915 ^ 973649207), lastRecordId);
                            command.Parameters.AddWithValue(GetString2(-426321768 ^ -426710578), (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue(GetString2(-1617412706 ^ -1617007098), (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue(GetString2(1663592410 ^ 1663971240), (string) rows[i].Values[6]);
                            command.Parameters.AddWithValue(GetString2(-1500320458 ^ -1500201338), (string) rows[i].Values[8]);
                            command.Parameters.AddWithValue(GetString2(783123034 ^ 783012242), (string) rows[i].Values[9]);
                            // Index 0x1d (29) takes the slot where the basic import binds
                            // Values[19]; here Values[0x13] is bound further down.
                            command.Parameters.AddWithValue(GetString2(1716354657 ^ 1716202885), (string) rows[i].Values[0x1d]);
                            command.Parameters.AddWithValue(GetString2(740378338 ^ 740753564), groupId);
                            command.Parameters.AddWithValue(GetString2(-2104748461 ^ -2104867411), MapChoiceOrEmpty((string) rows[i].Values[5]));
                            command.Parameters.AddWithValue(GetString2(-1843518062 ^ -1843891836), (string) rows[i].Values[11]);
                            command.Parameters.AddWithValue(GetString2(~388814184 ^ -388661599), (string) rows[i].Values[12]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-533574636 - 1722370307) ^ 2039437169), (string) rows[i].Values[13]);
                            command.Parameters.AddWithValue(GetString2(-844885141 ^ -845002991), (string) rows[i].Values[0x12]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-1246454453 - 1363828325) ^ 1684826694), (string) rows[i].Values[10]);
                            command.Parameters.AddWithValue(GetString2(1087003882 ^ -259550990 ^ -1337222946), (string) rows[i].Values[0x10]);
                            command.Parameters.AddWithValue(GetString2(-668339857 ^ 766590919 ^ -174155200), (string) rows[i].Values[14]);
                            command.Parameters.AddWithValue(GetString2(unchecked(1087424773 + -1729382709) ^ -642110754), (string) rows[i].Values[15]);
                            command.Parameters.AddWithValue(GetString2(650809123 >> 3 ^ 81724624), (string) rows[i].Values[0x11]);
                            command.Parameters.AddWithValue(GetString2(-144061167 ^ -143662917), (string) rows[i].Values[1]);
                            command.Parameters.AddWithValue(GetString2(1716354657 ^ 1716205105), (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue(GetString2(unchecked(830306330 - -655362845) ^ 1485559399), (string) rows[i].Values[4]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-1163050068)) ^ 1163192610), MapSwitchValue((string) rows[i].Values[20]));
                            // ToIntegerText turns the cell into integer text, so non-numeric input
                            // is written as "0" rather than failing the row.
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-469257057)) ^ 469638903), ToIntegerText((string) rows[i].Values[0x15]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-1513597700 + 357454206) ^ -1156516920), (string) rows[i].Values[0x1a]);
                            command.Parameters.AddWithValue(GetString2(844478017 << 6 ^ -1788099178), MapGradeValue((string) rows[i].Values[0x16]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-817955613)) ^ 818370279), (string) rows[i].Values[0x17]);
                            command.Parameters.AddWithValue(GetString2(~388814184 ^ -388662129), (string) rows[i].Values[0x18]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-1577060571)) ^ 1577475811), (string) rows[i].Values[0x19]);
                            command.Parameters.AddWithValue(GetString2(102677060 >> 1 ^ 50924412), (string) rows[i].Values[0x13]);
                            command.Parameters.AddWithValue(GetString2(-1263446301 ^ -1263075179), (string) rows[i].Values[0x1b]);
                            command.Parameters.AddWithValue(GetString2(unchecked(2121285757 - -567432351) ^ -1606106228), (string) rows[i].Values[0x1c]);
                            command.Parameters.AddWithValue(GetString2(1297863508 ^ 1297998482), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(GetString2(-1747812338 ^ -1747659076), MapFlagValue((string) rows[i].Values[30]));
                            command.Parameters.AddWithValue(GetString2(1485183426 ^ 1484803864), (string) rows[i].Values[0x1f]);
                            command.Parameters.AddWithValue(GetString2(-2060120776 ^ -2060232132), (string) rows[i].Values[0x20]);
                            command.Parameters.AddWithValue(GetString2(53269270 ^ 53118012), (string) rows[i].Values[0x21]);
                            command.Parameters.AddWithValue(GetString2(1751747483 ^ 1752161495), (string) rows[i].Values[0x22]);
                            command.Parameters.AddWithValue(GetString2(1474374209 ^ 916382754 ^ 1635358987), (string) rows[i].Values[0x23]);
                            command.Parameters.AddWithValue(GetString2(~1745065628 ^ -1745207583), (string) rows[i].Values[0x24]);
                            command.Parameters.AddWithValue(GetString2(-1500320458 ^ -1500209356), (string) rows[i].Values[0x25]);
                            // The three dates are bound as DateTime values rather than strings:
                            // firstDate here, then secondDate and thirdDate after Values[0x2e] and
                            // the second ToIntegerText entry.
                            command.Parameters.AddWithValue(GetString2(unchecked(1028852686 + 809886998) ^ 1839104710), firstDate);
                            // Indices 0x27 and 0x29 to 0x2d pass through the mapping functions
                            // below. Each mapper only compares strings and returns a fallback for
                            // unmatched input, so unknown text causes no failure inside the mapper
                            // itself.
                            command.Parameters.AddWithValue(GetString2(120645507 >> 3 ^ 14708404), MapListValue((string) rows[i].Values[0x27]));
                            command.Parameters.AddWithValue(GetString2(1051817594 << 4 ^ -351201854), (string) rows[i].Values[40]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-151842137 - 1027628168) ^ -1179335531), MapCategoryValue((string) rows[i].Values[0x29]));
                            command.Parameters.AddWithValue(GetString2(-970542865 ^ -970931621), MapKindValue((string) rows[i].Values[0x2a]));
                            command.Parameters.AddWithValue(GetString2(1076887155 ^ 1076464809), MapStateValue((string) rows[i].Values[0x2b]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-381207570 - -1736924280) ^ 1355344738), MapGroupValue((string) rows[i].Values[0x2c]));
                            command.Parameters.AddWithValue(GetString2(-157420375 ^ -157579365), MapStatusValue((string) rows[i].Values[0x2d]));
                            command.Parameters.AddWithValue(GetString2(1076887155 ^ 1076464929), (string) rows[i].Values[0x2e]);
                            command.Parameters.AddWithValue(GetString2(120645507 >> 3 ^ 14708610), ToIntegerText((string) rows[i].Values[0x2f]));
                            command.Parameters.AddWithValue(GetString2(-357058059 ^ -357447059), secondDate);
                            command.Parameters.AddWithValue(GetString2(-395201980 << 6 ^ 476766908), thirdDate);
                            // Values[50] goes through MapYesNoValue; the two plain columns 0x33
                            // and 0x34 follow and end the insert list.
                            command.Parameters.AddWithValue(GetString2(unchecked(571327481 + -1657432764) ^ -1085993315), MapYesNoValue((string) rows[i].Values[50]));
                            command.Parameters.AddWithValue(GetString2(650809123 >> 3 ^ 81725022), (string) rows[i].Values[0x33]);
                            command.Parameters.AddWithValue(GetString2(~1478348767 ^ -1478212612), (string) rows[i].Values[0x34]);
                            command.ExecuteNonQuery();
                            // Reached only after the insert succeeds; any exception above skips it
                            // and the catch reports Fail.
                            rows[i].AddResult = AddDBResult.Insert;
                        } else if (updateExisting) {
                            // Update branch: the same parameter list as the insert minus the
                            // leading lastRecordId, with recordId added last. Both lists must be
                            // changed together.
                            command = new OleDbCommand(GetString2(-295551850 ^ -295415968), DatabaseHelper.MainConnection);
                            command.Parameters.AddWithValue(GetString2(973781915 ^ 973900493), (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue(GetString2(-2060120776 ^ -2060231008), (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue(GetString2(-844885141 ^ -844997863), (string) rows[i].Values[6]);
                            command.Parameters.AddWithValue(GetString2(-58935414 ^ -59055046), (string) rows[i].Values[8]);
                            command.Parameters.AddWithValue(GetString2(1314539880 ^ 1314658976), (string) rows[i].Values[9]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(101133407)) ^ -100761531), (string) rows[i].Values[0x1d]);
                            command.Parameters.AddWithValue(GetString2(-500968699 ^ -500853381), groupId);
                            command.Parameters.AddWithValue(GetString2(-1900315197 ^ -1900204483), MapChoiceOrEmpty((string) rows[i].Values[5]));
                            command.Parameters.AddWithValue(GetString2(1076887155 ^ 1076472421), (string) rows[i].Values[11]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-533574636 - 1722370307) ^ 2039437095), (string) rows[i].Values[12]);
                            command.Parameters.AddWithValue(GetString2(-970542865 ^ -970922865), (string) rows[i].Values[13]);
                            command.Parameters.AddWithValue(GetString2(1542543350 << 1 ^ -1209730154), (string) rows[i].Values[0x12]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-1163050068)) ^ 1163192564), (string) rows[i].Values[10]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-1773616239 - 2088887090) ^ 432059545), (string) rows[i].Values[0x10]);
                            command.Parameters.AddWithValue(GetString2(1145022130 ^ 1144648282), (string) rows[i].Values[14]);
                            command.Parameters.AddWithValue(GetString2(-702945589 ^ -702565435), (string) rows[i].Values[15]);
                            command.Parameters.AddWithValue(GetString2(867080685 ^ 866700505), (string) rows[i].Values[0x11]);
                            command.Parameters.AddWithValue(GetString2(1076887155 ^ 1076483033), (string) rows[i].Values[1]);
                            command.Parameters.AddWithValue(GetString2(-1749757769 ^ -1749903129), (string) rows[i].Values[3]);
                            command.Parameters.AddWithValue(GetString2(1257761383 ^ 1257357111), (string) rows[i].Values[4]);
                            command.Parameters.AddWithValue(GetString2(-1087557395 ^ -215485804 ^ 1275893519), MapSwitchValue((string) rows[i].Values[20]));
                            command.Parameters.AddWithValue(GetString2(650809123 >> 3 ^ 81724530), ToIntegerText((string) rows[i].Values[0x15]));
                            command.Parameters.AddWithValue(GetString2(1474545509 ^ -936097339 ^ -1613636846), (string) rows[i].Values[0x1a]);
                            command.Parameters.AddWithValue(GetString2(844479089 ^ 844361639), MapGradeValue((string) rows[i].Values[0x16]));
                            command.Parameters.AddWithValue(GetString2(-1087557395 ^ -215485804 ^ 1275893635), (string) rows[i].Values[0x17]);
                            command.Parameters.AddWithValue(GetString2(-625316183 ^ -625198927), (string) rows[i].Values[0x18]);
                            command.Parameters.AddWithValue(GetString2(-699391404 ^ -698977172), (string) rows[i].Values[0x19]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(1438627681)) ^ -1438245183), (string) rows[i].Values[0x13]);
                            command.Parameters.AddWithValue(GetString2(53269270 ^ 53118304), (string) rows[i].Values[0x1b]);
                            command.Parameters.AddWithValue(GetString2(1065793432 ^ 1065410824), (string) rows[i].Values[0x1c]);
                            command.Parameters.AddWithValue(GetString2(1984767224 ^ 1984632126), ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue(GetString2(1145022130 ^ 1144647680), MapFlagValue((string) rows[i].Values[30]));
                            command.Parameters.AddWithValue(GetString2(1145022130 ^ 1144647784), (string) rows[i].Values[0x1f]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-817955613)) ^ 818369561), (string) rows[i].Values[0x20]);
                            command.Parameters.AddWithValue(GetString2(~1745065628 ^ -1745207735), (string) rows[i].Values[0x21]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-255096722 + -1468754158) ^ -1723447092), (string) rows[i].Values[0x22]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-942488866 + -1906898420) ^ 1445960578), (string) rows[i].Values[0x23]);
                            command.Parameters.AddWithValue(GetString2(1297863508 ^ 1297974486), (string) rows[i].Values[0x24]);
                            command.Parameters.AddWithValue(GetString2(-566376396 ^ -566511050), (string) rows[i].Values[0x25]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-(2029386765)) ^ -2029227567), firstDate);
                            command.Parameters.AddWithValue(GetString2(-1263446301 ^ -1263065945), MapListValue((string) rows[i].Values[0x27]));
                            command.Parameters.AddWithValue(GetString2(-395201980 << 6 ^ 476767074), (string) rows[i].Values[40]);
                            command.Parameters.AddWithValue(GetString2(-395201980 << 6 ^ 476767114), MapCategoryValue((string) rows[i].Values[0x29]));
                            command.Parameters.AddWithValue(GetString2(-2104748461 ^ -2104859417), MapKindValue((string) rows[i].Values[0x2a]));
                            command.Parameters.AddWithValue(GetString2(1893170179 ^ 1892749017), MapStateValue((string) rows[i].Values[0x2b]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-1235189090)) ^ 1234767462), MapGroupValue((string) rows[i].Values[0x2c]));
                            command.Parameters.AddWithValue(GetString2(1243953438 ^ 1243826732), MapStatusValue((string) rows[i].Values[0x2d]));
                            command.Parameters.AddWithValue(GetString2(-1263446301 ^ -1263065679), (string) rows[i].Values[0x2e]);
                            command.Parameters.AddWithValue(GetString2(-699391404 ^ -698986202), ToIntegerText((string) rows[i].Values[0x2f]));
                            command.Parameters.AddWithValue(GetString2(890639164 >> 2 ^ 222558039), secondDate);
                            command.Parameters.AddWithValue(GetString2(1208235251 ^ 1208108879), thirdDate);
                            command.Parameters.AddWithValue(GetString2(523185688 ^ 522811832), MapYesNoValue((string) rows[i].Values[50]));
                            command.Parameters.AddWithValue(GetString2(unchecked(-(-469257057)) ^ 469638363), (string) rows[i].Values[0x33]);
                            command.Parameters.AddWithValue(GetString2(unchecked(-381207570 - -1736924280) ^ 1355344826), (string) rows[i].Values[0x34]);
                            // recordId is bound last, matching the final placeholder of the update
                            // text under positional binding.
                            command.Parameters.AddWithValue(GetString2(unchecked(-(101133407)) ^ -100999923), recordId);
                            command.ExecuteNonQuery();
                            // Marked Update only after ExecuteNonQuery returns without throwing.
                            rows[i].AddResult = AddDBResult.Update;
                        } else {
                            // Found but not to be updated: no write, and the row is reported as
                            // Ignored.
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    } catch (Exception) {
                        // Same per-row failure handling as ImportBasicRows: the row is reported as
                        // Fail with a fixed description and the loop continues.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = GetString2(unchecked(-942488866 + -1906898420) ^ 1445986236);
                    }
                }
            }
            // Closes the connection once all rows are processed; the true result says nothing
            // about individual rows.
            DatabaseHelper.MainConnection.Close();
            return true;
        }

        /// <summary>
        /// Two-way mapping: one recognised value returns one result, and any other input, including
        /// null or empty, returns the alternative. The comparison uses string ==, which is ordinal
        /// and case-sensitive, so differently cased or padded text gets the alternative.
        /// </summary>
        private static object MapSwitchValue(string value) {
            if (value == GetString2(102677060 >> 1 ^ 50978670)) {
                return GetString2(unchecked(1028852686 + 809886998) ^ 1839100584);
            }
            return GetString2(unchecked(-(-469257057)) ^ 469661601);
        }

        /// <summary>
        /// Maps each of two exact values to its own result. Everything else, including null,
        /// becomes an empty string rather than a default value.
        /// </summary>
        private static object MapChoiceOrEmpty(string value) {
            if (value == GetString2(unchecked(-(-469257057)) ^ 469446551)) {
                return GetString2(unchecked(1171175830 - -1366863289) ^ -1757150279);
            }
            if (value == GetString2(989523572 >> 3 ^ 123484356)) {
                return GetString2(unchecked(-1773616239 - 2088887090) ^ 432375125);
            }
            return "";
        }

        /// <summary>
        /// Returns the cell as integer text. int.TryParse accepts surrounding whitespace and a
        /// sign, so " 42 " gives "42", "007" gives "7" and "-7" stays "-7". Empty, null,
        /// non-numeric, fractional text like "3.5", or a number outside the int range gives "0".
        /// </summary>
        private static object ToIntegerText(string value) {
            int result = 0;
            if (int.TryParse(value, out result)) {
                result = int.Parse(value);
            }
            return result.ToString();
        }

        /// <summary>
        /// Checks the input against a fixed list in order and returns on the first match; two
        /// branches accept either of two inputs for one result. Anything unmatched, including null,
        /// falls through to the final default.
        /// </summary>
        private static object MapGradeValue(string value) {
            if (value == GetString2(unchecked(-837138938 - 974358897) ^ -1811923249)) {
                return GetString2(-844885141 ^ -844984015);
            }
            if (value == GetString2(-1239388477 ^ -1238963021)) {
                return GetString2(-1900315197 ^ -1900150861);
            }
            if (value == GetString2(unchecked(-(1601474887)) ^ -1601311545)) {
                return GetString2(443561907 ^ 443987405);
            }
            if ((value == GetString2(1080837847 ^ 1080719899)) || (value == GetString2(-2060120776 ^ -2060218452))) {
                return GetString2(890639164 >> 2 ^ 222541827);
            }
            if ((value == GetString2(1496851848 ^ 1497278240)) || (value == GetString2(-699391404 ^ -698965868))) {
                return GetString2(121189729 ^ 121616329);
            }
            if (value == GetString2(690454965 << 6 ^ 1239871390)) {
                return GetString2(1974873054 >> 2 ^ 493553705);
            }
            if (value == GetString2(1757446115 ^ 1757871375)) {
                return GetString2(890639164 >> 2 ^ 222496291);
            }
            return GetString2(~1362406075 ^ -1362269816);
        }

        /// <summary>
        /// Either of two accepted inputs maps to one result; all other input, null included, maps
        /// to the second.
        /// </summary>
        private static object MapFlagValue(string value) {
            if ((value == GetString2(650809123 >> 3 ^ 81777382)) || (value == GetString2(102677060 >> 1 ^ 50978360))) {
                return GetString2(unchecked(-(1601474887)) ^ -1601311301);
            }
            return GetString2(2104703635 ^ 2104820597);
        }

        /// <summary>
        /// Chain of single-value branches, each turning one exact input into one output; any
        /// unmatched input returns the final fallback. Because each branch tests a different entry,
        /// reordering them does not change results unless two compare against the same text.
        /// </summary>
        private static object MapListValue(string value) {
            if (value == GetString2(unchecked(-(2029386765)) ^ -2029223717)) {
                return GetString2(1145022130 ^ 1144595866);
            }
            if (value == GetString2(7287340 ^ 6926700)) {
                return GetString2(1139403553 ^ 1139763297);
            }
            if (value == GetString2(-1900315197 ^ -1900151135)) {
                return GetString2(-715086434 ^ -714725636);
            }
            if (value == GetString2(~1967697360 ^ -1968058031)) {
                return GetString2(-130134246 >> 4 ^ -8034417);
            }
            if (value == GetString2(-357058059 ^ -357483925)) {
                return GetString2(1496851848 ^ 1497277974);
            }
            if (value == GetString2(-2092720775 << 3 ^ 437938294)) {
                return GetString2(-1263446301 ^ -1263020707);
            }
            if (value == GetString2(-130134246 >> 4 ^ -8324393)) {
                return GetString2(890639164 >> 2 ^ 222730985);
            }
            if (value == GetString2(890639164 >> 2 ^ 222496533)) {
                return GetString2(-58935414 ^ -59100080);
            }
            if (value == GetString2(unchecked(-(-1577060571)) ^ 1577487583)) {
                return GetString2(1573173967 ^ 1573011147);
            }
            if (value == GetString2(1542543350 << 1 ^ -1209783356)) {
                return GetString2(unchecked(571327481 + -1657432764) ^ -1085940459);
            }
            if (value == GetString2(1751747483 ^ 1752109009)) {
                return GetString2(-484252410 ^ -484155060);
            }
            if (value == GetString2(-1073899485 ^ -1073857643)) {
                return GetString2(unchecked(-942488866 + -1906898420) ^ 1445621596);
            }
            if (value == GetString2(-844885141 ^ -844982479)) {
                return GetString2(1080837847 ^ 1080738445);
            }
            if (value == GetString2(690454965 << 6 ^ 1239651140)) {
                return GetString2(-1500320458 ^ -1500441806);
            }
            if (value == GetString2(1087003882 ^ -259550990 ^ -1337243534)) {
                return GetString2(unchecked(-(-1163050068)) ^ 1163147326);
            }
            if (value == GetString2(unchecked(-151842137 - 1027628168) ^ -1179372957)) {
                return GetString2(1409158987 ^ 1408797495);
            }
            if (value == GetString2(unchecked(-255096722 + -1468754158) ^ -1723426032)) {
                return GetString2(unchecked(571327481 + -1657432764) ^ -1085940307);
            }
            if (value == GetString2(1087003882 ^ -259550990 ^ -1337243516)) {
                return GetString2(-1263446301 ^ -1263021441);
            }
            // This fallback is the same string-table entry that MapStatusValue compares against in
            // one of its branches, so a MapListValue default fed to that mapper is recognised
            // there.
            return GetString2(1145022130 ^ 1144625942);
        }

        /// <summary>
        /// Same first-match pattern as MapGradeValue, with one branch accepting two inputs and a
        /// default for everything else.
        /// </summary>
        private static object MapCategoryValue(string value) {
            if (value == GetString2(1473887095 ^ 1473853477)) {
                return GetString2(~1478348767 ^ -1478315150);
            }
            if (value == GetString2(1065793432 ^ 1065366308)) {
                return GetString2(2104703635 ^ 2104868399);
            }
            if (value == GetString2(1757446115 ^ 1757870863)) {
                return GetString2(-1890048978 << 1 ^ 515296432);
            }
            if ((value == GetString2(-702945589 ^ -702585893)) || (value == GetString2(-484252410 ^ -484155314))) {
                return GetString2(-1073899485 ^ -1074061973);
            }
            if (value == GetString2(121189729 ^ 121614471)) {
                return GetString2(989523572 >> 3 ^ 123328552);
            }
            return GetString2(unchecked(-(1601474887)) ^ -1601442325);
        }

        /// <summary>
        /// Six exact, case-sensitive matches, each with its own result, and a default for anything
        /// else.
        /// </summary>
        private static object MapKindValue(string value) {
            if (value == GetString2(690454965 << 6 ^ 1239830768)) {
                return GetString2(-1263446301 ^ -1263047853);
            }
            if (value == GetString2(1080837847 ^ 1080737961)) {
                return GetString2(-1073899485 ^ -1074061731);
            }
            if (value == GetString2(1473887095 ^ 1474248187)) {
                return GetString2(-1707147642 ^ -1707575286);
            }
            if (value == GetString2(unchecked(-1970451356 - 279807643) ^ 2044281681)) {
                return GetString2(unchecked(-1482147772 - 641397732) ^ -2123644168);
            }
            if (value == GetString2(-625316183 ^ -625056591)) {
                return GetString2(-399707475 << 1 ^ -799150270);
            }
            if (value == GetString2(1751747483 ^ 1752151615)) {
                return GetString2(443561907 ^ 443943447);
            }
            return GetString2(1984767224 ^ 1984633160);
        }

        /// <summary>
        /// Five exact matches plus a default; unmatched input, including null, gets the default.
        /// </summary>
        private static object MapStateValue(string value) {
            if (value == GetString2(-1707147642 ^ -1707556030)) {
                return GetString2(-1161429406 >> 1 ^ -580599051);
            }
            if (value == GetString2(unchecked(-(-1577060571)) ^ 1577487987)) {
                return GetString2(unchecked(-1513597700 + 357454206) ^ -1156570926);
            }
            if (value == GetString2(~830851839 ^ -830688324)) {
                return GetString2(1051817594 << 4 ^ -351149796);
            }
            // This branch compares against and returns the identical string-table entry, so that
            // value passes through unchanged.
            if (value == GetString2(unchecked(1490324054 + -1726259448) ^ -236359738)) {
                return GetString2(unchecked(1490324054 + -1726259448) ^ -236359738);
            }
            if (value == GetString2(unchecked(-(1601474887)) ^ -1601312653)) {
                return GetString2(unchecked(2121285757 - -567432351) ^ -1606151210);
            }
            return GetString2(-295551850 ^ -295435950);
        }

        /// <summary>
        /// The first seven branches each accept either of two inputs for one output; the last three
        /// accept one input each. Anything else gets the default, and the first match wins.
        /// </summary>
        private static object MapGroupValue(string value) {
            if ((value == GetString2(~797863334 ^ -797896437)) || (value == GetString2(unchecked(-(2029386765)) ^ -2029222619))) {
                return GetString2(unchecked(-(-469257057)) ^ 469683639);
            }
            if ((value == GetString2(-1073899485 ^ -1074061619)) || (value == GetString2(~830851839 ^ -830688258))) {
                return GetString2(-484252410 ^ -484154376);
            }
            if ((value == GetString2(-295551850 ^ -295388194)) || (value == GetString2(-668339857 ^ 766590919 ^ -174175800))) {
                return GetString2(unchecked(-1246454453 - 1363828325) ^ 1684846982);
            }
            if ((value == GetString2(unchecked(-(2029386765)) ^ -2029222769)) || (value == GetString2(1133865176 ^ 1133768530))) {
                return GetString2(-1749757769 ^ -1749919939);
            }
            if ((value == GetString2(1076887155 ^ 1076460015)) || (value == GetString2(unchecked(-533574636 - 1722370307) ^ 2039448745))) {
                return GetString2(121189729 ^ 121615065);
            }
            if ((value == GetString2(1133865176 ^ 1133764846)) || (value == GetString2(650809123 >> 3 ^ 81779092))) {
                return GetString2(1139403553 ^ 1139762001);
            }
            if ((value == GetString2(1757446115 ^ 1757869859)) || (value == GetString2(-1441687334 << 5 ^ 1110807144))) {
                return GetString2(-295551850 ^ -295389762);
            }
            if (value == GetString2(-130134246 >> 4 ^ -8032937)) {
                return GetString2(-395201980 << 6 ^ 476715174);
            }
            if (value == GetString2(-1006833710 ^ -1007000032)) {
                return GetString2(unchecked(-1577891880 - -1941986335) ^ 364194309);
            }
            if (value == GetString2(~1478348767 ^ -1478182304)) {
                return GetString2(unchecked(-837138938 - 974358897) ^ -1811925291);
            }
            return GetString2(121189729 ^ 121615287);
        }

        /// <summary>
        /// Five exact matches plus a default. One recognised input is the entry MapListValue
        /// returns as its fallback.
        /// </summary>
        private static object MapStatusValue(string value) {
            if (value == GetString2(-699391404 ^ -698963762)) {
                return GetString2(718239629 ^ 717880599);
            }
            if (value == GetString2(unchecked(-381207570 - -1736924280) ^ 1355326910)) {
                return GetString2(unchecked(-(1438627681)) ^ -1438223033);
            }
            if (value == GetString2(1573173967 ^ 1573007481)) {
                return GetString2(1474545509 ^ -936097339 ^ -1613691882);
            }
            if (value == GetString2(1145022130 ^ 1144625942)) {
                return GetString2(unchecked(-(-469257057)) ^ 469661381);
            }
            if (value == GetString2(523185688 ^ 522822870)) {
                return GetString2(172830038 ^ 172730264);
            }
            return GetString2(120645507 >> 3 ^ 14688552);
        }

        /// <summary>
        /// One recognised input gives one result; every other value, including null and empty,
        /// gives the other.
        /// </summary>
        private static object MapYesNoValue(string value) {
            if (value == GetString2(508958356 << 6 ^ -1786564644)) {
                return GetString2(-1105059125 ^ -1104893929);
            }
            return GetString2(867080685 ^ 866690003);
        }
    }
}
