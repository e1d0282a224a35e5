/*
 * Static helpers over the main OleDb connection inherited from DatabaseHelper. They build display
 * text for invoice lines from display flags, refuse a period operation when matching daily entries
 * exist, and run schema upgrade statements chosen by the selected software edition. They also
 * query balances and pending tax, purge and recalculate records before a date, and send an invoice
 * SMS. All SQL text, column names, separators and messages come from StringTable.GetString2 by
 * numeric key, so each query's meaning lives in that table and not in this code.
 * HasSufficientBalance, GetOpeningBalance and SendInvoiceSms call OpenConnection and close
 * MainConnection themselves, whereas PurgeRecordsBefore, RecalculateTotals and GetPendingTax run
 * commands on MainConnection without opening it, so the connection must already be open when they
 * are called. HasSufficientBalance leaves its last totals in the static DebitTotal and CreditTotal
 * fields, which every caller shares.
 */
using Core.Shared;
using ValdaLor.Code;
using Launcher2;
using PersianDateUtils;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;

namespace Billing.Sales
{
    /// <summary>
    /// Adds no instance state; every method and field below is static and works through
    /// MainConnection and the static helpers ExecuteMainNonQuery and HasDailyEntry of the base
    /// class.
    /// </summary>
    internal class InvoiceService : DatabaseHelper
    {
        /// <summary>
        /// Buffers one row for RecalculateTotals, which fills RecordId and Amount from its reader
        /// and later passes them as the two parameters of each update.
        /// </summary>
        private struct LedgerRow
        {
            public int Code;

            public int Level;

            public int Sequence;

            public double Rate;

            public int RecordId;

            public double Amount;

            public int Position;

            public double Quantity;

            public int Index;

            public double Ratio;
        }

        /// <summary>
        /// Static, so it is shared by all callers; HasSufficientBalance zeroes it and then sets it
        /// from the first row of its query, and it keeps that value until the next call.
        /// </summary>
        public static double DebitTotal;

        /// <summary>
        /// Set together with DebitTotal by HasSufficientBalance; a reader of the pair sees the
        /// totals from whichever account was checked last.
        /// </summary>
        public static double CreditTotal;

        /// <summary>
        /// Returns text with the sub code and then the group code appended, each preceded by its
        /// own separator from the string table. A code is added only when its display flag equals
        /// exactly 2 and the code is not the empty string. With both flags 2, text "A", subCode "5"
        /// and groupCode "" the result is "A", the first separator and "5". A null code passes the
        /// != "" test, and string concatenation treats null as empty, so only the separator is
        /// added.
        /// </summary>
        public static string AppendFactorCodes(string text, string subCode, string groupCode)
        {
            string result = text;
            // Flag values other than 2 turn the sub code off; this check comes before the group
            // check, so the sub code always appears first in the result.
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectSub == 2 && subCode != "")
            {
                result = result + StringTable.StringTable.GetString2(1473887095 ^ 1473779109) + subCode;
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorSelectGroup == 2 && groupCode != "")
            {
                result = result + StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571546089) + groupCode;
            }
            return result;
        }

        /// <summary>
        /// Builds the key in a fixed order: group, sub group, the name, serial, then table number.
        /// Group and sub group are each followed by a separator and so come before the name; serial
        /// is wrapped between two strings after the name. Each part needs its display flag equal to
        /// 2 and a non-empty value. With every flag other than 2, the result is just name.
        /// </summary>
        public static string BuildFactorKey(string name, string subGroup, string group, string serial, string tableNo)
        {
            string key = "";
            // The key starts empty, so with this part off the sub group or the name becomes the
            // first text in the key.
            if (ValdaLor.Code.Utils.DisplayData.FactorGroup == 2 && group != "")
            {
                key = key + group + StringTable.StringTable.GetString2(~1745065628 ^ -1744975951);
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorSubGroup == 2 && subGroup != "")
            {
                key = key + subGroup + StringTable.StringTable.GetString2(844478017 << 6 ^ -1788068206);
            }
            // The name is added unconditionally, so it is the one part present in every key.
            key += name;
            // The serial is enclosed between an opening and a closing string, and both are added
            // only when the serial itself is added.
            if (ValdaLor.Code.Utils.DisplayData.FactorSerial == 2 && serial != "")
            {
                key = key + StringTable.StringTable.GetString2(-1900315197 ^ -1900328787) + serial + StringTable.StringTable.GetString2(508958356 << 6 ^ -1786408284);
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorTableNo == 2 && tableNo != "")
            {
                // Every occurrence of one table string in tableNo is replaced with another before
                // the number is appended after its own separator; tableNo itself is left
                // unchanged.
                key = unchecked(key + StringTable.StringTable.GetString2(-1513597700 + 357454206 ^ -1156179024) + tableNo.Replace(StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838713328), StringTable.StringTable.GetString2(-1239388477 ^ -1239362807)));
            }
            return key;
        }

        /// <summary>
        /// Returns false at the first check whose HasDailyEntry call for periodId returns true,
        /// after showing that check's message with an OK button and an information icon. Checks run
        /// in the order written, so only the first match shows a message. The groups are not
        /// exclusive: AccountingPlus and AS run the first group and then the second. An edition
        /// named in none of the groups, or one with no match, gets true.
        /// </summary>
        public static bool ValidateSoftwareRules(int periodId)
        {
            // The first group covers Accounting, AccountingPlus, Factor, Taxpayer and AS, with
            // four table and column checks against the period.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Factor || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // Each check passes two table strings and periodId to HasDailyEntry; a true result
                // blocks the operation and ends the method here.
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1757446115 ^ 1757532479), StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845534413), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-295551850 ^ -295464348), StringTable.StringTable.GetString2(718239629 ^ 718237855), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1133865176 ^ 1133823922), StringTable.StringTable.GetString2(~797863334 ^ -797902077), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(973781915 ^ 973804569), StringTable.StringTable.GetString2(-832621652 ^ -832621378), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1473887095 ^ 1473776481), StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123616966), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(~1449846254 ^ -1449874909), StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275774315), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235144158), StringTable.StringTable.GetString2(-357058059 ^ -357117777), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1496851848 ^ 1496946012), StringTable.StringTable.GetString2(1483675461 ^ 1483673687), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The second group covers AccountingPlus, Inventory and AS; for AccountingPlus and AS
            // it runs only after every check in the first group has passed.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723756490), StringTable.StringTable.GetString2(1916253098 ^ 1916197616), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571541093), StringTable.StringTable.GetString2(-1105059125 ^ -1105058343), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432500761), StringTable.StringTable.GetString2(1663592410 ^ 1663635072), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485583091), StringTable.StringTable.GetString2(-58935414 ^ -58937192), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-500968699 ^ -501070909), StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811425841), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1473887095 ^ 1473775965), StringTable.StringTable.GetString2(872718484 ^ 872720262), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-357058059 ^ -357160791), StringTable.StringTable.GetString2(-357058059 ^ -357117777), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15183442), StringTable.StringTable.GetString2(120645507 >> 3 ^ 15080418), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1751747483 ^ 1751660673), StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101074181), periodId))
                {
                    // The unchecked block affects only the constant arithmetic in the keys; the
                    // call and the return behave the same as in the other checks.
                    unchecked
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-(-469257057) ^ 469366873), StringTable.StringTable.GetString2(571327481 + -1657432764 ^ -1086104017), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    }
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(-1263446301 ^ -1263475391), StringTable.StringTable.GetString2(1080837847 ^ 1080897421), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1483675461 ^ 1483646085), StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613264462), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1893170179 ^ 1893075171), StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811425841), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845482427), StringTable.StringTable.GetString2(1984767224 ^ 1984766954), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350825674), StringTable.StringTable.GetString2(~1478348767 ^ -1478272646), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1942778350 ^ 1942865346), StringTable.StringTable.GetString2(1751747483 ^ 1751747721), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337149114), StringTable.StringTable.GetString2(1051817594 << 4 ^ -350875910), periodId))
                {
                    unchecked
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-533574636 - 1722370307 ^ 2039003045), StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571519017), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    }
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635671203), StringTable.StringTable.GetString2(172830038 ^ 172770316), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1080837847 ^ 1080947299), StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044707547), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Order has a single check of its own and is not part of either earlier group.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1573173967 ^ 1573195741), StringTable.StringTable.GetString2(-1707147642 ^ -1707108388), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845482171), StringTable.StringTable.GetString2(1080837847 ^ 1080836549), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Bourse gets two checks of its own, and Coin gets four below; neither edition is in
            // any other group.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(102677060 >> 1 ^ 51311614), StringTable.StringTable.GetString2(867080685 ^ 867168439), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756966185), StringTable.StringTable.GetString2(121189729 ^ 121188979), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(~830851839 ^ -830760342), StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572185318), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1006833710 ^ -1006806490), StringTable.StringTable.GetString2(1716354657 ^ 1716353395), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(650809123 >> 3 ^ 81279662), StringTable.StringTable.GetString2(-625316183 ^ -625276941), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(~1967697360 ^ -1967724617), StringTable.StringTable.GetString2(1893170179 ^ 1893169937), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355805606), StringTable.StringTable.GetString2(121189729 ^ 121134139), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-1707147642 ^ -1707127950), StringTable.StringTable.GetString2(120645507 >> 3 ^ 15080418), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (unchecked(DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838783406), StringTable.StringTable.GetString2(-(-469257057) ^ 469368113), periodId)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(1358075176 ^ 1358111552), StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514871118), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (DatabaseHelper.HasDailyEntry(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156067910), StringTable.StringTable.GetString2(~1478348767 ^ -1478261136), periodId))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174491526), StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156144792), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Reached when no check for the selected edition matched, including editions with no
            // checks at all.
            return true;
        }

        /// <summary>
        /// Runs upgrade statements through ExecuteMainNonQuery in a fixed order. Four statements
        /// always run first. Then either four statements for every edition except Bourse and Coin,
        /// or one statement for those two, and finally two more for the accounting editions.
        /// Whatever ExecuteMainNonQuery does with a failing statement decides whether later
        /// statements still run.
        /// </summary>
        public static void RunDatabaseUpgrades()
        {
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1478348767 ^ -1478260964));
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(2104703635 ^ 2104659445));
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239538396));
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1449846254 ^ -1449873959));
            // This branch is exclusive: an edition gets either these four statements or the single
            // one in the else branch, never both.
            if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Bourse && SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(690454965 << 6 ^ 1239536960));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1449846254 ^ -1449876931));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1065793432 ^ 1065816060));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086135895));
            }
            else
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-58935414 ^ -58912934));
            }
            // Taxpayer, Accounting, AccountingPlus and AS are not Bourse or Coin, so they also ran
            // the four statements above before these two.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1145022130 ^ 1144921908));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-699391404 ^ -699294726));
            }
        }

        /// <summary>
        /// Chooses one of three exclusive paths by edition: Bourse or Coin, Order, or every other
        /// edition. The first two return early, so only the last path can reach the extra inventory
        /// statements at the end.
        /// </summary>
        public static void RunTableUpgrades()
        {
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Bourse || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
            {
                // Bourse keeps this statement; Coin overwrites it with its own variant before
                // anything runs, so exactly one of the two executes.
                string sql = StringTable.StringTable.GetString2(1208235251 ^ 1208323373);
                if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Coin)
                {
                    sql = StringTable.StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179448225);
                }
                DatabaseHelper.ExecuteMainNonQuery(sql);
                // These two statements run for both Bourse and Coin after the edition-specific
                // one.
                sql = StringTable.StringTable.GetString2(1320919480 ^ 1320819484);
                DatabaseHelper.ExecuteMainNonQuery(sql);
                sql = StringTable.StringTable.GetString2(1985665206 ^ 1985700774);
                DatabaseHelper.ExecuteMainNonQuery(sql);
                return;
            }
            // Order runs four statements and returns; its second statement uses the same string
            // key as the fourth statement of the general path below.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Order)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355752418));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1614549262 ^ 1614654160));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355752490));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1243953438 ^ 1243907534));
                return;
            }
            // General path for every edition other than Bourse, Coin and Order.
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1617412706 ^ -1617329988));
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(594645269 >> 2 ^ 148756753));
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-295551850 ^ -295468756));
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1614549262 ^ 1614654160));
            // Inventory, AccountingPlus and AS add three statements after the four common ones.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432496155));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1243953438 ^ 1243907998));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~2135269751 ^ -2135171014));
            }
        }

        /// <summary>
        /// Runs one statement for every edition, then two more only for Inventory, AccountingPlus
        /// and AS.
        /// </summary>
        public static void RunInventoryUpgrades()
        {
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845480807));
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Inventory || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(718239629 ^ 718194867));
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1496851848 ^ 1496947224));
            }
        }

        /// <summary>
        /// Sums the debit and credit figures for accountId, optionally narrowed by filterId, and
        /// returns true when DebitTotal minus CreditTotal is strictly less than amount. For
        /// example, debit 500, credit 200 and amount 400 give 300 &lt; 400, so true, while amount
        /// 300 gives false. With no row both totals stay zero, so any positive amount returns true
        /// and zero or a negative amount returns false.
        /// </summary>
        public static bool HasSufficientBalance(int accountId, int filterId, double amount)
        {
            string filter = "";
            string secondFilter = "";
            string thirdFilter = "";
            // A filterId of 0 leaves all three fragments empty, so they add nothing to the query;
            // otherwise each is a table string followed by the id, for example that string plus
            // "12" for filterId 12.
            if (filterId != 0)
            {
                filter = StringTable.StringTable.GetString2(-58935414 ^ -58886264) + filterId.ToString();
                secondFilter = StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601524079) + filterId.ToString();
                thirdFilter = StringTable.StringTable.GetString2(523185688 ^ 523169352) + filterId.ToString();
            }
            ValdaLor.Code.Utils.OpenConnection();
            // The query is assembled by concatenation: filter is inserted seven times,
            // secondFilter and thirdFilter once each, and accountId is appended last, so the final
            // table string must end exactly where the id belongs. Both ids are ints, so only
            // digits and a possible minus sign enter the text.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(-970542865 ^ -970493801) + filter + StringTable.StringTable.GetString2(-2060120776 ^ -2060138148) + filter + StringTable.StringTable.GetString2(-625316183 ^ -625235793) + filter + StringTable.StringTable.GetString2(-1263446301 ^ -1263496823) + filter + StringTable.StringTable.GetString2(-2060120776 ^ -2060139010) + filter + StringTable.StringTable.GetString2(-1283141262 ^ -1283122340) + secondFilter + StringTable.StringTable.GetString2(341681863 ^ 341600915) + thirdFilter + StringTable.StringTable.GetString2(-1707147642 ^ -1707134742) + filter + StringTable.StringTable.GetString2(120645507 >> 3 ^ 15192884) + filter + StringTable.StringTable.GetString2(-970542865 ^ -970497575) + accountId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            // DebitTotal and CreditTotal are static. They are reset to zero first, so with no row
            // the comparison below uses zero for both.
            DebitTotal = 0.0;
            CreditTotal = 0.0;
            // Only the first row is read; the query is expected to return both totals in a single
            // row.
            if (((DbDataReader)reader).HasRows)
            {
                ((DbDataReader)reader).Read();
                // A null column converts to an empty string, which double.Parse rejects with a
                // FormatException; parsing also follows the current culture's number format.
                DebitTotal = double.Parse(((DbDataReader)reader)[StringTable.StringTable.GetString2(-1239388477 ^ -1239302933)].ToString());
                CreditTotal = double.Parse(((DbDataReader)reader)[StringTable.StringTable.GetString2(1257761383 ^ 1257650259)].ToString());
            }
            ((DbDataReader)reader).Close();
            ((DbConnection)DatabaseHelper.MainConnection).Close();
            // The comparison uses the static totals just set, so concurrent callers can overwrite
            // each other's values before this line runs.
            if (DebitTotal - CreditTotal < amount)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the value of one column from the first row of a query ending with accountId, or
        /// 0.0 when there is no row or the checked column's text is empty, as it is for a null
        /// value.
        /// </summary>
        public static double GetOpeningBalance(int accountId)
        {
            ValdaLor.Code.Utils.OpenConnection();
            double balance = 0.0;
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(120645507 >> 3 ^ 15191734) + accountId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (((DbDataReader)reader).HasRows)
            {
                ((DbDataReader)reader).Read();
                // Testing for empty text first keeps double.Parse from seeing an empty string for
                // a null column.
                if (((DbDataReader)reader)[StringTable.StringTable.GetString2(1409158987 ^ 1409276089)].ToString() != "")
                {
                    balance = double.Parse(((DbDataReader)reader)[StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641882078)].ToString());
                }
            }
            ((DbDataReader)reader).Close();
            ((DbConnection)DatabaseHelper.MainConnection).Close();
            return balance;
        }

        /// <summary>
        /// Deletes or adjusts records dated before date by running statements on MainConnection,
        /// which must already be open. The first two parameterized statements are each followed by
        /// an unparameterized one, and all four run for every edition. Every edition except Bourse
        /// and Coin repeats that pattern twice more. Taxpayer and the accounting editions then run
        /// two more parameterized statements with no follow-up. No transaction is set here, so if
        /// one statement throws, the ones before it have already taken effect.
        /// </summary>
        public static void PurgeRecordsBefore(DateTime date)
        {
            // OleDb binds parameters by position, not by name, so the single date parameter fills
            // this statement's one placeholder whatever name the string table gives it.
            OleDbCommand firstCommand = new OleDbCommand(StringTable.StringTable.GetString2(-625316183 ^ -625232223), DatabaseHelper.MainConnection);
            firstCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1337173102), date);
            ((DbCommand)firstCommand).ExecuteNonQuery();
            ((DbCommand)new OleDbCommand(StringTable.StringTable.GetString2(~1967697360 ^ -1967748529), DatabaseHelper.MainConnection)).ExecuteNonQuery();
            OleDbCommand secondCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641882472), DatabaseHelper.MainConnection);
            secondCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(1483675461 ^ 1483636943), date);
            ((DbCommand)secondCommand).ExecuteNonQuery();
            ((DbCommand)new OleDbCommand(StringTable.StringTable.GetString2(1916253098 ^ 1916168718), DatabaseHelper.MainConnection)).ExecuteNonQuery();
            // Bourse and Coin stop after the first two pairs; every other edition continues with
            // two more pairs.
            if (SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Bourse && SoftwareSetup.SelectedSoftware != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                OleDbCommand thirdCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-255096722 + -1468754158) ^ -1723742956), DatabaseHelper.MainConnection);
                thirdCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2038994075), date);
                ((DbCommand)thirdCommand).ExecuteNonQuery();
                ((DbCommand)new OleDbCommand(StringTable.StringTable.GetString2(1751747483 ^ 1751667051), DatabaseHelper.MainConnection)).ExecuteNonQuery();
                OleDbCommand fourthCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1707147642 ^ -1707137690), DatabaseHelper.MainConnection);
                fourthCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(-1747812338 ^ -1747773564), date);
                ((DbCommand)fourthCommand).ExecuteNonQuery();
                ((DbCommand)new OleDbCommand(StringTable.StringTable.GetString2(-1006833710 ^ -1006816362), DatabaseHelper.MainConnection)).ExecuteNonQuery();
            }
            // These editions are not Bourse or Coin, so they have already run all four pairs above
            // before these two statements.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Taxpayer || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                OleDbCommand fifthCommand = new OleDbCommand(StringTable.StringTable.GetString2(-1283141262 ^ -1283126210), DatabaseHelper.MainConnection);
                fifthCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641865638), date);
                ((DbCommand)fifthCommand).ExecuteNonQuery();
                OleDbCommand sixthCommand = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577178493), DatabaseHelper.MainConnection);
                sixthCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(172830038 ^ 172800732), date);
                ((DbCommand)sixthCommand).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads every row the select returns for date into a list, then updates each row by its
        /// RecordId with its Amount. The reader is closed before the updates start, so the
        /// connection is no longer busy with an open reader when the update commands run on it.
        /// With no matching rows, no update runs. MainConnection must already be open.
        /// </summary>
        public static void RecalculateTotals(DateTime date)
        {
            List<LedgerRow> rows = new List<LedgerRow>();
            OleDbCommand selectCommand = new OleDbCommand(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123634654), DatabaseHelper.MainConnection);
            // The date is the select's only parameter and is bound by position.
            selectCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(~1362406075 ^ -1362443570), date);
            OleDbDataReader reader = selectCommand.ExecuteReader();
            while (((DbDataReader)reader).Read())
            {
                LedgerRow row;
                row = default(LedgerRow);
                // int.Parse and double.Parse work on the column text, so a null in either column
                // becomes an empty string and throws a FormatException before any update runs.
                row.RecordId = int.Parse(((DbDataReader)reader)[StringTable.StringTable.GetString2(206248768 ^ 206236868)].ToString());
                row.Amount = double.Parse(((DbDataReader)reader)[StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845498905)].ToString());
                rows.Add(row);
            }
            ((DbDataReader)reader).Close();
            // For example, a buffered row with RecordId 7 and Amount 120.5 runs one update with
            // 120.5 as its first parameter and 7 as its second.
            foreach (LedgerRow item in rows)
            {
                OleDbCommand updateCommand = new OleDbCommand(StringTable.StringTable.GetString2(-715086434 ^ -715042250), DatabaseHelper.MainConnection);
                // Amount is added before RecordId because OleDb fills placeholders in the order
                // parameters are added; swapping these two lines would write the id into the
                // amount slot.
                updateCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811462971), item.Amount);
                updateCommand.Parameters.AddWithValue(StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156096502), item.RecordId);
                ((DbCommand)updateCommand).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds the query from a base string, an extra segment used only for the AS edition, and
        /// a closing string, binds personId as its single positional parameter, and returns the
        /// first row's value, or 0.0 when there is no row or the column's text is empty. It neither
        /// opens nor closes MainConnection, so the caller must have it open with no other reader
        /// active; SendInvoiceSms closes its own reader first for this reason.
        /// </summary>
        public static double GetPendingTax(int personId)
        {
            double tax = 0.0;
            string sql = StringTable.StringTable.GetString2(1473887095 ^ 1473790975);
            // The AS segment is inserted between the base and the tail, so the tail always closes
            // the statement for every edition.
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AS)
            {
                sql += StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606379716);
            }
            sql += StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613398012);
            OleDbCommand command = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            command.Parameters.AddWithValue(StringTable.StringTable.GetString2(-157420375 ^ -157287931), personId);
            OleDbDataReader reader = command.ExecuteReader();
            if (((DbDataReader)reader).HasRows)
            {
                ((DbDataReader)reader).Read();
                if (((DbDataReader)reader)[StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838874150)].ToString() != "")
                {
                    tax = double.Parse(((DbDataReader)reader)[StringTable.StringTable.GetString2(-1890048978 << 1 ^ 514999966)].ToString());
                }
            }
            ((DbDataReader)reader).Close();
            return tax;
        }

        /// <summary>
        /// Sends the invoice SMS using the SMS section whose ID is 38. It returns early when that
        /// section is missing or AutoSend is off. Otherwise it reads the invoice row, replaces
        /// placeholders in the section text with the row's values, and passes the result to
        /// SMS.SendSMS. If the query returns no row, mobile stays empty, the text keeps its
        /// placeholders, and SendSMS is still called with them.
        /// </summary>
        public static void SendInvoiceSms(int invoiceId)
        {
            // Array.Find returns null when no section has ID 38, which the next check handles; a
            // null SmsSections array makes Array.Find throw an ArgumentNullException.
            SMSSection section = Array.Find<SMSSection>(SoftwareSetup.SmsSections, s => s.ID == 38);
            if (section == null || !section.AutoSend)
            {
                return;
            }
            string message = section.Text;
            string mobile = "";
            ValdaLor.Code.Utils.OpenConnection();
            // The query ends with invoiceId, and only the first row is used.
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(960977845 ^ 960845155) + invoiceId.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            if (((DbDataReader)reader).Read())
            {
                mobile = ((DbDataReader)reader)[StringTable.StringTable.GetString2(~2135269751 ^ -2135404752)].ToString();
                // Each Replace works on the output of the one before it, so a value that itself
                // contains a later placeholder string would be replaced again by that later call.
                message = message.Replace(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039157445), ((DbDataReader)reader)[StringTable.StringTable.GetString2(-500968699 ^ -501103901)].ToString());
                message = message.Replace(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469392017), ((DbDataReader)reader)[StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336943130)].ToString());
                message = message.Replace(StringTable.StringTable.GetString2(1844724841 ^ 1844860543), ((DbDataReader)reader)[StringTable.StringTable.GetString2(1080837847 ^ 1080972513)].ToString());
                // The column is cast straight to DateTime and converted to a Persian calendar
                // date, so a null value throws an InvalidCastException.
                message = message.Replace(StringTable.StringTable.GetString2(1716354657 ^ 1716481079), PersianDateHelper.LocalizeDate((DateTime)((DbDataReader)reader)[StringTable.StringTable.GetString2(-699391404 ^ -699256772)]));
                // The amount text is parsed as a double and formatted by ToNumberString; a null
                // value arrives as an empty string and fails to parse.
                message = message.Replace(StringTable.StringTable.GetString2(-699391404 ^ -699256792), ValdaLor.Code.Utils.ToNumberString(double.Parse(((DbDataReader)reader)[StringTable.StringTable.GetString2(1257761383 ^ 1257634027)].ToString()), true));
                message = message.Replace(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123409726), ((DbDataReader)reader)[StringTable.StringTable.GetString2(989523572 >> 3 ^ 123555596)].ToString());
                message = unchecked(message.Replace(StringTable.StringTable.GetString2(-(-469257057) ^ 469391803), ((DbDataReader)reader)[StringTable.StringTable.GetString2(-1970451356 - 279807643 ^ 2044581689)].ToString()));
                // This placeholder takes today's date, not a date from the invoice row.
                message = message.Replace(StringTable.StringTable.GetString2(~1362406075 ^ -1362540992), PersianDateHelper.LocalizeDate(DateTime.Today));
                // Only Accounting and AccountingPlus add the debt figure; other editions leave
                // that placeholder in the text unchanged.
                if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus)
                {
                    // personId is read before the reader closes, because no column can be read
                    // after Close; closing it frees the connection for the command GetPendingTax
                    // runs.
                    int personId = int.Parse(reader[StringTable.StringTable.GetString2(844479089 ^ 844605779)].ToString());
                    reader.Close();
                    double debt = GetPendingTax(personId);
                    // Only a negative result counts as debt and is shown as a positive number, so
                    // -2500 becomes 2500, while 300 or 0 both become 0.
                    if (debt < 0.0)
                    {
                        debt *= -1.0;
                    }
                    else
                    {
                        debt = 0.0;
                    }
                    message = message.Replace(StringTable.StringTable.GetString2(2104703635 ^ 2104568229), ValdaLor.Code.Utils.ToNumberString(debt, true));
                }
            }
            ((DbDataReader)reader).Close();
            ((DbConnection)DatabaseHelper.MainConnection).Close();
            string result = "";
            // The out result from SendSMS is not examined here, so the outcome of sending does not
            // reach the caller.
            ValdaLor.Code.SMS.SendSMS(mobile, message, out result);
        }

        /// <summary>
        /// Adds nothing beyond the base constructor; instances carry no state of their own, since
        /// every method and field in the class is static.
        /// </summary>
        public InvoiceService()
        {
        }
    }
}
