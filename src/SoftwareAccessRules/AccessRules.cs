/*
 * Decides whether a given integer id passes four separate checks (module, feature, entry and
 * export) and registers a list of modules, with most steps switched on or off by
 * AppContext.AppInfo.SoftwareType. Each Validate method runs an ordered chain of tests: a fixed id
 * test first, then RecordExists or RecordExistsWhere calls whose string arguments are fetched from
 * LocalizedText.StringLookup by integer key, plus one counting query in three of the methods. The
 * first test that hits shows an OK-only information box and returns false, so later tests never
 * run and the user sees exactly one message; true comes back only when every applicable test finds
 * nothing. The three private counting helpers open a connection, run one ExecuteScalar with the id
 * spliced into the command text twice, close the connection and report whether the count is
 * positive. LoadModulePermissions uses the same software-type gates to choose which looked-up
 * names go to RegisterModule.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using Data2;
using ValdaLor.Controls;
using ValdaLor.Classes;

namespace SoftwareAccessRules
{
    /// <summary>
    /// Every member is static, so the class is never instantiated for its own state. RecordExists,
    /// RecordExistsWhere, ExecuteScalar, Connection and RegisterModule are used unqualified and are
    /// not declared here, so they are reached as inherited members through DataAccessBase; this
    /// class only decides which of them to call, in what order and for which software type.
    /// </summary>
    class AccessRules : DataAccessBase
    {
        /// <summary>
        /// Returns true only when id clears every test that applies to the current software type.
        /// Tests run top to bottom and stop at the first hit, so an id found by several lookups
        /// reports only the earliest. Worked count: for Bourse a clear id goes through the id-1
        /// test, the unconditional lookup, five shared Bourse/Coin lookups, the Bourse-only lookup
        /// and the late unconditional lookup, which is eight database checks. For AS, which sits in
        /// nearly every gate, the same clear id goes through thirty-four.
        /// </summary>
        public static bool ValidateModuleAccess(int id)
        {
            // The id 1 is refused for every software type before any lookup runs, so no database
            // work happens for it.
            if (id == 1)
            {
                // Each refusal uses the same shape: two strings looked up by key, an OK button and
                // the information icon. The call returns false straight after, so only one box
                // ever appears per validation.
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1168672607 ^ -1934609805 ^ -921072146), LocalizedText.StringLookup.GetString(1876923645 ^ 1876925513), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                // Returning here skips every lookup below, including the two that apply to all
                // software types.
                return false;
            }
            // This lookup has no software-type gate, so every install runs it. It comes right
            // after the id 1 test and before any gated group, so when it hits, its message wins
            // over all the others.
            if (RecordExists(LocalizedText.StringLookup.GetString(1602891680 << 5 ^ -247114964), LocalizedText.StringLookup.GetString(-1141733659 ^ -1141653547), id))
            {
                // Same refusal pattern as above. The key expressions for the two message strings
                // differ from those of the id 1 refusal, so the user can tell the two cases apart.
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1057417339 >> 1 ^ 528633089), LocalizedText.StringLookup.GetString(-589058538 ^ -589060446), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The gates are independent if statements, not an else-if chain. A type named in
            // several gates, as Accounting, AccountingPlus and AS are in most of them, runs every
            // matching group in turn, and SoftwareType is read again for each comparison.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // Reached only by Accounting, AccountingPlus and AS. The key expression for its
                // second argument reappears in the first Inventory-group lookup and in the AS-only
                // lookup further down, so those three calls share their second string.
                if (RecordExists(LocalizedText.StringLookup.GetString(1249415627 ^ 1249486931), LocalizedText.StringLookup.GetString(-1669746625 ^ 12024811 ^ -1664093468), id))
                {
                    // A hit here ends the method before the broader groups below can run for the
                    // same id.
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-1147856447 - -2108564592) ^ 960628631), LocalizedText.StringLookup.GetString(939841640 << 3 ^ -1071199244), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Of the software types named in this file, Finance, Loan, Check, Bourse and Coin are
            // left out of this gate. Inventory, Factor, Asset, Taxpayer and Order reach their
            // first gated lookup here.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Inventory
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Factor
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Asset
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Taxpayer
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Order
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // This is the only lookup in its group. Its message comes from a key different
                // from every other refusal in this method, so a hit is reported on its own.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(1742200245 + 1227577942) ^ -1325268467), LocalizedText.StringLookup.GetString(-1515529782 << 2 ^ -1767219688), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(233824389 ^ 233757341), LocalizedText.StringLookup.GetString(-1164416536 ^ -1164418724), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Finance, Loan and Check join the accounting types in this gate. Its two lookups run
            // in order, and the second runs only when the first finds nothing.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Finance
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Check
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression behind this message's first string differs from the
                // Accounting-only group's only in its final operand, so the two refusals show
                // different text.
                if (RecordExists(LocalizedText.StringLookup.GetString(-2126001844 ^ 263591949 ^ -1896813769), LocalizedText.StringLookup.GetString(unchecked(-(674020073)) ^ -674071513), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-1147856447 - -2108564592) ^ 960627891), LocalizedText.StringLookup.GetString(unchecked(-1455844909 - 1987362625) ^ 851761702), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Runs only when the previous lookup missed. The key expression for its second
                // message string is reused by the last lookup of the Asset/AS group.
                if (RecordExists(LocalizedText.StringLookup.GetString(-564115846 ^ -564036454), LocalizedText.StringLookup.GetString(-1512991726 ^ 214895985 ^ -1457545133), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1732700254 ^ -1732760234), LocalizedText.StringLookup.GetString(unchecked(2083913688 + 2144970584) ^ -66080892), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Same membership as the Accounting-only gate plus Finance. Loan and Check from the
            // previous gate are not included, so they skip this lookup.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Finance
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression for its second argument is repeated exactly in the first
                // Factor-group lookup below, so both calls pass the same second string and differ
                // only in the first.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1140881955 ^ 793703155 ^ -1800385472), LocalizedText.StringLookup.GetString(-1132000226 ^ -1132055250), id))
                {
                    // Same refusal pattern. A Finance install that passes here goes on to the
                    // Finance-including group further down.
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1287673509 ^ -1287744805), LocalizedText.StringLookup.GetString(1192354219 ^ 1192356127), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This group has five tests and is the only one in this method to mix RecordExists
            // with RecordExistsWhere. Factor, Asset and Taxpayer reach it alongside the accounting
            // types and AS, and Inventory and Order do not.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Factor
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Asset
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Taxpayer
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // Its second argument shares a key expression with the Finance-including lookup
                // above, while its first argument differs.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-(-832423700)) ^ 832371938), LocalizedText.StringLookup.GetString(-1132000226 ^ -1132055250), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(75172059 ^ -1863521472 ^ -1802051685), LocalizedText.StringLookup.GetString(-531301003 ^ 86088984 ^ -445290279), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // RecordExistsWhere receives a fourth looked-up string besides the two strings and
                // the id. Whatever that extra argument selects is decided inside the inherited
                // method, not here.
                if (RecordExistsWhere(LocalizedText.StringLookup.GetString(308790840 ^ 308738644), LocalizedText.StringLookup.GetString(1057417339 >> 1 ^ 528633101), id, LocalizedText.StringLookup.GetString(-609832799 ^ -609776423)))
                {
                    // Same refusal pattern. The group stops here and the remaining three tests are
                    // skipped.
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(95787389 ^ 95725009), LocalizedText.StringLookup.GetString(-531914157 ^ -531911961), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // A second RecordExistsWhere with its own four arguments. It runs only when the
                // one before it found nothing.
                if (RecordExistsWhere(LocalizedText.StringLookup.GetString(-640488638 ^ -640428242), LocalizedText.StringLookup.GetString(1101172045 ^ 1101247613), id, LocalizedText.StringLookup.GetString(unchecked(193219039 - 1001984218) ^ -808844259)))
                {
                    // The key expression for this message's second string also serves the id
                    // refusal that IsReferencedForEntry triggers in ValidateEntryAccess.
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(801270586 ^ 1613446095 ^ 1340632511), LocalizedText.StringLookup.GetString(947461343 << 4 ^ -2020489916), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // This plain RecordExists and the next one finish the group. The key expression
                // for its second message string is reused by one Feature refusal.
                if (RecordExists(LocalizedText.StringLookup.GetString(-2044503529 ^ -2044565591), LocalizedText.StringLookup.GetString(~-56882473 ^ 56806424), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(-874826766)) ^ 874901952), LocalizedText.StringLookup.GetString(unchecked(-(-212046641)) ^ 212048773), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last test in the Factor/Asset/Taxpayer group. A miss lets those three types
                // continue to the gates that name them further down, where only Asset reappears.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1325807807 << 6 ^ 1047588364), LocalizedText.StringLookup.GetString(1772407839 ^ 1772483887), id))
                {
                    // Its second message string shares a key expression with the lone lookup of
                    // the eight-type group above.
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(-1464430061)) ^ 1464357813), LocalizedText.StringLookup.GetString(-1164416536 ^ -1164418724), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This group has six consecutive lookups. Loan is included but Check is not, so a
            // Check install skips all six.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Finance
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // First of the six. The key expression for its first argument comes from the same
                // base as the Asset/AS group's first lookup in ValidateEntryAccess, with a
                // different final operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(1353047314 - -415920581) ^ 1769041921), LocalizedText.StringLookup.GetString(1249415627 ^ 1249487099), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-289176467 ^ -1932873985 ^ 1644696690), LocalizedText.StringLookup.GetString(unchecked(-1015189596 + 1494935644) ^ 479744180), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Runs only after the previous lookup missed. The pattern of one lookup, one
                // message and an early return holds for every test in this group.
                if (RecordExists(LocalizedText.StringLookup.GetString(-531301003 ^ 86088984 ^ -445358289), LocalizedText.StringLookup.GetString(1694585498 ^ 1694526378), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1565816438 ^ -1565870370), LocalizedText.StringLookup.GetString(-1626020106 ^ -1626018238), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Each test in the group has its own message key expression, so a refusal names
                // the particular check that hit.
                if (RecordExists(LocalizedText.StringLookup.GetString(~-1108872848 ^ 1108947257), LocalizedText.StringLookup.GetString(810514220 << 6 ^ 333247024), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~-1397128674 ^ 1397178923), LocalizedText.StringLookup.GetString(801270586 ^ 1613446095 ^ 1340692545), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its second message string is also used by a refusal in
                // the Inventory group of ValidateFeatureAccess.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(1638731892 + 1089523658) ^ -1566793716), LocalizedText.StringLookup.GetString(unchecked(2083913688 + 2144970584) ^ -66150912), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(970614153 ^ 970663371), LocalizedText.StringLookup.GetString(1694585498 ^ 1694587438), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its second argument comes from the same base as the first
                // RecordExistsWhere in the Factor group, with a different final operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(2138530348 ^ 2138448520), LocalizedText.StringLookup.GetString(308790840 ^ 308739848), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1966066883 ^ 1965984883), LocalizedText.StringLookup.GetString(~1681256653 ^ -1681258618), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last of the six. The key expression for its second message string is reused by
                // the first Inventory-group refusal below, so both refusals share that string.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(1218410934 + 862190495) ^ 2080519239), LocalizedText.StringLookup.GetString(~-1397128674 ^ 1397179601), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(1638731892 + 1089523658) ^ -1566793446), LocalizedText.StringLookup.GetString(unchecked(1638731892 + 1089523658) ^ -1566709622), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The only gate in this method where Check appears alongside the accounting types
            // without Finance or Loan.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Check
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression for its first argument comes from the same base as the second
                // argument of the first Finance-including lookup, with a different final operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-(674020073)) ^ -674102127), LocalizedText.StringLookup.GetString(-499487172 ^ -499427572), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1765083606 ^ -1765034058), LocalizedText.StringLookup.GetString(947201331 ^ 947203463), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The second argument's key expression is repeated exactly in the Order-only
                // lookup below.
                if (RecordExists(LocalizedText.StringLookup.GetString(810514220 << 6 ^ 333220102), LocalizedText.StringLookup.GetString(1849855339 ^ 1849930843), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-56745789 ^ 539498111 ^ -591956826), LocalizedText.StringLookup.GetString(2047131648 ^ 2047133876), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This is the largest group in the method, with eight lookups. AccountingPlus is in it
            // but plain Accounting is not, so the two accounting types diverge here for the first
            // time.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Inventory
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The first of eight. Its second message string shares a key expression with the
                // last refusal of the six-lookup group above.
                if (RecordExists(LocalizedText.StringLookup.GetString(6854829 ^ 6937129), LocalizedText.StringLookup.GetString(-440163543 ^ -440231399), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(589250138 >> 5 ^ 18463584), LocalizedText.StringLookup.GetString(unchecked(1638731892 + 1089523658) ^ -1566709622), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Its second argument uses the same key expression as the Accounting-only lookup
                // near the top and the AS-only lookup near the end.
                if (RecordExists(LocalizedText.StringLookup.GetString(95787389 ^ 95738759), LocalizedText.StringLookup.GetString(-1669746625 ^ 12024811 ^ -1664093468), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1140724667 ^ -1140805821), LocalizedText.StringLookup.GetString(1101172045 ^ 1101170169), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Order matters only for which message is shown: every earlier test in the group
                // has already missed by the time this runs.
                if (RecordExists(LocalizedText.StringLookup.GetString(~1681256653 ^ -1681175460), LocalizedText.StringLookup.GetString(-1765083606 ^ -1765028070), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(399760922 ^ 399678820), LocalizedText.StringLookup.GetString(1966066883 ^ 1966064759), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its first argument comes from the same shifted base as
                // the unconditional lookup near the top, with a different final operand, so the
                // two calls pass different strings.
                if (RecordExists(LocalizedText.StringLookup.GetString(1602891680 << 5 ^ -247154696), LocalizedText.StringLookup.GetString(unchecked(-1147856447 - -2108564592) ^ 960628481), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1732700254 ^ -1732750424), LocalizedText.StringLookup.GetString(unchecked(1742200245 + 1227577942) ^ -1325190977), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its second argument comes from the same base as the first
                // RecordExistsWhere's second argument, with a different final operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1512991726 ^ 214895985 ^ -1457529369), LocalizedText.StringLookup.GetString(1057417339 >> 1 ^ 528633101), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~790118908 ^ -790168939), LocalizedText.StringLookup.GetString(-823689131 ^ -823686943), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The seventh test in the group. A hit still returns before the last two lookups.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(770907106 + -1854180663) ^ -1083192411), LocalizedText.StringLookup.GetString(-1140881955 ^ 793703155 ^ -1800384994), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-531914157 ^ -531961997), LocalizedText.StringLookup.GetString(-2126001844 ^ 263591949 ^ -1896752651), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The second argument's key starts from a right-shifted constant. The value is
                // worked out as a 32-bit int like every other key here.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1558897615 ^ -1558947395), LocalizedText.StringLookup.GetString(-2114930637 >> 5 ^ -66142991), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(18426272 ^ 18377790), LocalizedText.StringLookup.GetString(398262903 ^ 398265027), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last Inventory-group test. Passing it sends AccountingPlus, Inventory and AS on
                // toward the later gates.
                if (RecordExists(LocalizedText.StringLookup.GetString(2020469725 ^ 2020388311), LocalizedText.StringLookup.GetString(417578044 ^ 417498380), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1484324174 ^ 1484372842), LocalizedText.StringLookup.GetString(308790840 ^ 308792972), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Order has one lookup of its own here in addition to the unconditional ones and the
            // eight-type group above.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Order)
            {
                // Shares its second-argument key expression with the second Check-group lookup, so
                // only the first string tells the two apart.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-(-1045510164)) ^ 1045462682), LocalizedText.StringLookup.GetString(1849855339 ^ 1849930843), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(193219039 - 1001984218) ^ -808812647), LocalizedText.StringLookup.GetString(unchecked(-(-874826766)) ^ 874824890), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Bourse and Coin appear in no other gate of this method. Besides the two
            // unconditional lookups, this group is all they check.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Bourse
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Coin)
            {
                // The first of five lookups that both Bourse and Coin run before the type-specific
                // ones.
                if (RecordExists(LocalizedText.StringLookup.GetString(2138530348 ^ 2138462250), LocalizedText.StringLookup.GetString(~1583273804 ^ -1583345277), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1542500831 << 6 ^ -64139816), LocalizedText.StringLookup.GetString(unchecked(1736242017 + 1722134305) ^ -836589002), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key for its first argument comes from a right-shifted negative constant. The
                // shift is arithmetic, so the sign is kept before the exclusive-or.
                if (RecordExists(LocalizedText.StringLookup.GetString(-869954355 >> 6 ^ -13521467), LocalizedText.StringLookup.GetString(-1317726749 ^ -1317786413), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-1147856447 - -2108564592) ^ 960657613), LocalizedText.StringLookup.GetString(810514220 << 6 ^ 333300660), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Third shared Bourse/Coin test. It runs only after the first two missed.
                if (RecordExists(LocalizedText.StringLookup.GetString(~1583273804 ^ -1583344417), LocalizedText.StringLookup.GetString(-1287673509 ^ -1287745429), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1966066883 ^ 1965984665), LocalizedText.StringLookup.GetString(unchecked(-(674020073)) ^ -674017885), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Its second message string uses the same key expression as the unconditional
                // refusal near the top.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-1797165381 + 1369758065) ^ -427329798), LocalizedText.StringLookup.GetString(~-1108872848 ^ 1108948927), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(1255468604)) ^ -1255517984), LocalizedText.StringLookup.GetString(-589058538 ^ -589060446), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last of the shared five. After it the group splits by type.
                if (RecordExists(LocalizedText.StringLookup.GetString(1772407839 ^ 1772483421), LocalizedText.StringLookup.GetString(-1912752530 ^ -1912828066), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(308790840 ^ 308707712), LocalizedText.StringLookup.GetString(unchecked(1218410934 + 862190495) ^ 2080603617), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The type is tested again inside the shared group, so Bourse runs one extra
                // lookup that Coin does not. Because && short-circuits, RecordExists is never
                // called for Coin.
                if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Bourse
                    && RecordExists(LocalizedText.StringLookup.GetString(947461343 << 4 ^ -2020571672), LocalizedText.StringLookup.GetString(1602891680 << 5 ^ -247149264), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(75172059 ^ -1863521472 ^ -1802064973), LocalizedText.StringLookup.GetString(-1164416536 ^ -1164418724), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The mirror of the Bourse-only test. Only Coin reaches this RecordExists, so each
                // of the two types ends the group with six lookups.
                if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Coin
                    && RecordExists(LocalizedText.StringLookup.GetString(-1287673509 ^ -1287744581), LocalizedText.StringLookup.GetString(~1597980372 ^ -1597900773), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(393231948 >> 4 ^ 24529772), LocalizedText.StringLookup.GetString(1046259682 ^ 1046261590), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan reaches this lookup in addition to the Finance-including groups. AS runs it as
            // well.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // One lookup gated to Loan and AS. The key expression for its second message
                // string is shared with the fifth Inventory-group refusal.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1512991726 ^ 214895985 ^ -1457532535), LocalizedText.StringLookup.GetString(-1455651133 ^ -1590407038 ^ 134868849), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-1797165381 + 1369758065) ^ -427359954), LocalizedText.StringLookup.GetString(-823689131 ^ -823686943), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // An AS-only test. Because the type comparison comes first in the &&, other software
            // types never call RecordExists here.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.AS
                && RecordExists(LocalizedText.StringLookup.GetString(1181932450 ^ 1181979388), LocalizedText.StringLookup.GetString(-1669746625 ^ 12024811 ^ -1664093468), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~-1397128674 ^ 1397175435), LocalizedText.StringLookup.GetString(-1626020106 ^ -1626018238), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // A second lookup with no type gate. Every install reaches it unless an earlier test
            // already refused the id, and for Bourse and Coin it is the last check.
            if (RecordExists(LocalizedText.StringLookup.GetString(-783842731 ^ -783889511), LocalizedText.StringLookup.GetString(~386087449 ^ -386007850), id))
            {
                // The key expression for its second message string is reused by a refusal in the
                // Finance-including group of ValidateFeatureAccess.
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(1353047314 - -415920581) ^ 1769015095), LocalizedText.StringLookup.GetString(unchecked(1423340779 + 287859704) ^ 1711198295), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The final group covers Asset and AS, with four lookups. Asset is checked by the
            // Factor group above and again here.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Asset
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression for its first argument comes from the same base as the
                // IsReferencedForFeature call's gate group keys, and similar bases appear
                // throughout. The final operand is what makes each key distinct.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1140881955 ^ 793703155 ^ -1800389270), LocalizedText.StringLookup.GetString(589250138 >> 5 ^ 18464962), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1721295296 << 5 ^ 753070502), LocalizedText.StringLookup.GetString(-1317726749 ^ -1317724841), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Its second argument's key comes from the same base as the Bourse/Coin group's
                // first message key, with a different final operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1140724667 ^ -1140808167), LocalizedText.StringLookup.GetString(unchecked(1736242017 + 1722134305) ^ -836527182), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1308427710 ^ 1308381132), LocalizedText.StringLookup.GetString(643594703 << 5 ^ -879808172), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The third Asset/AS test. Like the rest, it returns false on a hit without
                // touching later checks.
                if (RecordExists(LocalizedText.StringLookup.GetString(~-865987918 ^ 865904529), LocalizedText.StringLookup.GetString(~-1077013617 ^ 1076942144), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1694585498 ^ 1694505070), LocalizedText.StringLookup.GetString(-1912752530 ^ -1912750374), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last lookup in the method. Its second message string shares a key expression
                // with the second Finance-group refusal.
                if (RecordExists(LocalizedText.StringLookup.GetString(2026822150 ^ 2026869094), LocalizedText.StringLookup.GetString(unchecked(-1015189596 + 1494935644) ^ 479813936), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-438097720 - -1249361086) ^ 811314938), LocalizedText.StringLookup.GetString(unchecked(2083913688 + 2144970584) ^ -66080892), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached only when the id test and every lookup that applies to this software type
            // have found nothing.
            return true;
        }
        /// <summary>
        /// Works like ValidateModuleAccess, but with different gates and keys, one counting query
        /// through IsReferencedForFeature, and no lookup that runs for every type. Worked count: a
        /// Loan install with id 1 passes the first test, then runs six lookups in the
        /// Finance-including group and one in the Loan/AS group, seven in all.
        /// </summary>
        public static bool ValidateFeatureAccess(int id)
        {
            // Id 1 is refused for every type except Loan, so a Loan install lets id 1 through to
            // the database checks.
            if (AppContext.AppInfo.SoftwareType != Constants.Softwares.Loan && id == 1)
            {
                // Same refusal pattern as elsewhere: a single information box, then false.
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1912752530 ^ -1912799842), LocalizedText.StringLookup.GetString(75172059 ^ -1863521472 ^ -1801983185), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Same membership as the Factor group of ValidateModuleAccess: five tests, two of them
            // RecordExistsWhere, in the same plain, plain-with-extra-string, plain, plain layout
            // as there.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Factor
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Asset
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Taxpayer
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The first plain lookup of this group. Its own message appears only when this
                // lookup hits.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(1353047314 - -415920581) ^ 1769043233), LocalizedText.StringLookup.GetString(2105956219 ^ 1525918184 ^ 662002111), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(-874826766)) ^ 874872926), LocalizedText.StringLookup.GetString(1145810078 ^ 1145807914), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Passes a fourth looked-up string, as in the module validation. The key
                // expressions differ from those calls, so the arguments are not the same strings.
                if (RecordExistsWhere(LocalizedText.StringLookup.GetString(-1140881955 ^ 793703155 ^ -1800385726), LocalizedText.StringLookup.GetString(-737998650 ^ -737955862), id, LocalizedText.StringLookup.GetString(~386087449 ^ -386008674)))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1287673509 ^ -1287723549), LocalizedText.StringLookup.GetString(1101172045 ^ 1101170169), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The second RecordExistsWhere. It is reached only when the first one missed.
                if (RecordExistsWhere(LocalizedText.StringLookup.GetString(-1905896320 ^ -1905825556), LocalizedText.StringLookup.GetString(unchecked(-(1255468604)) ^ -1255426328), id, LocalizedText.StringLookup.GetString(~-700850537 ^ 700914800)))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1484324174 ^ 1484370030), LocalizedText.StringLookup.GetString(2105956219 ^ 1525918184 ^ 662042151), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key for its first argument comes from a right-shifted negative constant with
                // sign-preserving shift. The key expression for its second message string is
                // shared with a Factor-group refusal in ValidateModuleAccess.
                if (RecordExists(LocalizedText.StringLookup.GetString(-731271331 >> 3 ^ -91486123), LocalizedText.StringLookup.GetString(1181932450 ^ 1181908110), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(308790840 ^ 308710312), LocalizedText.StringLookup.GetString(-531301003 ^ 86088984 ^ -445290279), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last test of this group. For Factor, Asset and Taxpayer, the Asset/AS group at
                // the end is their only remaining gate.
                if (RecordExists(LocalizedText.StringLookup.GetString(1192354219 ^ 1192288231), LocalizedText.StringLookup.GetString(801270586 ^ 1613446095 ^ 1340733401), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(335949180)) ^ -336028530), LocalizedText.StringLookup.GetString(149482 ^ 151390), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan is in this gate, which is why id 1 matters for Loan: passing the first test
            // leads here.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Finance
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The first of six lookups that Finance and Loan share with the accounting types
                // and AS.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1905896320 ^ -1905825194), LocalizedText.StringLookup.GetString(-62203802 ^ -62226614), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(589250138 >> 5 ^ 18462582), LocalizedText.StringLookup.GetString(2026822150 ^ 2026820274), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its second message string is also used in the Factor
                // group of ValidateModuleAccess.
                if (RecordExists(LocalizedText.StringLookup.GetString(149482 ^ 227496), LocalizedText.StringLookup.GetString(1145810078 ^ 1145768882), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~1583273804 ^ -1583323567), LocalizedText.StringLookup.GetString(unchecked(-(-212046641)) ^ 212048773), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Its message's second string uses the same key expression as the first lookup's
                // in this group, so those two refusals share that string.
                if (RecordExists(LocalizedText.StringLookup.GetString(1046259682 ^ 1046321236), LocalizedText.StringLookup.GetString(unchecked(-(-1045510164)) ^ 1045536568), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-929245852 - 219128237) ^ -1148420873), LocalizedText.StringLookup.GetString(2026822150 ^ 2026820274), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The fourth of six. It runs only when the three before it missed.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1140724667 ^ -1140806537), LocalizedText.StringLookup.GetString(-2126001844 ^ 263591949 ^ -1896778131), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1765083606 ^ -1765033586), LocalizedText.StringLookup.GetString(417578044 ^ 417576072), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its first argument comes from the same three-term base as
                // the Accounting-only lookup of ValidateModuleAccess, with a different final
                // operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1669746625 ^ 12024811 ^ -1664119952), LocalizedText.StringLookup.GetString(6854829 ^ 6832001), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-289176467 ^ -1932873985 ^ 1644722832), LocalizedText.StringLookup.GetString(-2044503529 ^ -2044505437), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last of the six. A miss sends Loan on to the Loan/AS gate near the end.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-1015189596 + 1494935644) ^ 479795474), LocalizedText.StringLookup.GetString(2058708870 ^ 2058731690), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(417578044 ^ 417524828), LocalizedText.StringLookup.GetString(unchecked(1423340779 + 287859704) ^ 1711198295), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // A Check-including gate with two lookups, as in ValidateModuleAccess, but with
            // different keys.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Check
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression for its second argument is repeated in the fourth
                // Inventory-group lookup below.
                if (RecordExists(LocalizedText.StringLookup.GetString(939841640 << 3 ^ -1071152442), LocalizedText.StringLookup.GetString(unchecked(-1015189596 + 1494935644) ^ 479788844), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(1353047314 - -415920581) ^ 1769021033), LocalizedText.StringLookup.GetString(-1721295296 << 5 ^ 753123508), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Second Check-group test. A hit returns before the counting query that follows.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1164416536 ^ -1164366866), LocalizedText.StringLookup.GetString(-2044503529 ^ -2044461765), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1145810078 ^ 1145765306), LocalizedText.StringLookup.GetString(-56745789 ^ 539498111 ^ -592036344), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan and Check are left out here, so the counting query runs only for Finance, the
            // two accounting types and AS.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Finance
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The single test here is a counting query instead of a RecordExists. Any positive
                // count refuses the id.
                if (IsReferencedForFeature(id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(149482 ^ 202336), LocalizedText.StringLookup.GetString(522466959 ^ 522468923), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // An Inventory gate with four lookups, where AccountingPlus again joins without plain
            // Accounting.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Inventory
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key for its second argument comes from the same sum as the Loan/AS lookup in
                // ValidateModuleAccess, with a different final operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1765083606 ^ -1765034834), LocalizedText.StringLookup.GetString(unchecked(-1797165381 + 1369758065) ^ -427364608), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(193219039 - 1001984218) ^ -808818439), LocalizedText.StringLookup.GetString(-1353265340 ^ -1424210834 ^ 71992222), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Its first argument uses a three-term key expression. The result is worked out as
                // a 32-bit int like the two-term ones.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1627232870 ^ -1732502331 ^ 129973157), LocalizedText.StringLookup.GetString(unchecked(-(335949180)) ^ -335972952), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~-865987918 ^ 865910573), LocalizedText.StringLookup.GetString(643594703 << 5 ^ -879808172), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The third Inventory test. It runs only when the two before it missed.
                if (RecordExists(LocalizedText.StringLookup.GetString(1249415627 ^ 1249497765), LocalizedText.StringLookup.GetString(1264250819 ^ 1264208111), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-440163543 ^ -440208915), LocalizedText.StringLookup.GetString(1694585498 ^ 1694587438), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its second argument is the same as the first Check-group
                // lookup's in this method.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1512991726 ^ 214895985 ^ -1457530213), LocalizedText.StringLookup.GetString(unchecked(-1015189596 + 1494935644) ^ 479788844), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1177232151 ^ 426822014 ^ 1599781203), LocalizedText.StringLookup.GetString(unchecked(1742200245 + 1227577942) ^ -1325190977), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Order's only test in this method. Because && short-circuits, the lookup is skipped
            // for every other type.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Order && RecordExists(LocalizedText.StringLookup.GetString(1101172045 ^ 1101253571), LocalizedText.StringLookup.GetString(-1141733659 ^ -1141648043), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~1583273804 ^ -1583318153), LocalizedText.StringLookup.GetString(1177232151 ^ 426822014 ^ 1599857373), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The Bourse/Coin group here has four shared lookups and one Bourse-only lookup.
            // Unlike ValidateModuleAccess, Coin gets no extra test of its own.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Bourse
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Coin)
            {
                // The key expression for its second argument is also used by the first
                // RecordExistsWhere in this method.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1132000226 ^ -1132054552), LocalizedText.StringLookup.GetString(-737998650 ^ -737955862), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(643594703 << 5 ^ -879858240), LocalizedText.StringLookup.GetString(~-56882473 ^ 56884636), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The second shared Bourse/Coin lookup. A hit ends the method with its own
                // message.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-(-1464430061)) ^ 1464357249), LocalizedText.StringLookup.GetString(-2009671120 ^ -2009694948), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1433513205 ^ 589711769 ^ 1985392918), LocalizedText.StringLookup.GetString(unchecked(-1015189596 + 1494935644) ^ 479744180), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its first argument is used again in the Bourse/Coin group
                // of ValidateEntryAccess, though the second argument differs.
                if (RecordExists(LocalizedText.StringLookup.GetString(-609832799 ^ -609776009), LocalizedText.StringLookup.GetString(unchecked(-(-212046641)) ^ 212022301), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-2099860410 - -1149869384) ^ -949937682), LocalizedText.StringLookup.GetString(2058708870 ^ 2058710834), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The last lookup both types share. After it only Bourse has a further test.
                if (RecordExists(LocalizedText.StringLookup.GetString(1849855339 ^ 1849930281), LocalizedText.StringLookup.GetString(1192354219 ^ 1192314503), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1830993048 << 6 ^ -1219391788), LocalizedText.StringLookup.GetString(unchecked(1218410934 + 862190495) ^ 2080603617), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Bourse only. The type comparison runs before RecordExists, so Coin never reaches
                // the lookup.
                if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Bourse
                    && RecordExists(LocalizedText.StringLookup.GetString(1057417339 >> 1 ^ 528628773), LocalizedText.StringLookup.GetString(unchecked(-(-1464430061)) ^ 1464453825), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-499487172 ^ -499434740), LocalizedText.StringLookup.GetString(801270586 ^ 1613446095 ^ 1340692545), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan and AS share one more lookup. It is Loan's last test in this method.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression for its first argument comes from the same complemented base
                // as several message keys, with a different final operand.
                if (RecordExists(LocalizedText.StringLookup.GetString(~386087449 ^ -386036468), LocalizedText.StringLookup.GetString(-1132000226 ^ -1131959502), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(-663032432)) ^ 662980604), LocalizedText.StringLookup.GetString(-1534581357 >> 5 ^ -47953512), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // AS-only test, short-circuited so no other type queries the database here.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.AS
                && RecordExists(LocalizedText.StringLookup.GetString(1966066883 ^ 1965983133), LocalizedText.StringLookup.GetString(~386087449 ^ -386112822), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~790118908 ^ -790172697), LocalizedText.StringLookup.GetString(unchecked(-(-132872005)) ^ 132874225), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Asset and AS close the method with one lookup, fewer than the four in the matching
            // module group.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Asset
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key for its first argument comes from a difference of two constants wrapped
                // in unchecked, so an overflow wraps around instead of raising a compile error.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-1455844909 - 1987362625) ^ 851810382), LocalizedText.StringLookup.GetString(1849855339 ^ 1849829959), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-137020312 << 1 ^ -273994094), LocalizedText.StringLookup.GetString(-1925656507 ^ -1925654287), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached only when no applicable test refused the id. For a type whose gates all
            // missed, such as Factor with a clear id, that is after six lookups.
            return true;
        }

        /// <summary>
        /// Counts references to id with one scalar query. Worked example: for id 42 the command
        /// text is the first looked-up string, then "42", then the second looked-up string, then
        /// "42" again. The text ends with the id and has nothing appended after the second copy.
        /// </summary>
        static bool IsReferencedForFeature(int id)
        {
            // The connection is opened through ValdaLor.Code.Utils and closed through the
            // inherited Connection, so the two calls must stay paired around the query.
            ValdaLor.Code.Utils.OpenConnection();
            // Convert.ToInt32 turns a null scalar into 0, which leads to false.
            int count = System.Convert.ToInt32(ExecuteScalar(LocalizedText.StringLookup.GetString(-589058538 ^ -589104964) + id.ToString() + LocalizedText.StringLookup.GetString(947201331 ^ 947155465) + id.ToString()));
            // Closing comes before the count is examined, so the connection is released whichever
            // way the result goes.
            Connection.Close();

            // Any count of 1 or more means the id is referenced. Zero, or a negative value,
            // returns false.
            if (count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike the other three validators, this one refuses id 0 for every type and refuses id 1
        /// only for Bourse and Coin. Inventory, Factor, Asset, Taxpayer and Order appear in no gate
        /// here, so for them any nonzero id returns true without touching the database.
        /// </summary>
        public static bool ValidateEntryAccess(int id)
        {
            // Applies to every software type and runs before any lookup.
            if (id == 0)
            {
                // Same refusal pattern. It is the only refusal in this method that every type can
                // reach.
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1484324174 ^ 1484371646), LocalizedText.StringLookup.GetString(unchecked(-(-663032432)) ^ 663034564), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Finance and Loan share this six-lookup group with the two accounting types and AS.
            // Check is not in it.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Finance
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression for its second argument is repeated exactly in the fifth
                // lookup of this group.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-(-132872005)) ^ 132794771), LocalizedText.StringLookup.GetString(1168672607 ^ -1934609805 ^ -921071782), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(2047131648 ^ 2047186782), LocalizedText.StringLookup.GetString(unchecked(-(-1045510164)) ^ 1045508256), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                // Second of six. The key expression for its first message string comes from the
                // same sum as its second argument's, with different final operands.
                if (RecordExists(LocalizedText.StringLookup.GetString(-731271331 >> 3 ^ -91485527), LocalizedText.StringLookup.GetString(unchecked(-1797165381 + 1369758065) ^ -427330982), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-1797165381 + 1369758065) ^ -427352174), LocalizedText.StringLookup.GetString(-287197006 ^ -287199226), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                // The key for its first argument comes from a sum of two negative constants inside
                // unchecked, so the int addition wraps instead of failing.
                if (RecordExists(LocalizedText.StringLookup.GetString(unchecked(-1199984664 + -1685650787) ^ 1409415837), LocalizedText.StringLookup.GetString(-287197006 ^ -287276348), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(346751790 >> 2 ^ 86743253), LocalizedText.StringLookup.GetString(unchecked(1742200245 + 1227577942) ^ -1325190977), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its second argument is also used by the second lookup of
                // the Check group below.
                if (RecordExists(LocalizedText.StringLookup.GetString(-609832799 ^ -609752867), LocalizedText.StringLookup.GetString(-1534581357 >> 5 ^ -47875238), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(308790840 ^ 308715184), LocalizedText.StringLookup.GetString(308790840 ^ 308792972), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Passes the same second string as the first lookup of this group but a different
                // first string.
                if (RecordExists(LocalizedText.StringLookup.GetString(1694585498 ^ 1694503486), LocalizedText.StringLookup.GetString(1168672607 ^ -1934609805 ^ -921071782), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(-212046641)) ^ 211995607), LocalizedText.StringLookup.GetString(974836528 ^ 974838660), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last of the six. Its second message string has the same key expression as the
                // IsReferencedForFeature refusal.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1141733659 ^ -1141651465), LocalizedText.StringLookup.GetString(1772407839 ^ 1772484201), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(149482 ^ 204460), LocalizedText.StringLookup.GetString(522466959 ^ 522468923), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Check group with two lookups, the same membership as the Check gates of the other
            // validators.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Check
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // The key expression for its second argument is built from three terms and reused,
                // with a different final operand, for the next message.
                if (RecordExists(LocalizedText.StringLookup.GetString(~744729731 ^ -744681094), LocalizedText.StringLookup.GetString(1083423304 ^ 1657836031 ^ 574755265), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1565816438 ^ -1565863892), LocalizedText.StringLookup.GetString(unchecked(-1147856447 - -2108564592) ^ 960706181), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Shares its second-argument key expression with the fourth lookup of the group
                // above.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1325807807 << 6 ^ 1047564742), LocalizedText.StringLookup.GetString(-1534581357 >> 5 ^ -47875238), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1694585498 ^ 1694501012), LocalizedText.StringLookup.GetString(1083423304 ^ 1657836031 ^ 574825219), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // This gate is the widest in the method: both accounting types, Finance, Check, Loan
            // and AS all run the counting query.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Finance
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Check
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                // A positive count from IsReferencedForEntry refuses the id. This query runs after
                // every plain lookup for those types.
                if (IsReferencedForEntry(id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(-663032432)) ^ 662980614), LocalizedText.StringLookup.GetString(947461343 << 4 ^ -2020489916), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }

            // Only Bourse and Coin reach this group, and they reach no other gate in the method.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Bourse
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Coin)
            {
                // Id 1 is refused only here, so for Bourse and Coin the order of rejection is id 0
                // first, then id 1, then the lookups.
                if (id == 1)
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~1597980372 ^ -1597928741), LocalizedText.StringLookup.GetString(399760922 ^ 399759022), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }

                // The first of four lookups shared by Bourse and Coin.
                if (RecordExists(LocalizedText.StringLookup.GetString(-434164008 ^ -434236114), LocalizedText.StringLookup.GetString(233824389 ^ 233757427), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-783842731 ^ -783886149), LocalizedText.StringLookup.GetString(-1522461087 ^ -1522458923), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // The key expression for its second argument comes from a right-shifted positive
                // constant, with the result taken as an int.
                if (RecordExists(LocalizedText.StringLookup.GetString(-1287673509 ^ -1287744201), LocalizedText.StringLookup.GetString(1687661171 >> 5 ^ 52791077), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-902786759 ^ -902706571), LocalizedText.StringLookup.GetString(~-865987918 ^ 865986041), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Same first-argument key expression as a Bourse/Coin lookup in
                // ValidateFeatureAccess, but with a different second argument.
                if (RecordExists(LocalizedText.StringLookup.GetString(-609832799 ^ -609776009), LocalizedText.StringLookup.GetString(~-1077013617 ^ 1076942342), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1542500831 << 6 ^ -64148374), LocalizedText.StringLookup.GetString(unchecked(193219039 - 1001984218) ^ -808767055), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Last shared lookup. After it only Bourse has a further test.
                if (RecordExists(LocalizedText.StringLookup.GetString(2026822150 ^ 2026890564), LocalizedText.StringLookup.GetString(947461343 << 4 ^ -2020542586), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(970614153 ^ 970668421), LocalizedText.StringLookup.GetString(unchecked(1353047314 - -415920581) ^ 1768965731), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
                // Bourse only, and short-circuited so Coin never calls RecordExists here. As in
                // ValidateFeatureAccess, Coin has no extra test of its own.
                if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Bourse
                    && RecordExists(LocalizedText.StringLookup.GetString(-440163543 ^ -440210639), LocalizedText.StringLookup.GetString(1484324174 ^ 1484375864), id))
                {
                    MessageBoxFa.Show(LocalizedText.StringLookup.GetString(1264250819 ^ 1264300975), LocalizedText.StringLookup.GetString(2105956219 ^ 1525918184 ^ 662042151), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached when every applicable test passed, and straight away for types outside all
            // gates once id is nonzero.
            return true;
        }


        /// <summary>
        /// Same shape as IsReferencedForFeature, with its own key expressions for the two pieces of
        /// command text. For id 7 the text is the first string, "7", the second string, "7".
        /// </summary>
        static bool IsReferencedForEntry(int id)
        {
            // Must run before ExecuteScalar, and Connection.Close below must follow it.
            ValdaLor.Code.Utils.OpenConnection();
            // The id's decimal text is inserted at two points in the command. An int cannot carry
            // separators or quotes, so only digits and a possible minus sign are added.
            int count = System.Convert.ToInt32(ExecuteScalar(LocalizedText.StringLookup.GetString(-531301003 ^ 86088984 ^ -445367135) + id.ToString() + LocalizedText.StringLookup.GetString(~-56882473 ^ 56797300) + id.ToString()));
            // Closing happens before the count is compared, just as in the other counting helpers.
            Connection.Close();

            // A count above zero means true. The if/else gives the same result as returning count
            // > 0.
            if (count > 0)
            {
                return true;
            }
            return false;

        }
        /// <summary>
        /// Calls RegisterModule with looked-up names in a fixed order, and the software type
        /// decides how many. Worked counts: Bourse and Coin get 7 calls (two fixed, one from the
        /// AS/else pair and four fixed at the end), Accounting gets 9, Loan and Order get 8, and AS
        /// gets 10.
        /// </summary>
        public static void LoadModulePermissions()
        {
            // These first two calls run for every software type.
            RegisterModule(LocalizedText.StringLookup.GetString(unchecked(1218410934 + 862190495) ^ 2080516137));
            RegisterModule(LocalizedText.StringLookup.GetString(970614153 ^ 970668123));
            // Exactly one of the two branches runs, so every type registers a third name here, and
            // that name is the one that differs between AS and all other types.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                RegisterModule(LocalizedText.StringLookup.GetString(unchecked(1742200245 + 1227577942) ^ -1325242833));
            }
            else
            {
                RegisterModule(LocalizedText.StringLookup.GetString(unchecked(-1797165381 + 1369758065) ^ -427354462));
            }
            // Only the accounting types and AS add this name.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
               || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
               || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                RegisterModule(LocalizedText.StringLookup.GetString(~2046716266 ^ -2046769043));
            }
            // Factor, Asset, Order, the accounting types and AS add this name. Inventory, Finance,
            // Loan, Check, Taxpayer, Bourse and Coin do not.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Factor
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Asset
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Accounting
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AccountingPlus
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.Order
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                RegisterModule(LocalizedText.StringLookup.GetString(unchecked(1736242017 + 1722134305) ^ -836502108));
            }
            // Loan and AS add this name. AS is the only type that collects every conditional
            // registration.
            if (AppContext.AppInfo.SoftwareType == Constants.Softwares.Loan
                || AppContext.AppInfo.SoftwareType == Constants.Softwares.AS)
            {
                RegisterModule(LocalizedText.StringLookup.GetString(810514220 << 6 ^ 333222992));
            }
            // The last four calls are unconditional and always run after all the gated ones.
            RegisterModule(LocalizedText.StringLookup.GetString(-440163543 ^ -440206251));
            RegisterModule(LocalizedText.StringLookup.GetString(1264250819 ^ 1264300139));
            RegisterModule(LocalizedText.StringLookup.GetString(1749223954 << 6 ^ 281271132));
            // The final registration. Its key expression comes from the same complemented base as
            // several message keys elsewhere, with a different final operand.
            RegisterModule(LocalizedText.StringLookup.GetString(~-1077013617 ^ 1076923492));
        }



        /// <summary>
        /// No software-type gate appears in this method, so every type runs the same chain: the id
        /// 1 test, four lookups, one counting query and two more lookups. A clear id therefore
        /// costs six RecordExists calls and one ExecuteScalar on any install.
        /// </summary>
        public static bool ValidateExportAccess(int id)
        {
            // The id 1 is refused here before any query, as in ValidateModuleAccess, but with its
            // own message keys.
            if (id == 1)
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(unchecked(-(674020073)) ^ -674099481), LocalizedText.StringLookup.GetString(-640488638 ^ -640490506), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The first of four lookups that run before the counting query.
            if (RecordExists(LocalizedText.StringLookup.GetString(1876923645 ^ 1876882591), LocalizedText.StringLookup.GetString(-1287673509 ^ -1287730905), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(6854829 ^ 6944807), LocalizedText.StringLookup.GetString(-1925656507 ^ -1925654287), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The key expression for its second message string is a three-term one also used by
            // the first lookup of ValidateEntryAccess.
            if (RecordExists(LocalizedText.StringLookup.GetString(970614153 ^ 970655099), LocalizedText.StringLookup.GetString(-609832799 ^ -609759011), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1287673509 ^ -1287731119), LocalizedText.StringLookup.GetString(1168672607 ^ -1934609805 ^ -921125480), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The key for its second argument comes from a right-shifted negative constant.
            if (RecordExists(LocalizedText.StringLookup.GetString(-2044503529 ^ -2044576923), LocalizedText.StringLookup.GetString(-731271331 >> 3 ^ -91466345), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1765083606 ^ -1765042268), LocalizedText.StringLookup.GetString(-62203802 ^ -62205742), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Last lookup before the counting query. A hit here means IsReferencedForExport never
            // opens its connection.
            if (RecordExists(LocalizedText.StringLookup.GetString(~-865987918 ^ 865898309), LocalizedText.StringLookup.GetString(-1141733659 ^ -1141654301), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1325807807 << 6 ^ 1047573094), LocalizedText.StringLookup.GetString(1046259682 ^ 1046261590), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The counting query sits in the middle of the chain, so the two lookups after it run
            // only when the count is zero.
            if (IsReferencedForExport(id))
            {
                // The key expression for its second message string is also used by a Finance-group
                // refusal in ValidateFeatureAccess.
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(939841640 << 3 ^ -1071144480), LocalizedText.StringLookup.GetString(417578044 ^ 417576072), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The first lookup after the counting query. Its first argument's key comes from the
            // same base as a refusal message key in ValidateModuleAccess.
            if (RecordExists(LocalizedText.StringLookup.GetString(-531914157 ^ -531962791), LocalizedText.StringLookup.GetString(-2126001844 ^ 263591949 ^ -1896828611), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(-1317726749 ^ -1317767441), LocalizedText.StringLookup.GetString(308790840 ^ 308792972), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Last check of the method. Passing it lets the method return true.
            if (RecordExists(LocalizedText.StringLookup.GetString(233824389 ^ 233735145), LocalizedText.StringLookup.GetString(-287197006 ^ -287254322), id))
            {
                MessageBoxFa.Show(LocalizedText.StringLookup.GetString(~386087449 ^ -386029846), LocalizedText.StringLookup.GetString(2105956219 ^ 1525918184 ^ 662042151), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // Reached for any id other than 1 that every lookup and the count leave unreferenced.
            return true;
        }

        /// <summary>
        /// The third counting helper, with the same open, query, close, compare sequence and the id
        /// spliced in twice. For id 15 the command text is the first string, "15", the second
        /// string, "15".
        /// </summary>
        private static bool IsReferencedForExport(int id)
        {
            // Opened just before the single ExecuteScalar, which depends on this connection being
            // open.
            ValdaLor.Code.Utils.OpenConnection();
            // A null scalar converts to 0 and so yields false.
            int count = System.Convert.ToInt32(ExecuteScalar(LocalizedText.StringLookup.GetString(75172059 ^ -1863521472 ^ -1802076151) + id.ToString() + LocalizedText.StringLookup.GetString(-287197006 ^ -287253358) + id.ToString()));
            // Closed before the comparison, so nothing below needs the connection.
            Connection.Close();

            // Any positive count refuses the export through the caller.
            if (count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
