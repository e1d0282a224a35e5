/*
 * Holds launcher-wide configuration in public static fields and fills most of it from
 * StringTable.StringTable.GetString2, which every text value here is read through. LoadSettings
 * does the following: it assigns directories, connection, proxy and folder values and the
 * appearance settings, builds a fixed catalogue of 152 AccessForm entries, publishes that
 * catalogue to UserAccess.AccessForms, and returns the product code. AddSettingsTabs appends
 * settings pages to a caller's TabControl, and DatabaseHelper.UseLocalCopy decides which pages are
 * included. PageNames, SmsSections and BarcodePatterns are built by field initializers when the
 * type is first initialized, so their lookups run before LoadSettings is ever called. Every member
 * is static, so all callers share one copy of the values. Fields set only in LoadSettings keep
 * their type defaults (null, false, 0) until it runs, unless other code assigns them.
 */
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Classes;
using static ValdaLor.Classes.Constants;
using ValdaLor.Code;
using Core.Shared;

namespace Launcher2
{
    internal static partial class SoftwareSetup
    {
        /// <summary>
        /// Directory that contains the running executable. LoadSettings fills it, and it computes
        /// ExecutableDirectory from the same expression, so the two fields hold equal strings after
        /// that call.
        /// </summary>
        public static string AppDirectory;
        /// <summary>
        /// مسیر نصب
        /// </summary>
        public static string ExecutableDirectory;
        /// <summary>
        /// ServerUrl through ActivationToken are each filled by LoadSettings from a StringTable
        /// lookup, not from a file or user input. Their values therefore change only if the table
        /// content or the key expressions change.
        /// </summary>
        public static string ServerUrl;
        /// <summary>
        /// Kept as a string, not a number, so any code that needs a numeric port must parse it and
        /// handle text that is not a number.
        /// </summary>
        public static string ServerPort;
        /// <summary>
        /// Filled alongside UserPassword in LoadSettings. Like every field here, it is public and
        /// writable by any caller after that.
        /// </summary>
        public static string UserName;
        /// <summary>
        /// Assigned from the string table in LoadSettings and held as a plain string for the life
        /// of the process.
        /// </summary>
        public static string UserPassword;
        /// <summary>
        /// Like the other path fields, it is only assigned here. No check for existence or format
        /// happens when the value is stored.
        /// </summary>
        public static string FieldRelationsPath;
        /// <summary>
        /// Path value from the string table. Nothing in this class opens it or validates it.
        /// </summary>
        public static string DatabasePath;
        /// <summary>
        /// Another path value looked up by key in LoadSettings and overwritten on every call.
        /// </summary>
        public static string AccessDataPath;
        /// <summary>
        /// Read from the string table with a key built from a negated constant inside unchecked.
        /// </summary>
        public static string LicenseKey;
        /// <summary>
        /// Besides being stored here, this is the value that LoadSettings returns to its caller.
        /// </summary>
        public static string ProductCode;
        /// <summary>
        /// Assigned from a key that uses a left shift. See the note on its assignment in
        /// LoadSettings.
        /// </summary>
        public static string ActivationToken;

        /// <summary>
        /// LoadSettings sets this to true unconditionally. After the first call it is true whatever
        /// values the lookups produced.
        /// </summary>
        public static bool IsConfigured;
        /// <summary>
        /// Path string assigned from the string table in LoadSettings.
        /// </summary>
        public static string PrintTemplatePath;
        /// <summary>
        /// LoadSettings resets this to false on every call, so any earlier change by other code is
        /// lost.
        /// </summary>
        public static bool IsOfflineMode;
        /// <summary>
        /// ProxyAddress, ProxyUser and ProxyPassword are filled as a group in LoadSettings, right
        /// after IsOfflineMode is cleared.
        /// </summary>
        public static string ProxyAddress;
        public static string ProxyUser;
        public static string ProxyPassword;
        /// <summary>
        /// Text value read from the string table. Nothing in this class checks its format.
        /// </summary>
        public static string SupportEmail;
        /// <summary>
        /// One of the two fields that LoadSettings sets from string literals instead of from
        /// StringTable.
        /// </summary>
        public static string CustomMessage;
        /// <summary>
        /// Set to a fixed literal in LoadSettings, like CustomMessage, so it does not depend on the
        /// string table.
        /// </summary>
        public static string ExtraArguments;
        /// <summary>
        /// ReportFolder, ExportFolder and ImportFolder are assigned one after another from the
        /// string table. No directory is created or checked.
        /// </summary>
        public static string ReportFolder;
        public static string ExportFolder;
        public static string ImportFolder;

        /// <summary>
        /// Image taken from a project resource in LoadSettings. It stays null until that call.
        /// </summary>
        public static Bitmap ProductLogo;
        /// <summary>
        /// Paired with SelectedSoftwareGroup. LoadSettings sets both to fixed enum values instead
        /// of reading them from configuration.
        /// </summary>
        public static Softwares SelectedSoftware;
        public static SoftwareGroups SelectedSoftwareGroup;
        /// <summary>
        /// Font size used by callers. LoadSettings assigns an integer literal, which converts
        /// implicitly to float.
        /// </summary>
        public static float FontSize;
        /// <summary>
        /// Theme colour, set from the SoftwareColors palette in LoadSettings.
        /// </summary>
        public static Color ThemeColor;

        /// <summary>
        /// Populates every instance-style setting field in a fixed order and then builds the
        /// access-form catalogue. Each call recomputes everything from scratch and overwrites any
        /// changes callers made to these fields. The return value is ProductCode as just assigned,
        /// so a caller gets the code without reading the field separately.
        /// </summary>
        public static string LoadSettings()
        {
            // Path.GetDirectoryName strips the file name from the full executable path, leaving
            // the folder.
            AppDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            // Same expression as the line above, evaluated a second time, so both directory fields
            // end up equal.
            ExecutableDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            // Group and software selection are fixed here rather than derived from any input.
            SelectedSoftwareGroup = SoftwareGroups.AccountingSalary;
            SelectedSoftware = Softwares.AS;
            // The key passed to GetString2 is an integer constant expression that the compiler
            // folds to one int at build time. Changing any operand therefore changes which table
            // entry is read.
            ServerUrl = StringTable.StringTable.GetString2(1133865176 ^ 1134344168);
            // The unchecked context lets a constant expression whose result exceeds the int range
            // wrap around instead of failing to compile. Without it, such an expression is a build
            // error.
            ServerPort = StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355237158);
            // Shift operators bind tighter than ^, so the right shift is applied to the first
            // operand before the XOR. For a positive int, >> shifts in zero bits.
            UserName = StringTable.StringTable.GetString2(102677060 >> 1 ^ 50758216);
            UserPassword = StringTable.StringTable.GetString2(-58935414 ^ -58919686);
            // Here the first operand is shifted right by 3 before the XOR. Precedence, not
            // parentheses, decides that order.
            FieldRelationsPath = StringTable.StringTable.GetString2(989523572 >> 3 ^ 123109996);
            DatabasePath = StringTable.StringTable.GetString2(1483675461 ^ 1483131115);
            AccessDataPath = StringTable.StringTable.GetString2(172830038 ^ 172827342);
            // Negating a negative literal yields a positive constant. unchecked only matters if an
            // operation in the expression overflows.
            LicenseKey = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577145939);
            ProductCode = StringTable.StringTable.GetString2(-1500320458 ^ -1499778314);
            // A left shift can push bits past bit 31. Shifts never raise overflow errors, so this
            // needs no unchecked even when high bits are lost.
            ActivationToken = StringTable.StringTable.GetString2(690454965 << 6 ^ 1240052370);

            // Set to true before the remaining lookups run. A failure in a later lookup would
            // leave IsConfigured true with some fields still unset.
            IsConfigured = true;
            // Path for print templates, read from the string table.
            PrintTemplatePath = StringTable.StringTable.GetString2(-1263446301 ^ -1262974699);
            // The ~ operator is bitwise complement, and it is applied before the XOR because unary
            // operators bind tightest.
            ReportFolder = StringTable.StringTable.GetString2(~797863334 ^ -797412797);
            ExportFolder = StringTable.StringTable.GetString2(~1745065628 ^ -1745516211);
            ImportFolder = StringTable.StringTable.GetString2(-1843518062 ^ -1843935782);

            // Reads the logo image from the generated resources class named TelnoVik.
            ProductLogo = TelnoVik.Properties.Resources.TelnoVik_64;
            // Assigned as a literal. Nothing here derives it from screen or system settings.
            FontSize = 18;
            // Colour comes from the SoftwareColors palette, not from the string table.
            ThemeColor = SoftwareColors.LightPurple;

            // Cleared before the proxy values are assigned. Nothing here links the proxy values to
            // this flag.
            IsOfflineMode = false;
            // Proxy address read from the string table.
            ProxyAddress = StringTable.StringTable.GetString2(-357058059 ^ -356620603);
            // Proxy user key, computed with a subtraction inside unchecked.
            ProxyUser = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1810932491);
            // Proxy password key, also computed inside unchecked. It is stored as plain text in a
            // public field.
            ProxyPassword = StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038489963);
            // Support address read from the string table.
            SupportEmail = StringTable.StringTable.GetString2(1133865176 ^ 1134331974);
            // String literal, unlike the looked-up fields around it.
            CustomMessage = "EasyPOS";
            // Also a literal, assigned just before the catalogue is built.
            ExtraArguments = "EasyBasket";

            // fCode is 15 (binary 1111) and pass is 4, so none | pass evaluates to 5 (bits 1 and
            // 4). Both none (1) and 5 are subsets of fCode's bits. read only seeds the running
            // code, and pass is used only inside none | pass.
            int fCode = 15, none = 1, pass = 4, read = 1;
            // The length of 152 matches the assignments frms[0] through frms[151], so no slot is
            // left null. Adding an entry requires raising this length, or the new index throws
            // IndexOutOfRangeException.
            AccessForm[] frms = new AccessForm[152];
            // code++ passes the current value and then increments it, so entries are numbered 1,
            // 2, 3 and so on in array order. frms[0] gets 1 and frms[151] gets 152, and moving a
            // line renumbers every entry after it.
            int code = read;
            // Each entry takes the running code, three looked-up strings and a flag value. frms[0]
            // through frms[18] all use fCode (15).
            frms[0] = new AccessForm(code++, StringTable.StringTable.GetString2(-1747812338 ^ -1747911946), StringTable.StringTable.GetString2(341681863 ^ 341826623), StringTable.StringTable.GetString2(-1283141262 ^ -1282945920), fCode);
            // Code 2. The first key again uses unchecked subtraction before the XOR.
            frms[1] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606357500), StringTable.StringTable.GetString2(1297863508 ^ 1297721420), StringTable.StringTable.GetString2(-625316183 ^ -625766887), fCode);
            frms[2] = new AccessForm(code++, StringTable.StringTable.GetString2(1257761383 ^ 1257607461), StringTable.StringTable.GetString2(~797863334 ^ -797710053), StringTable.StringTable.GetString2(1065793432 ^ 1066358608), fCode);
            frms[3] = new AccessForm(code++, StringTable.StringTable.GetString2(1243953438 ^ 1244086848), StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275640103), StringTable.StringTable.GetString2(690454965 << 6 ^ 1240042906), fCode);
            frms[4] = new AccessForm(code++, StringTable.StringTable.GetString2(890639164 >> 2 ^ 222822325), StringTable.StringTable.GetString2(~1478348767 ^ -1478472870), StringTable.StringTable.GetString2(1065793432 ^ 1066358642), fCode);
            frms[5] = new AccessForm(code++, StringTable.StringTable.GetString2(121189729 ^ 121327353), StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432315335), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580182067), fCode);
            frms[6] = new AccessForm(code++, StringTable.StringTable.GetString2(~1449846254 ^ -1449696851), StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469381341), StringTable.StringTable.GetString2(783123034 ^ 782525254), fCode);
            frms[7] = new AccessForm(code++, StringTable.StringTable.GetString2(1751747483 ^ 1751904383), StringTable.StringTable.GetString2(783123034 ^ 783284670), StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2124110502), fCode);
            frms[8] = new AccessForm(code++, StringTable.StringTable.GetString2(53269270 ^ 53389544), StringTable.StringTable.GetString2(~2135269751 ^ -2135415434), StringTable.StringTable.GetString2(1208235251 ^ 1208866213), fCode);
            // Code 10. The first key uses a left shift by 1 on a positive constant before the XOR.
            frms[9] = new AccessForm(code++, StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210002446), StringTable.StringTable.GetString2(690454965 << 6 ^ 1239552350), StringTable.StringTable.GetString2(~2135269751 ^ -2135703558), fCode);
            frms[10] = new AccessForm(code++, StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045666306), StringTable.StringTable.GetString2(-1239388477 ^ -1238790335), StringTable.StringTable.GetString2(-395201980 << 6 ^ 476410014), fCode);
            frms[11] = new AccessForm(code++, StringTable.StringTable.GetString2(-970542865 ^ -970666871), StringTable.StringTable.GetString2(1663592410 ^ 1663703996), StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838223710), fCode);
            frms[12] = new AccessForm(code++, StringTable.StringTable.GetString2(1320919480 ^ 1320803644), StringTable.StringTable.GetString2(-399707475 << 1 ^ -799303202), StringTable.StringTable.GetString2(1716354657 ^ 1715773369), fCode);
            frms[13] = new AccessForm(code++, StringTable.StringTable.GetString2(~-642583602 ^ 642051521), StringTable.StringTable.GetString2(-1105059125 ^ -1104428229), StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61017783), fCode);
            frms[14] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432315637), StringTable.StringTable.GetString2(-1707147642 ^ -1707310548), StringTable.StringTable.GetString2(-1747812338 ^ -1747230158), fCode);
            frms[15] = new AccessForm(code++, StringTable.StringTable.GetString2(~1478348767 ^ -1478472472), StringTable.StringTable.GetString2(1409158987 ^ 1409053571), StringTable.StringTable.GetString2(508958356 << 6 ^ -1785968818), fCode);
            frms[16] = new AccessForm(code++, StringTable.StringTable.GetString2(1243953438 ^ 1244087804), StringTable.StringTable.GetString2(523185688 ^ 523064058), StringTable.StringTable.GetString2(-699391404 ^ -699188158), fCode);
            frms[17] = new AccessForm(code++, StringTable.StringTable.GetString2(-699391404 ^ -699244720), StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210002712), StringTable.StringTable.GetString2(1208235251 ^ 1208429269), fCode);
            // Here unchecked wraps the whole constructor call, so it also covers code++. Since
            // code stays at 153 or below, that makes no difference to the numbering.
            frms[18] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179595975), StringTable.StringTable.GetString2(2121285757 - -567432351 ^ -1606358982), StringTable.StringTable.GetString2(1208235251 ^ 1208866453), fCode));
            // First entry that uses none | pass (5) instead of fCode. It receives code 20.
            frms[19] = new AccessForm(code++, StringTable.StringTable.GetString2(206248768 ^ 206136840), StringTable.StringTable.GetString2(-970542865 ^ -970666585), StringTable.StringTable.GetString2(1614549262 ^ 1614148468), none | pass);
            // Back to fCode with code 21. frms[20] through frms[26] all use fCode.
            frms[20] = new AccessForm(code++, StringTable.StringTable.GetString2(-58935414 ^ -58799362), StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039184997), StringTable.StringTable.GetString2(-395201980 << 6 ^ 476410776), fCode);
            frms[21] = new AccessForm(code++, StringTable.StringTable.GetString2(1133865176 ^ 1133974858), StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162920390), StringTable.StringTable.GetString2(1751747483 ^ 1751148853), fCode);
            frms[22] = new AccessForm(code++, StringTable.StringTable.GetString2(1916253098 ^ 1916128772), StringTable.StringTable.GetString2(1663592410 ^ 1663703668), StringTable.StringTable.GetString2(-2060120776 ^ -2059603972), fCode);
            frms[23] = new AccessForm(code++, StringTable.StringTable.GetString2(-1747812338 ^ -1747911232), StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029486531), StringTable.StringTable.GetString2(-1900315197 ^ -1900896479), fCode);
            frms[24] = new AccessForm(code++, StringTable.StringTable.GetString2(-357058059 ^ -357186555), StringTable.StringTable.GetString2(1942778350 ^ 1942883358), StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432997215), fCode);
            frms[25] = new AccessForm(code++, StringTable.StringTable.GetString2(-144061167 ^ -143936765), StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363978213), StringTable.StringTable.GetString2(989523572 >> 3 ^ 123125500), fCode);
            // Code 27, the last fCode entry before the first entry that uses plain none.
            frms[26] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-(-1577060571) ^ 1577219815), StringTable.StringTable.GetString2(-1105059125 ^ -1105175305), StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1684559438), fCode));
            // frms[27] gets code 28 and flag value none (1), the lowest flag value used here.
            frms[27] = new AccessForm(code++, StringTable.StringTable.GetString2(~797863334 ^ -797709305), StringTable.StringTable.GetString2(-625316183 ^ -625471241), StringTable.StringTable.GetString2(1257761383 ^ 1258162477), none);
            // Code 29. The second key combines three operands with ^, which is associative, so
            // their grouping does not change the key.
            frms[28] = new AccessForm(code++, StringTable.StringTable.GetString2(7287340 ^ 7163052), StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336954216), StringTable.StringTable.GetString2(1757446115 ^ 1757625623), fCode);
            frms[29] = new AccessForm(code++, StringTable.StringTable.GetString2(867080685 ^ 866969463), StringTable.StringTable.GetString2(-1707147642 ^ -1707311076), StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493119895), fCode);
            frms[30] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162920680), StringTable.StringTable.GetString2(-295551850 ^ -295681494), StringTable.StringTable.GetString2(-1617412706 ^ -1617830174), fCode);
            frms[31] = new AccessForm(code++, StringTable.StringTable.GetString2(-399707475 << 1 ^ -799302782), StringTable.StringTable.GetString2(1133865176 ^ 1133975040), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240692356), fCode);
            frms[32] = new AccessForm(code++, StringTable.StringTable.GetString2(867080685 ^ 866969365), StringTable.StringTable.GetString2(-295551850 ^ -295681426), StringTable.StringTable.GetString2(1065793432 ^ 1065743598), fCode);
            // frms[33] and frms[34] both use none, with codes 34 and 35.
            frms[33] = new AccessForm(code++, StringTable.StringTable.GetString2(1314539880 ^ 1314403964), StringTable.StringTable.GetString2(1496851848 ^ 1496996508), StringTable.StringTable.GetString2(~1967697360 ^ -1967214157), none);
            frms[34] = new AccessForm(code++, StringTable.StringTable.GetString2(1942778350 ^ 1942884056), StringTable.StringTable.GetString2(1208235251 ^ 1208372165), StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444949852), none);
            // Code 36. It starts a run of fCode entries that lasts through frms[46] (code 47).
            frms[35] = new AccessForm(code++, StringTable.StringTable.GetString2(1663592410 ^ 1663703168), StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16840208), StringTable.StringTable.GetString2(-844885141 ^ -844238669), fCode);
            frms[36] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162920736), StringTable.StringTable.GetString2(-1263446301 ^ -1263326825), StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493119769), fCode);
            frms[37] = new AccessForm(code++, StringTable.StringTable.GetString2(690454965 << 6 ^ 1239552726), StringTable.StringTable.GetString2(-1500320458 ^ -1500474720), StringTable.StringTable.GetString2(1076887155 ^ 1076238967), fCode);
            // Passes the same key expression for the first and second arguments, so both strings
            // of this entry are identical. It gets code 39.
            frms[38] = new AccessForm(code++, StringTable.StringTable.GetString2(1297863508 ^ 1297722598), StringTable.StringTable.GetString2(1297863508 ^ 1297722598), StringTable.StringTable.GetString2(872718484 ^ 873284748), fCode);
            frms[39] = new AccessForm(code++, StringTable.StringTable.GetString2(-699391404 ^ -699245178), StringTable.StringTable.GetString2(1751747483 ^ 1751905353), StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603438844), fCode);
            frms[40] = new AccessForm(code++, StringTable.StringTable.GetString2(~830851839 ^ -830977292), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580878139), StringTable.StringTable.GetString2(120645507 >> 3 ^ 15726768), fCode);
            frms[41] = new AccessForm(code++, StringTable.StringTable.GetString2(~1967697360 ^ -1967795649), StringTable.StringTable.GetString2(1984767224 ^ 1984931048), StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275635193), fCode);
            frms[42] = new AccessForm(code++, StringTable.StringTable.GetString2(-625316183 ^ -625414503), StringTable.StringTable.GetString2(-1263446301 ^ -1263282477), StringTable.StringTable.GetString2(-1500320458 ^ -1500476846), fCode);
            frms[43] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757026533), StringTable.StringTable.GetString2(973781915 ^ 973618127), StringTable.StringTable.GetString2(~388814184 ^ -388313407), fCode);
            frms[44] = new AccessForm(code++, StringTable.StringTable.GetString2(718239629 ^ 718141429), StringTable.StringTable.GetString2(-1707147642 ^ -1707311362), StringTable.StringTable.GetString2(-426321768 ^ -425771794), fCode);
            frms[45] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-533574636 - 1722370307 ^ 2039186319), StringTable.StringTable.GetString2(1614549262 ^ 1614713232), StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -845601359), fCode));
            frms[46] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179633955), StringTable.StringTable.GetString2(960977845 ^ 960879479), StringTable.StringTable.GetString2(1844724841 ^ 1844849769), fCode);
            // frms[47] gets code 48 with none, between two runs of fCode entries.
            frms[47] = new AccessForm(code++, StringTable.StringTable.GetString2(-426321768 ^ -426485636), StringTable.StringTable.GetString2(872718484 ^ 872816752), StringTable.StringTable.GetString2(650809123 >> 3 ^ 80786802), none);
            frms[48] = new AccessForm(code++, StringTable.StringTable.GetString2(989523572 >> 3 ^ 123591882), StringTable.StringTable.GetString2(1133865176 ^ 1134029276), StringTable.StringTable.GetString2(-357058059 ^ -356623021), fCode);
            frms[49] = new AccessForm(code++, StringTable.StringTable.GetString2(690454965 << 6 ^ 1239608428), StringTable.StringTable.GetString2(1573173967 ^ 1573272547), StringTable.StringTable.GetString2(53269270 ^ 53393124), fCode);
            frms[50] = new AccessForm(code++, StringTable.StringTable.GetString2(-1500320458 ^ -1500484508), StringTable.StringTable.GetString2(-144061167 ^ -143963069), StringTable.StringTable.GetString2(-484252410 ^ -484408564), fCode);
            frms[51] = new AccessForm(code++, StringTable.StringTable.GetString2(~1745065628 ^ -1744902119), StringTable.StringTable.GetString2(1409158987 ^ 1409060401), StringTable.StringTable.GetString2(523185688 ^ 523061308), fCode);
            // frms[52] and frms[53] both use none | pass (5), with codes 53 and 54.
            frms[52] = new AccessForm(code++, StringTable.StringTable.GetString2(341681863 ^ 341780321), StringTable.StringTable.GetString2(-144061167 ^ -143962953), StringTable.StringTable.GetString2(1297863508 ^ 1297233796), none | pass);
            frms[53] = new AccessForm(code++, StringTable.StringTable.GetString2(-2060120776 ^ -2059957008), StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162886556), StringTable.StringTable.GetString2(1243953438 ^ 1244454372), none | pass);
            // Code 55. A single fCode entry sits between the none | pass entries.
            frms[54] = new AccessForm(code++, StringTable.StringTable.GetString2(-395201980 << 6 ^ 476975338), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174436542), StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355608396), fCode);
            // frms[55] gets code 56 with none | pass. It is followed by a run of fCode entries
            // from frms[56] to frms[68].
            frms[55] = new AccessForm(code++, StringTable.StringTable.GetString2(1051817594 << 4 ^ -350886478), StringTable.StringTable.GetString2(-1749757769 ^ -1749658971), StringTable.StringTable.GetString2(~1449846254 ^ -1449328889), none | pass);
            // Code 57, the first of thirteen consecutive fCode entries.
            frms[56] = new AccessForm(code++, StringTable.StringTable.GetString2(-1283141262 ^ -1283042488), StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336979934), StringTable.StringTable.GetString2(1320919480 ^ 1320798530), fCode);
            frms[57] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156307924), StringTable.StringTable.GetString2(1409158987 ^ 1409060125), StringTable.StringTable.GetString2(~1449846254 ^ -1449328861), fCode);
            frms[58] = new AccessForm(code++, StringTable.StringTable.GetString2(1893170179 ^ 1893072511), StringTable.StringTable.GetString2(-566376396 ^ -566277560), StringTable.StringTable.GetString2(523185688 ^ 522636098), fCode);
            frms[59] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818119041), StringTable.StringTable.GetString2(~1967697360 ^ -1967796045), StringTable.StringTable.GetString2(~797863334 ^ -797411551), fCode);
            frms[60] = new AccessForm(code++, StringTable.StringTable.GetString2(1573173967 ^ 1573271559), StringTable.StringTable.GetString2(-58935414 ^ -58837694), StringTable.StringTable.GetString2(102677060 >> 1 ^ 50772102), fCode);
            frms[61] = new AccessForm(code++, StringTable.StringTable.GetString2(1844724841 ^ 1844889229), StringTable.StringTable.GetString2(~-642583602 ^ 642748117), StringTable.StringTable.GetString2(1916253098 ^ 1916687888), fCode);
            frms[62] = new AccessForm(code++, StringTable.StringTable.GetString2(-2104748461 ^ -2104584869), StringTable.StringTable.GetString2(~1967697360 ^ -1967795929), StringTable.StringTable.GetString2(690454965 << 6 ^ 1240041616), fCode);
            frms[63] = new AccessForm(code++, StringTable.StringTable.GetString2(1473887095 ^ 1473984593), StringTable.StringTable.GetString2(-144061167 ^ -143962569), StringTable.StringTable.GetString2(-844885141 ^ -844237153), fCode);
            frms[64] = new AccessForm(code++, StringTable.StringTable.GetString2(~797863334 ^ -797765367), StringTable.StringTable.GetString2(-715086434 ^ -714987826), StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275274329), fCode);
            // Code 66. As in other wrapped entries, unchecked covers every key expression in the
            // call.
            frms[65] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236099026), StringTable.StringTable.GetString2(-(2029386765) ^ -2029485949), StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -572084483), fCode));
            frms[66] = new AccessForm(code++, StringTable.StringTable.GetString2(-1283141262 ^ -1283042586), StringTable.StringTable.GetString2(-144061167 ^ -143962491), StringTable.StringTable.GetString2(443561907 ^ 444191187), fCode);
            frms[67] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-(101133407) ^ -101035931), StringTable.StringTable.GetString2(~2135269751 ^ -2135368372), StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -846027527), fCode));
            frms[68] = new AccessForm(code++, StringTable.StringTable.GetString2(-1707147642 ^ -1707311772), StringTable.StringTable.GetString2(~2135269751 ^ -2135368342), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580183677), fCode);
            // frms[69] gets code 70 with none.
            frms[69] = new AccessForm(code++, StringTable.StringTable.GetString2(121189729 ^ 121241385), StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601461007), StringTable.StringTable.GetString2(1297863508 ^ 1297815864), none);
            // frms[70] gets code 71 with none | pass, the last entry in the catalogue that uses
            // that value.
            frms[70] = new AccessForm(code++, StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515034200), StringTable.StringTable.GetString2(690454965 << 6 ^ 1239607620), StringTable.StringTable.GetString2(~-642583602 ^ 642050799), none | pass);
            // frms[71] through frms[74] (codes 72 to 75) use fCode.
            frms[71] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236098240), StringTable.StringTable.GetString2(-500968699 ^ -501131493), StringTable.StringTable.GetString2(1320919480 ^ 1320306362), fCode);
            frms[72] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641795096), StringTable.StringTable.GetString2(1751747483 ^ 1751846819), StringTable.StringTable.GetString2(872718484 ^ 873285558), fCode);
            // Like frms[38], this passes the same key for the first two arguments, so those two
            // strings match. It gets code 74.
            frms[73] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1684265432), StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1684265432), StringTable.StringTable.GetString2(~-642583602 ^ 642050897), fCode));
            frms[74] = new AccessForm(code++, StringTable.StringTable.GetString2(~1362406075 ^ -1362971960), StringTable.StringTable.GetString2(594645269 >> 2 ^ 148210633), StringTable.StringTable.GetString2(890639164 >> 2 ^ 223109985), fCode);
            // From frms[75] (code 76) through frms[137] (code 138), every entry uses none.
            frms[75] = new AccessForm(code++, StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336981434), StringTable.StringTable.GetString2(-395201980 << 6 ^ 476976478), StringTable.StringTable.GetString2(206248768 ^ 206046494), none);
            frms[76] = new AccessForm(code++, StringTable.StringTable.GetString2(~2135269751 ^ -2135369206), StringTable.StringTable.GetString2(7287340 ^ 7190190), StringTable.StringTable.GetString2(1485183426 ^ 1485112946), none);
            frms[77] = new AccessForm(code++, StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438202214), StringTable.StringTable.GetString2(1208235251 ^ 1208397917), StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571713761), none);
            frms[78] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355251646), StringTable.StringTable.GetString2(-1617412706 ^ -1617831354), StringTable.StringTable.GetString2(1473887095 ^ 1473946849), none);
            frms[79] = new AccessForm(code++, StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613428102), StringTable.StringTable.GetString2(172830038 ^ 172992908), StringTable.StringTable.GetString2(-832621652 ^ -832827328), none);
            frms[80] = new AccessForm(code++, StringTable.StringTable.GetString2(867080685 ^ 866917655), StringTable.StringTable.GetString2(-1747812338 ^ -1747974924), StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577709349), none);
            frms[81] = new AccessForm(code++, StringTable.StringTable.GetString2(-1617412706 ^ -1617250176), StringTable.StringTable.GetString2(1473887095 ^ 1473986153), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174330196), none);
            frms[82] = new AccessForm(code++, StringTable.StringTable.GetString2(1320919480 ^ 1320756470), StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838839210), StringTable.StringTable.GetString2(-2060120776 ^ -2060047012), none);
            frms[83] = new AccessForm(code++, StringTable.StringTable.GetString2(1358075176 ^ 1357910188), StringTable.StringTable.GetString2(-1105059125 ^ -1105156273), StringTable.StringTable.GetString2(~1967697360 ^ -1967884357), none);
            frms[84] = new AccessForm(code++, StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437584874), StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045664674), StringTable.StringTable.GetString2(1076887155 ^ 1076680445), none);
            // Code 86. The third key is a wrapped subtraction followed by an XOR.
            frms[85] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-(-228108386) ^ 228208090), StringTable.StringTable.GetString2(-357058059 ^ -357221299), StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2044521759), none));
            frms[86] = new AccessForm(code++, StringTable.StringTable.GetString2(1065793432 ^ 1065628284), StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432301499), StringTable.StringTable.GetString2(-500968699 ^ -501155289), none);
            frms[87] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2044543251), StringTable.StringTable.GetString2(1506261924 + 1588046727 ^ -1200757775), StringTable.StringTable.GetString2(-(-1163050068) ^ 1162977208), none));
            frms[88] = new AccessForm(code++, StringTable.StringTable.GetString2(594645269 >> 2 ^ 148824661), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174438216), StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515072890), none);
            frms[89] = new AccessForm(code++, StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16781178), StringTable.StringTable.GetString2(1916253098 ^ 1916089754), StringTable.StringTable.GetString2(-1006833710 ^ -1006643158), none);
            frms[90] = new AccessForm(code++, StringTable.StringTable.GetString2(121189729 ^ 121353013), StringTable.StringTable.GetString2(1716354657 ^ 1716516917), StringTable.StringTable.GetString2(~1449846254 ^ -1449774903), none);
            frms[91] = new AccessForm(code++, StringTable.StringTable.GetString2(~388814184 ^ -388912107), StringTable.StringTable.GetString2(-426321768 ^ -426484198), StringTable.StringTable.GetString2(1051817594 << 4 ^ -350990650), none);
            frms[92] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606413384), StringTable.StringTable.GetString2(-699391404 ^ -699226896), StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635575739), none);
            frms[93] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(53269270 ^ 53368282), StringTable.StringTable.GetString2(-(1438627681) ^ -1438462381), StringTable.StringTable.GetString2(-(2029386765) ^ -2029442629), none));
            frms[94] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605665442), StringTable.StringTable.GetString2(973781915 ^ 973296601), StringTable.StringTable.GetString2(1614549262 ^ 1614756362), none);
            frms[95] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684584468), StringTable.StringTable.GetString2(989523572 >> 3 ^ 123591484), StringTable.StringTable.GetString2(-715086434 ^ -714519044), none);
            frms[96] = new AccessForm(code++, StringTable.StringTable.GetString2(102677060 >> 1 ^ 51239472), StringTable.StringTable.GetString2(523185688 ^ 523086090), StringTable.StringTable.GetString2(1984767224 ^ 1984824748), none);
            frms[97] = new AccessForm(code++, StringTable.StringTable.GetString2(890639164 >> 2 ^ 222757887), StringTable.StringTable.GetString2(740378338 ^ 740540882), StringTable.StringTable.GetString2(~1745065628 ^ -1744877341), none);
            frms[98] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363930791), StringTable.StringTable.GetString2(-1105059125 ^ -1105156709), StringTable.StringTable.GetString2(-2104748461 ^ -2104543233), none);
            frms[99] = new AccessForm(code++, StringTable.StringTable.GetString2(121189729 ^ 121352725), StringTable.StringTable.GetString2(~797863334 ^ -797764307), StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606306570), none);
            // Code 101, one of the wrapped entries within the long run of none values.
            frms[100] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236097846), StringTable.StringTable.GetString2(-942488866 + -1906898420 ^ 1445677950), StringTable.StringTable.GetString2(1984767224 ^ 1984220290), none));
            frms[101] = new AccessForm(code++, StringTable.StringTable.GetString2(1844724841 ^ 1844888531), StringTable.StringTable.GetString2(650809123 >> 3 ^ 81516126), StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635576493), none);
            frms[102] = new AccessForm(code++, StringTable.StringTable.GetString2(1139403553 ^ 1139502329), StringTable.StringTable.GetString2(-715086434 ^ -714988986), StringTable.StringTable.GetString2(-1263446301 ^ -1263373805), none);
            frms[103] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162886058), StringTable.StringTable.GetString2(~1967697360 ^ -1967794735), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580789657), none);
            frms[104] = new AccessForm(code++, StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275611751), StringTable.StringTable.GetString2(523185688 ^ 523085318), StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1162975522), none);
            frms[105] = new AccessForm(code++, StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613429022), StringTable.StringTable.GetString2(~1449846254 ^ -1449684397), StringTable.StringTable.GetString2(1145022130 ^ 1144816544), none);
            frms[106] = new AccessForm(code++, StringTable.StringTable.GetString2(~1967697360 ^ -1967793593), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174438720), StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174330980), none);
            frms[107] = new AccessForm(code++, StringTable.StringTable.GetString2(1984767224 ^ 1984220250), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240256866), StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846026065), none);
            frms[108] = new AccessForm(code++, StringTable.StringTable.GetString2(1716354657 ^ 1715771019), StringTable.StringTable.GetString2(1663592410 ^ 1663143728), StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -642410814), none);
            frms[109] = new AccessForm(code++, StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336982384), StringTable.StringTable.GetString2(1483675461 ^ 1483579341), StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1234983084), none);
            frms[110] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684584022), StringTable.StringTable.GetString2(~388814184 ^ -388914649), StringTable.StringTable.GetString2(1916253098 ^ 1916048804), none);
            frms[111] = new AccessForm(code++, StringTable.StringTable.GetString2(~2135269751 ^ -2135370158), StringTable.StringTable.GetString2(~830851839 ^ -830947878), StringTable.StringTable.GetString2(-566376396 ^ -566301572), none);
            // Code 113. The first key uses a left shift by 6, which can drop high bits without
            // error.
            frms[112] = new AccessForm(code++, StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572226238), StringTable.StringTable.GetString2(~388814184 ^ -388914283), StringTable.StringTable.GetString2(~1745065628 ^ -1744876035), none);
            frms[113] = new AccessForm(code++, StringTable.StringTable.GetString2(1139403553 ^ 1139499529), StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838840268), StringTable.StringTable.GetString2(-357058059 ^ -357261943), none);
            frms[114] = new AccessForm(code++, StringTable.StringTable.GetString2(594645269 >> 2 ^ 148827415), StringTable.StringTable.GetString2(1080837847 ^ 1081003909), StringTable.StringTable.GetString2(594645269 >> 2 ^ 148850201), none);
            frms[115] = new AccessForm(code++, StringTable.StringTable.GetString2(844479089 ^ 844575501), StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275611909), StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61458969), none);
            frms[116] = new AccessForm(code++, StringTable.StringTable.GetString2(1614549262 ^ 1614715024), StringTable.StringTable.GetString2(1984767224 ^ 1984933222), StringTable.StringTable.GetString2(~2135269751 ^ -2135328688), none);
            frms[117] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-(2029386765) ^ -2029483443), StringTable.StringTable.GetString2(1496851848 ^ 1497017398), StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838225886), none));
            frms[118] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818121471), StringTable.StringTable.GetString2(-157420375 ^ -157319861), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240256676), none);
            frms[119] = new AccessForm(code++, StringTable.StringTable.GetString2(53269270 ^ 53369118), StringTable.StringTable.GetString2(-1900315197 ^ -1900415029), StringTable.StringTable.GetString2(~388814184 ^ -389018451), none);
            frms[120] = new AccessForm(code++, StringTable.StringTable.GetString2(890639164 >> 2 ^ 222760673), StringTable.StringTable.GetString2(1051817594 << 4 ^ -350884466), StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684609140), none);
            frms[121] = new AccessForm(code++, StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16778006), StringTable.StringTable.GetString2(~830851839 ^ -830947492), StringTable.StringTable.GetString2(844478017 << 6 ^ -1787900582), none);
            frms[122] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(1145022130 ^ 1144859696), StringTable.StringTable.GetString2(-(2029386765) ^ -2029483663), StringTable.StringTable.GetString2(-(101133407) ^ -100928317), none));
            frms[123] = new AccessForm(code++, StringTable.StringTable.GetString2(740378338 ^ 740543556), StringTable.StringTable.GetString2(1076887155 ^ 1076720853), StringTable.StringTable.GetString2(1051817594 << 4 ^ -350992544), none);
            frms[124] = new AccessForm(code++, StringTable.StringTable.GetString2(~2135269751 ^ -2135370658), StringTable.StringTable.GetString2(~1449846254 ^ -1449684793), StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1444947300), none);
            // Code 126. Subtracting a negative constant inside unchecked adds it.
            frms[125] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236101042), StringTable.StringTable.GetString2(341681863 ^ 341781975), StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485073035), none));
            frms[126] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757025165), StringTable.StringTable.GetString2(783123034 ^ 783223142), StringTable.StringTable.GetString2(-702945589 ^ -703590599), none);
            frms[127] = new AccessForm(code++, StringTable.StringTable.GetString2(1573173967 ^ 1573269929), StringTable.StringTable.GetString2(1751747483 ^ 1751843069), StringTable.StringTable.GetString2(1757446115 ^ 1758041589), none);
            frms[128] = new AccessForm(code++, StringTable.StringTable.GetString2(890639164 >> 2 ^ 222760797), StringTable.StringTable.GetString2(872718484 ^ 872819462), StringTable.StringTable.GetString2(1663592410 ^ 1663143398), none);
            frms[129] = new AccessForm(code++, StringTable.StringTable.GetString2(-715086434 ^ -714985892), StringTable.StringTable.GetString2(-1749757769 ^ -1749656715), StringTable.StringTable.GetString2(690454965 << 6 ^ 1240041258), none);
            frms[130] = new AccessForm(code++, StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174439080), StringTable.StringTable.GetString2(1757446115 ^ 1757606931), StringTable.StringTable.GetString2(121189729 ^ 120643577), none);
            frms[131] = new AccessForm(code++, StringTable.StringTable.GetString2(1893170179 ^ 1893068827), StringTable.StringTable.GetString2(-357058059 ^ -357222931), StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580184581), none);
            frms[132] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1086204557), StringTable.StringTable.GetString2(-(-1577060571) ^ 1577223317), StringTable.StringTable.GetString2(1506261924 + 1588046727 ^ -1201238567), none));
            frms[133] = new AccessForm(code++, StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613430056), StringTable.StringTable.GetString2(1473887095 ^ 1473984271), StringTable.StringTable.GetString2(~2135269751 ^ -2135706216), none);
            frms[134] = new AccessForm(code++, StringTable.StringTable.GetString2(1139403553 ^ 1139500933), StringTable.StringTable.GetString2(-699391404 ^ -699224336), StringTable.StringTable.GetString2(~-642583602 ^ 642049793), none);
            frms[135] = new AccessForm(code++, StringTable.StringTable.GetString2(1076887155 ^ 1076237611), StringTable.StringTable.GetString2(844479089 ^ 844910889), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612815064), none);
            frms[136] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469419961), StringTable.StringTable.GetString2(508958356 << 6 ^ -1786304040), StringTable.StringTable.GetString2(-1283141262 ^ -1282590026), none);
            frms[137] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577223201), StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16778672), StringTable.StringTable.GetString2(1485183426 ^ 1485828656), none);
            // frms[138] and frms[139] (codes 139 and 140) return to fCode after the long run of
            // none entries.
            frms[138] = new AccessForm(code++, StringTable.StringTable.GetString2(-1263446301 ^ -1263281155), StringTable.StringTable.GetString2(121189729 ^ 121354367), StringTable.StringTable.GetString2(~388814184 ^ -388315467), fCode);
            frms[139] = new AccessForm(code++, StringTable.StringTable.GetString2(1314539880 ^ 1314440274), StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818122279), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612815716), fCode);
            // frms[140] gets code 141 with none, between two fCode entries.
            frms[140] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-(1438627681) ^ -1438464575), StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156306140), StringTable.StringTable.GetString2(973781915 ^ 973297615), none));
            // frms[141] gets code 142 and is the last entry that uses fCode.
            frms[141] = new AccessForm(code++, StringTable.StringTable.GetString2(1080837847 ^ 1081002925), StringTable.StringTable.GetString2(1483675461 ^ 1483577919), StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603436728), fCode);
            // From frms[142] (code 143) to the end, every entry uses none.
            frms[142] = new AccessForm(code++, StringTable.StringTable.GetString2(973781915 ^ 973616647), StringTable.StringTable.GetString2(443561907 ^ 443726383), StringTable.StringTable.GetString2(1485183426 ^ 1485829448), none);
            // The first argument is an empty string literal, not a lookup. frms[146] and frms[147]
            // do the same. The code number still advances, to 144 here.
            frms[143] = new AccessForm(code++, "", StringTable.StringTable.GetString2(~2135269751 ^ -2135370936), StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044078445), none);
            frms[144] = new AccessForm(code++, StringTable.StringTable.GetString2(1080837847 ^ 1081002767), StringTable.StringTable.GetString2(740378338 ^ 740543290), StringTable.StringTable.GetString2(~830851839 ^ -831268420), none);
            frms[145] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(-942488866 + -1906898420 ^ 1445529404), StringTable.StringTable.GetString2(1243953438 ^ 1244000968), StringTable.StringTable.GetString2(-(2029386765) ^ -2029336569), none));
            // Empty first argument again, with code 147.
            frms[146] = new AccessForm(code++, "", StringTable.StringTable.GetString2(1942778350 ^ 1942945764), StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603436600), none);
            // Empty first argument, with code 148.
            frms[147] = new AccessForm(code++, "", StringTable.StringTable.GetString2(206248768 ^ 206148952), StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086067223), none);
            // Code 149. The second key uses an arithmetic right shift of a negative constant,
            // which keeps the value negative.
            frms[148] = new AccessForm(code++, StringTable.StringTable.GetString2(172830038 ^ 172991346), StringTable.StringTable.GetString2(-130134246 >> 4 ^ -8295723), StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468821573), none);
            frms[149] = unchecked(new AccessForm(code++, StringTable.StringTable.GetString2(~2135269751 ^ -2135371596), StringTable.StringTable.GetString2(-(1601474887) ^ -1601576827), StringTable.StringTable.GetString2(-(-1163050068) ^ 1163612436), none));
            frms[150] = new AccessForm(code++, StringTable.StringTable.GetString2(1257761383 ^ 1257595953), StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684582576), StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61014477), none);
            // Last entry, with code 152. code is left at 153 and is not used again.
            frms[151] = new AccessForm(code++, StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811664157), StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1046017526), StringTable.StringTable.GetString2(102677060 >> 1 ^ 50770096), none);

            // The array is published only after all 152 slots are filled, so readers of
            // UserAccess.AccessForms never see a partly built array from this call. Each call
            // replaces the reference with a new array instead of changing entries in place.
            UserAccess.AccessForms = frms;
            // Returns the value assigned to ProductCode earlier in this method.
            return ProductCode;
        }

        /// <summary>
        /// Appends settings pages to tabControl1 after any pages it already holds. Each page is
        /// built the same way: a fixed 925×478 size, a name and caption from StringTable, and a
        /// user control docked to fill the page. Init is called on the control, then the control is
        /// added to its page and the page is added to tabControl1. With UseLocalCopy false, five
        /// pages are added with TabIndex 8 to 12; with it true, only the network page (TabIndex 10)
        /// is added. Nothing checks for existing pages, so a second call adds a second set.
        /// </summary>
        public static void AddSettingsTabs(TabControl tabControl1)
        {
            // UseLocalCopy is read here and again before the last two pages, so the two
            // conditional groups are decided by separate reads.
            if (!DatabaseHelper.UseLocalCopy)
            {
                // First page of the group that is skipped when the local copy is in use.
                TabPage pt001 = new TabPage();
                // Control name read from the string table. It is separate from the caption on the
                // tab.
                pt001.Name = StringTable.StringTable.GetString2(~-642583602 ^ 642048497);
                // TabControl resizes its pages to its display area, and Dock = Fill makes the
                // child follow. This size mainly matters before that layout happens.
                pt001.Size = new System.Drawing.Size(925, 478);
                // TabIndex sets keyboard focus order, not the position of the tab. Pages appear in
                // the order of the Controls.Add calls.
                pt001.TabIndex = 8;
                // Caption on the tab, read from the string table.
                pt001.Text = StringTable.StringTable.GetString2(121189729 ^ 120641717);
                // Lets the page draw its background with the current visual style.
                pt001.UseVisualStyleBackColor = true;
                ValdaLor.SettingsUC.PatternSettings s008 = new ValdaLor.SettingsUC.PatternSettings();
                // Fill docking makes the settings control occupy the whole page.
                s008.Dock = DockStyle.Fill;
                // Init runs before the control is placed on the page and before the page joins
                // tabControl1, so the control has no parent while Init runs.
                s008.Init();
                // The control is attached to the page first, and the page is then added to the tab
                // control.
                pt001.Controls.Add(s008);
                // Adding to tabControl1.Controls appends a tab. With UseLocalCopy false, this is
                // the first page this method adds.
                tabControl1.Controls.Add(pt001);

                // Second page of the first conditional group, with TabIndex 9.
                TabPage tp003 = new TabPage();
                tp003.Name = StringTable.StringTable.GetString2(7287340 ^ 6741954);
                tp003.Size = new System.Drawing.Size(925, 478);
                tp003.TabIndex = 9;
                // Caption key for the second page.
                tp003.Text = StringTable.StringTable.GetString2(1358075176 ^ 1358658346);
                tp003.UseVisualStyleBackColor = true;
                // Built, docked and initialised in the same order as the first page.
                ValdaLor.SettingsUC.FactorSettings u003 = new ValdaLor.SettingsUC.FactorSettings();
                u003.Dock = DockStyle.Fill;
                // As before, Init runs before the control is parented.
                u003.Init();
                tp003.Controls.Add(u003);
                // Appended after the first page, so it shows as the next tab.
                tabControl1.Controls.Add(tp003);
            }

            // Built outside both conditions, so every call adds at least this page.
            TabPage tp005 = new TabPage();
            tp005.Name = StringTable.StringTable.GetString2(-1749757769 ^ -1749205331);
            tp005.Size = new System.Drawing.Size(925, 478);
            // TabIndex 10 is kept even when the pages with 8 and 9 are skipped. The value is not
            // renumbered.
            tp005.TabIndex = 10;
            tp005.Text = StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818474285);
            tp005.UseVisualStyleBackColor = true;
            // Network settings control, created fresh on each call.
            ValdaLor.SettingsUC.NetworkSettings n005 = new ValdaLor.SettingsUC.NetworkSettings();
            n005.Dock = DockStyle.Fill;
            // Initialised before it is parented, like the other settings controls.
            n005.Init();
            tp005.Controls.Add(n005);
            // When UseLocalCopy is true, this is the only page the method adds.
            tabControl1.Controls.Add(tp005);

            // Second read of the same flag. It guards the last two pages.
            if (!DatabaseHelper.UseLocalCopy)
            {
                // Page with TabIndex 11, added only without the local copy.
                TabPage tp006 = new TabPage();
                tp006.Name = StringTable.StringTable.GetString2(783123034 ^ 782527590);
                tp006.Size = new System.Drawing.Size(925, 478);
                tp006.TabIndex = 11;
                // Caption key for this page.
                tp006.Text = StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577707145);
                tp006.UseVisualStyleBackColor = true;
                // Created under the odd name MovadianSettings as it stands, then docked and
                // initialised like the others.
                ValdaLor.SettingsUC.MovadianSettings m007 = new ValdaLor.SettingsUC.MovadianSettings();
                m007.Dock = DockStyle.Fill;
                // Init runs before the control is placed on the page.
                m007.Init();
                tp006.Controls.Add(m007);
                // Appended after the network page.
                tabControl1.Controls.Add(tp006);

                // Last page, with TabIndex 12, also guarded by the second flag check.
                TabPage tp007 = new TabPage();
                tp007.Name = StringTable.StringTable.GetString2(~1967697360 ^ -1967211443);
                tp007.Size = new System.Drawing.Size(925, 478);
                tp007.TabIndex = 12;
                // Caption key for the last page.
                tp007.Text = StringTable.StringTable.GetString2(-1747812338 ^ -1747227018);
                tp007.UseVisualStyleBackColor = true;
                // Price and barcode settings control, created and configured like the others.
                ValdaLor.SettingsUC.PriceBarcodeSettings p006 = new ValdaLor.SettingsUC.PriceBarcodeSettings();
                p006.Dock = DockStyle.Fill;
                // Initialised before it is parented, matching the order used for every page.
                p006.Init();
                tp007.Controls.Add(p006);
                // Final Add. After it, the order of tabs in tabControl1 follows the order of the
                // Add calls in this method.
                tabControl1.Controls.Add(tp007);
            }
        }

        /// <summary>
        /// IsDemoMode, IsDebugMode and IsUpdateAvailable start false through field initializers.
        /// Nothing in this class changes them, and LoadSettings leaves them untouched.
        /// </summary>
        public static bool IsDemoMode = false;
        public static bool IsDebugMode = false;
        public static bool IsUpdateAvailable = false;

        /// <summary>
        /// Array of 93 names indexed by position, with empty strings at positions that have no name
        /// (indexes 0 to 3 are empty, for example). Position is the only key, so inserting or
        /// removing an entry shifts every later name. The initializer runs once at type
        /// initialization. If a GetString2 call throws there, the runtime reports a
        /// TypeInitializationException, and the class then stays unusable for the rest of the
        /// process.
        /// </summary>
        public static string[] PageNames = unchecked(new string[] {
            "", "", "", "",
            StringTable.StringTable.GetString2(1984767224 ^ 1984820088),
            StringTable.StringTable.GetString2(~-642583602 ^ 642048673),
            StringTable.StringTable.GetString2(-130134246 >> 4 ^ -7730597),
            "", "",
            StringTable.StringTable.GetString2(594645269 >> 2 ^ 148659245),
            "",
            StringTable.StringTable.GetString2(121189729 ^ 120642467),
            StringTable.StringTable.GetString2(-1843518062 ^ -1843934388),
            StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275276419),
            StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1085622733),
            StringTable.StringTable.GetString2(-295551850 ^ -295566134),
            StringTable.StringTable.GetString2(1614549262 ^ 1614151212),
            StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485073423),
            StringTable.StringTable.GetString2(172830038 ^ 172278278),
            StringTable.StringTable.GetString2(1473887095 ^ 1473270805),
            StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111160012),
            StringTable.StringTable.GetString2(1844724841 ^ 1845341101),
            StringTable.StringTable.GetString2(120645507 >> 3 ^ 15020372),
            "", "", "", "",
            StringTable.StringTable.GetString2(1716354657 ^ 1715778593),
            StringTable.StringTable.GetString2(1208235251 ^ 1208419591),
            StringTable.StringTable.GetString2(508958356 << 6 ^ -1785965302),
            StringTable.StringTable.GetString2(1751747483 ^ 1751153587),
            StringTable.StringTable.GetString2(-832621652 ^ -832632228),
            StringTable.StringTable.GetString2(-625316183 ^ -625762583),
            StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17529148),
            "", "", "", "", "", "", "", "", "", "",
            StringTable.StringTable.GetString2(783123034 ^ 782529256),
            StringTable.StringTable.GetString2(1844724841 ^ 1845343395),
            "",
            StringTable.StringTable.GetString2(1080837847 ^ 1081039063),
            StringTable.StringTable.GetString2(1984767224 ^ 1984825386),
            StringTable.StringTable.GetString2(341681863 ^ 341740525),
            StringTable.StringTable.GetString2(973781915 ^ 973706913),
            StringTable.StringTable.GetString2(~-642583602 ^ 642055379),
            StringTable.StringTable.GetString2(-(-228108386) ^ 227629198),
            StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1684607490),
            StringTable.StringTable.GetString2(-1773616239 - 2088887090 ^ 432393379),
            StringTable.StringTable.GetString2(1573173967 ^ 1573172999),
            StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571707169),
            StringTable.StringTable.GetString2(1087424773 + -1729382709 ^ -641775648),
            StringTable.StringTable.GetString2(1051817594 << 4 ^ -350986302),
            StringTable.StringTable.GetString2(1916253098 ^ 1916046290),
            StringTable.StringTable.GetString2(206248768 ^ 206054146),
            StringTable.StringTable.GetString2(206248768 ^ 206054164),
            StringTable.StringTable.GetString2(~1362406075 ^ -1362975668),
            StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240262884),
            StringTable.StringTable.GetString2(1893170179 ^ 1893633341),
            "", "", "",
            StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485075043),
            StringTable.StringTable.GetString2(1751747483 ^ 1751153175),
            StringTable.StringTable.GetString2(-1482147772 - 641397732 ^ -2124106312),
            StringTable.StringTable.GetString2(-715086434 ^ -715088588),
            StringTable.StringTable.GetString2(-500968699 ^ -500962361),
            "", "", "", "", "", "", "",
            StringTable.StringTable.GetString2(650809123 >> 3 ^ 80782314),
            StringTable.StringTable.GetString2(-399707475 << 1 ^ -800057476),
            StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -846024677),
            StringTable.StringTable.GetString2(-484252410 ^ -483715144),
            "",
            StringTable.StringTable.GetString2(1473887095 ^ 1473268103),
            StringTable.StringTable.GetString2(1916253098 ^ 1916682380),
            StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -175030834),
            "",
            StringTable.StringTable.GetString2(1080837847 ^ 1080407361),
            "", "",
            StringTable.StringTable.GetString2(-1843518062 ^ -1843931574)
        });

        /// <summary>
        /// Message sections, each built from a numeric id and two looked-up strings. The ids are
        /// neither in array order nor contiguous: index 0 holds id 3, and ids such as 50 and 59 do
        /// not appear. So an id does not equal its array index, and a lookup by id has to search
        /// the 26 entries. Like PageNames, the array is built once at type initialization.
        /// </summary>
        public static SMSSection[] SmsSections = unchecked(new SMSSection[]
        {
            new SMSSection(3, StringTable.StringTable.GetString2(1485183426 ^ 1485827530), StringTable.StringTable.GetString2(1757446115 ^ 1758038997)),
            new SMSSection(1, StringTable.StringTable.GetString2(783123034 ^ 783279442), StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355246644)),
            new SMSSection(2, StringTable.StringTable.GetString2(1614549262 ^ 1614706198), StringTable.StringTable.GetString2(-(2029386765) ^ -2029783135)),
            new SMSSection(44, StringTable.StringTable.GetString2(~830851839 ^ -830975360), StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61020373)),
            new SMSSection(43, StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1179594373), StringTable.StringTable.GetString2(-942488866 + -1906898420 ^ 1444952208)),
            new SMSSection(46, StringTable.StringTable.GetString2(1171175830 - -1366863289 ^ -1757085685), StringTable.StringTable.GetString2(-484252410 ^ -483716780)),
            new SMSSection(45, StringTable.StringTable.GetString2(-(-228108386) ^ 228249398), StringTable.StringTable.GetString2(989523572 >> 3 ^ 123120028)),
            new SMSSection(37, StringTable.StringTable.GetString2(-144061167 ^ -143938701), StringTable.StringTable.GetString2(1757446115 ^ 1758038911)),
            new SMSSection(38, StringTable.StringTable.GetString2(1844724841 ^ 1844736205), StringTable.StringTable.GetString2(53269270 ^ 52766674)),
            new SMSSection(39, StringTable.StringTable.GetString2(-1239388477 ^ -1239283681), StringTable.StringTable.GetString2(1506261924 + 1588046727 ^ -1201237065)),
            new SMSSection(40, StringTable.StringTable.GetString2(690454965 << 6 ^ 1240071734), StringTable.StringTable.GetString2(~797863334 ^ -797415739)),
            new SMSSection(47, StringTable.StringTable.GetString2(-255096722 + -1468754158 ^ -1723696848), StringTable.StringTable.GetString2(844478017 << 6 ^ -1788582692)),
            new SMSSection(48, StringTable.StringTable.GetString2(-533574636 - 1722370307 ^ 2039180085), StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493125125)),
            new SMSSection(49, StringTable.StringTable.GetString2(1984767224 ^ 1984908484), StringTable.StringTable.GetString2(1133865176 ^ 1134337066)),
            new SMSSection(51, StringTable.StringTable.GetString2(1942778350 ^ 1942886842), StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240261938)),
            new SMSSection(52, StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236093152), StringTable.StringTable.GetString2(1916253098 ^ 1916684120)),
            new SMSSection(41, StringTable.StringTable.GetString2(~1449846254 ^ -1449689671), StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485076001)),
            new SMSSection(42, StringTable.StringTable.GetString2(1490324054 + -1726259448 ^ -236089698), StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -572080745)),
            new SMSSection(22, StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336957646), StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437591622)),
            new SMSSection(23, StringTable.StringTable.GetString2(844479089 ^ 844910515), StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1684261692)),
            new SMSSection(57, StringTable.StringTable.GetString2(594645269 >> 2 ^ 148214347), StringTable.StringTable.GetString2(1716354657 ^ 1715767377)),
            new SMSSection(58, StringTable.StringTable.GetString2(-157420375 ^ -158072079), StringTable.StringTable.GetString2(172830038 ^ 172284774)),
            new SMSSection(60, StringTable.StringTable.GetString2(1314539880 ^ 1314402032), StringTable.StringTable.GetString2(1198918779 - 2044381714 ^ -846023109)),
            new SMSSection(25, StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17530840), StringTable.StringTable.GetString2(-58935414 ^ -59424468)),
            new SMSSection(26, StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1155575638), StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1085624359)),
            new SMSSection(24, StringTable.StringTable.GetString2(-357058059 ^ -357183263), StringTable.StringTable.GetString2(-(2029386765) ^ -2029783833))
        });

        /// <summary>
        /// Barcode patterns, each built from a number, three looked-up strings and a final integer.
        /// The first entry has number 12 and final value 1001; the others are numbered 0 to 11
        /// without 7 and end in 1. The entries numbered 0 and 5 pass the same key for their fourth
        /// argument, so that string is identical in both. The array is built once when the type
        /// initializes.
        /// </summary>
        public static Pattern[] BarcodePatterns = unchecked(new Pattern[]
        {
            new Pattern(12, StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1684611302), StringTable.StringTable.GetString2(~830851839 ^ -830839122), StringTable.StringTable.GetString2(973781915 ^ 973294815), 1001),
            new Pattern(0, StringTable.StringTable.GetString2(~2135269751 ^ -2135410454), StringTable.StringTable.GetString2(1942778350 ^ 1942324898), StringTable.StringTable.GetString2(1984767224 ^ 1984222106), 1),
            new Pattern(1, StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275786973), StringTable.StringTable.GetString2(341681863 ^ 341070253), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572682462), 1),
            new Pattern(2, StringTable.StringTable.GetString2(1985665206 ^ 1985527402), StringTable.StringTable.GetString2(890639164 >> 2 ^ 223114063), StringTable.StringTable.GetString2(1916253098 ^ 1916683464), 1),
            new Pattern(3, StringTable.StringTable.GetString2(-484252410 ^ -484408394), StringTable.StringTable.GetString2(-151842137 - 1027628168 ^ -1178910329), StringTable.StringTable.GetString2(1844724841 ^ 1845342987), 1),
            new Pattern(4, StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572251036), StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437591160), StringTable.StringTable.GetString2(-702945589 ^ -703589975), 1),
            new Pattern(5, StringTable.StringTable.GetString2(867080685 ^ 866972113), StringTable.StringTable.GetString2(~-642583602 ^ 642055159), StringTable.StringTable.GetString2(1984767224 ^ 1984222106), 1),
            new Pattern(6, StringTable.StringTable.GetString2(-381207570 - -1736924280 ^ 1355247546), StringTable.StringTable.GetString2(1243953438 ^ 1244450534), StringTable.StringTable.GetString2(1133865176 ^ 1134337978), 1),
            new Pattern(8, StringTable.StringTable.GetString2(1243953438 ^ 1244090698), StringTable.StringTable.GetString2(718239629 ^ 717655939), StringTable.StringTable.GetString2(2104703635 ^ 2105200113), 1),
            new Pattern(9, StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174414122), StringTable.StringTable.GetString2(1080837847 ^ 1080409841), StringTable.StringTable.GetString2(~1362406075 ^ -1362976218), 1),
            new Pattern(10, StringTable.StringTable.GetString2(740378338 ^ 740867804), StringTable.StringTable.GetString2(1893170179 ^ 1893631073), StringTable.StringTable.GetString2(-699391404 ^ -698755786), 1),
            new Pattern(11, StringTable.StringTable.GetString2(1208235251 ^ 1208866753), StringTable.StringTable.GetString2(-1246454453 - 1363828325 ^ 1684260510), StringTable.StringTable.GetString2(-144061167 ^ -144688525), 1)
        });
    }
}
