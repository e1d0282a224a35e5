/*
 * Guards delete, edit, save and print actions on a record identified by an integer id. Each public
 * validator runs an ordered series of checks and stops at the first one that fires; it then shows
 * an information message from the string table and returns false, or returns true if no check
 * fires. Which checks run depends on the shared static SoftwareSetup.SelectedSoftware, which is
 * read afresh at every condition. Most checks call the inherited HasDailyEntry or HasEntryWithNote
 * with string-table arguments and the id, and three private helpers each run one count query
 * through ExecuteMainScalar. PrepareSession stands apart: it runs a software-dependent sequence of
 * non-query statements and returns nothing.
 */
using ValdaLor.Classes;
using ValdaLor.Controls;
using Core.Shared;
using Launcher2;
using Strings = StringTable.StringTable;

namespace RecordGuard
{
    /// <summary>
    /// Derives from DatabaseHelper, which is where the unqualified members called below come from:
    /// ExecuteMainScalar, ExecuteMainNonQuery, MainConnection, HasDailyEntry and HasEntryWithNote.
    /// Every member is static, so the class keeps no instance state. What it reads is
    /// SoftwareSetup.SelectedSoftware and whatever those helpers use.
    /// </summary>
    internal class SoftwareRules : DatabaseHelper
    {
        /// <summary>
        /// Returns true only when no check fires. The first check that fires shows its message and
        /// returns false, so later checks never run and the user sees one reason at a time. Every
        /// HasDailyEntry call here passes GetString2(92292) as its second argument and the id as
        /// its third; only the first argument varies. Reordering checks changes which message
        /// appears when several would fire, not the boolean result.
        /// </summary>
        public static bool ValidateDelete(int id)
        {
            // Id 1 is refused before any lookup and for every software, so no HasDailyEntry call
            // is made for it.
            if (id == 1)
            {
                MessageBoxFa.Show(Strings.GetString2(92182), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            // Runs for every software, unlike most of the gated blocks below. Its first argument,
            // key 55072, is the same key that ValidateEdit passes as its second argument.
            if (HasDailyEntry(Strings.GetString2(55072), Strings.GetString2(92292), id))
            {
                MessageBoxFa.Show(Strings.GetString2(92304), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            // Each gated block compares SelectedSoftware against a list of enum values, and a
            // software that is not listed skips the whole block. For example, with Inventory
            // selected this block is skipped, but the next one runs.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // The message shown for this key, 92410, is also used by the first check of the
                // Asset/AS block near the end.
                if (HasDailyEntry(Strings.GetString2(92396), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(92410), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // The broadest gate in the method, with eight softwares. Key 92506 with message 92524
            // is checked again in the Bourse/Coin block below, so the same lookup also covers
            // those two softwares without listing them here.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Order ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(92506), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(92524), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // The two checks in this block share one gate, and when the first fires the second is
            // not reached. Key 92724 is checked again, alone, for Coin in the Bourse/Coin block.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Check ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Key 92618, the first argument here, is the key that ValidateSave passes as the
                // second argument to all of its lookups.
                if (HasDailyEntry(Strings.GetString2(92618), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(92630), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(92724), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(92744), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            // Covers the same four softwares as the HasReferencesForEdit gate in ValidateEdit,
            // listed in a different order. The OR chain does not depend on that order.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(92866), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(92884), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // Covers six softwares. Inventory, Finance, Loan, Check, Order, Bourse and Coin skip
            // these five checks. ValidateEdit repeats the same five lookups under an identical
            // gate, with key 55072 in place of 92292 as the second argument.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(93002), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(93012), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // HasEntryWithNote takes a fourth string-table argument. This call and the next
                // share their first three arguments and differ only in that fourth one, 93132
                // versus 93292, and each has its own message.
                if (HasEntryWithNote(Strings.GetString2(93120), Strings.GetString2(92292), id, Strings.GetString2(93132)))
                {
                    MessageBoxFa.Show(Strings.GetString2(93184), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasEntryWithNote(Strings.GetString2(93120), Strings.GetString2(92292), id, Strings.GetString2(93292)))
                {
                    MessageBoxFa.Show(Strings.GetString2(93342), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // The last two checks of this block are plain HasDailyEntry lookups again, with no
                // fourth argument.
                if (HasDailyEntry(Strings.GetString2(93458), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(93474), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93600), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(93612), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // Six lookups under one gate. ValidateEdit runs the same six keys in the same order
            // for the same five softwares. ValidateSave runs an overlapping set (93738, 93846,
            // 94200, 94310) with 92618 as the second argument.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(93738), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(93748), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93846), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(93864), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93962), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(93982), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94086), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94102), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94200), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94212), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94310), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94328), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // Check shares this block with Accounting, AccountingPlus and AS. ValidateSave tests
            // the same two keys in the opposite order (94554 before 94426), which only affects
            // which message appears when both would fire.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Check ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(94426), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94448), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94554), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94574), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // Eight lookups for AccountingPlus, Inventory and AS. Plain Accounting is not in this
            // list, so it skips them. ValidateEdit checks only the first four of these keys, under
            // the same gate.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(94680), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94694), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94798), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94810), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94914), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94930), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(95052), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95070), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(95192), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95210), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(95330), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95348), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(95456), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95474), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // Key 95582 is also one of ValidatePrint's lookups, where it runs whatever
                // software is selected.
                if (HasDailyEntry(Strings.GetString2(95582), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95608), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // An Order-only check. Order also appears in the broad eight-software gate above, so
            // an Order record can be refused either there or here; the earlier block's message
            // wins when both would fire.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order)
            {
                if (HasDailyEntry(Strings.GetString2(95714), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95728), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            // Bourse and Coin are in none of the earlier gates of this method. For them only the
            // id check, the check on key 55072, this block and the ungated check after it apply.
            // Several keys here reuse lookups from other blocks, some paired with a different
            // message.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
            {
                if (HasDailyEntry(Strings.GetString2(92506), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(92524), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // Same lookup as the first check of the six-software block above, but with message
                // 95824 instead of 93012.
                if (HasDailyEntry(Strings.GetString2(93002), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95824), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // Here key 93120 goes through HasDailyEntry with no fourth argument, unlike the
                // two HasEntryWithNote calls in the six-software block.
                if (HasDailyEntry(Strings.GetString2(93120), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(95918), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93738), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(94328), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93846), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(96012), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // The block admits both softwares, so the last two checks narrow it further: key
                // 96108 is tested only for Bourse, and key 92724 only for Coin. The &&
                // short-circuits, so no lookup is made for the other software.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse && HasDailyEntry(Strings.GetString2(96108), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(96124), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin && HasDailyEntry(Strings.GetString2(92724), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(96220), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            // Only Loan and AS reach this lookup. ValidateEdit has a matching check on the same
            // key and gate.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(96318), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(96342), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            // A single AS-only check. Because of the &&, HasDailyEntry is not called at all when
            // another software is selected.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS &&
                HasDailyEntry(Strings.GetString2(96434), Strings.GetString2(92292), id))
            {
                MessageBoxFa.Show(Strings.GetString2(96446), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }

            // Applies to every selected software, including Bourse and Coin. It runs after all the
            // software-specific blocks above, so their messages take precedence.
            if (HasDailyEntry(Strings.GetString2(96544), Strings.GetString2(92292), id))
            {
                MessageBoxFa.Show(Strings.GetString2(96564), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }

            // The last gated block, for Asset and AS only. It runs after the ungated check above,
            // so for these two softwares that check's message wins when both would fire.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasDailyEntry(Strings.GetString2(96664), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(92410), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(96688), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(96710), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // Key 96816 is the only one of these four that ValidateEdit also tests.
                if (HasDailyEntry(Strings.GetString2(96816), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(96840), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(96948), Strings.GetString2(92292), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(96976), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // Reached only when no check fired. Nothing is shown on success.
            return true;
        }

        /// <summary>
        /// Follows the same first-failure pattern as ValidateDelete, but most HasDailyEntry calls
        /// pass key 55072 as the second argument, and one block uses the count query in
        /// HasReferencesForEdit. No HasDailyEntry check here runs for every software. Every lookup
        /// sits behind a software gate.
        /// </summary>
        public static bool ValidateEdit(int id)
        {
            // Unlike ValidateDelete and ValidatePrint, id 1 is refused here for every software
            // except Loan. With Loan selected, id 1 goes on to the Loan-gated checks below.
            // Message 97092 is also used by ValidateSave's id 0 and id 1 checks and by
            // ValidatePrint's id 1 check.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Loan && id == 1)
            {
                MessageBoxFa.Show(Strings.GetString2(97092), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {

                // The five checks in this block mirror ValidateDelete's block under the same gate,
                // with key 55072 as the second argument and edit-specific messages.
                if (HasDailyEntry(Strings.GetString2(93002), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(97188), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasEntryWithNote(Strings.GetString2(93120), Strings.GetString2(55072), id, Strings.GetString2(93132)))
                {
                    MessageBoxFa.Show(Strings.GetString2(97292), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasEntryWithNote(Strings.GetString2(93120), Strings.GetString2(55072), id, Strings.GetString2(93292)))
                {
                    MessageBoxFa.Show(Strings.GetString2(97396), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93458), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(97508), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93600), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(97630), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Same six keys and gate as in ValidateDelete. Only the second argument and the
                // messages differ.
                if (HasDailyEntry(Strings.GetString2(93738), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(97752), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93846), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(97846), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93962), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(97940), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94086), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98040), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94200), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98134), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94310), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98228), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Check ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Tests key 94426 before 94554, the same order as ValidateDelete and the opposite
                // of ValidateSave.
                if (HasDailyEntry(Strings.GetString2(94426), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98322), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94554), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98424), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            // This check is a direct count query rather than a HasDailyEntry lookup. It runs after
            // the Check block, so for Accounting, AccountingPlus and AS a record that trips both
            // is reported with the Check block's message.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                if (HasReferencesForEdit(id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98526), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }

            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Inventory ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Only the first four of ValidateDelete's eight AccountingPlus/Inventory/AS keys
                // are checked on edit, in the same order.
                if (HasDailyEntry(Strings.GetString2(94680), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98640), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94798), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98740), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94914), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98840), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(95052), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98958), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            // The only Order check in this method. It is also the only call here whose second
            // argument is key 99076 rather than 55072. The && skips the lookup for other
            // softwares.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Order && HasDailyEntry(Strings.GetString2(95714), Strings.GetString2(99076), id))
            {
                MessageBoxFa.Show(Strings.GetString2(99096), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
            {
                // Bourse and Coin reuse four lookups from the broader blocks, all with key 55072
                // as the second argument.
                if (HasDailyEntry(Strings.GetString2(93002), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(99188), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93120), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(99278), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93738), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(98228), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93846), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(99368), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // The Bourse-only narrowing works as in ValidateDelete, through the short-circuit
                // &&.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse && HasDailyEntry(Strings.GetString2(96108), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(99460), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Loan and AS only, mirroring the matching check in ValidateDelete.
                if (HasDailyEntry(Strings.GetString2(96318), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(99552), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }

            // AS only. Because of the short-circuit, other softwares never make this lookup.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS &&
                HasDailyEntry(Strings.GetString2(96434), Strings.GetString2(55072), id))
            {
                MessageBoxFa.Show(Strings.GetString2(99640), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Of the four Asset/AS keys tested on delete, only this one is tested on edit.
                if (HasDailyEntry(Strings.GetString2(96816), Strings.GetString2(55072), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(99734), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            // Reached only when every applicable check passed.
            return true;
        }

        /// <summary>
        /// Counts matching rows with one scalar query and reports whether the count is positive.
        /// The result is unboxed straight to int, so a null, DBNull or non-Int32 scalar makes the
        /// cast throw instead of returning.
        /// </summary>
        private static bool HasReferencesForEdit(int id)
        {
            // Each call brackets its single query between OpenConnection and MainConnection.Close.
            // PrepareSession, by contrast, runs its statements without either call.
            ValdaLor.Code.Utils.OpenConnection();
            // The query text joins fragment 99838, the id, fragment 99982 and the id again.
            // Concatenating an int writes its decimal text, so id 42 yields the first fragment,
            // "42", the second fragment, "42".
            int count = (int)ExecuteMainScalar(Strings.GetString2(99838) + id + Strings.GetString2(99982) + id);
            MainConnection.Close();
            // A count of 0 gives false. Any positive count, such as 1 or 7, gives true and so
            // blocks the edit.
            if (count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Id 0 is refused first, for every software. Id 1 is refused only for Bourse and Coin,
        /// inside their block; with Accounting selected, id 1 goes through the lookups like any
        /// other id. Every lookup passes key 92618 as its second argument.
        /// </summary>
        public static bool ValidateSave(int id)
        {
            if (id == 0) { MessageBoxFa.Show(Strings.GetString2(97092), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Same gate as ValidateDelete's six-lookup block. The keys overlap that block but
                // add 96108 and 100304 and leave out 93962 and 94086.
                if (HasDailyEntry(Strings.GetString2(93738), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100018), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93846), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100114), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // Key 96108 is tested here for the whole Accounting/Finance/Loan/AS group.
                // ValidateDelete and ValidateEdit test it only for Bourse, and this method tests
                // it for Bourse again below.
                if (HasDailyEntry(Strings.GetString2(96108), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100210), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(100304), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100316), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94200), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100410), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94310), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100506), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Check ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Tests key 94554 before 94426, the reverse of ValidateDelete and ValidateEdit.
                // This decides which message appears when both would fire.
                if (HasDailyEntry(Strings.GetString2(94554), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100602), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(94426), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100706), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Finance ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Check ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // The count runs for six softwares, one more than the first block because Check is
                // included. It comes after both lookup blocks, so their messages take precedence.
                if (HasReferencesForSave(id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100810), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
            {
                // Bourse and Coin are in none of the earlier gates, so for them this id 1 check
                // still runs before any lookup, right after the id 0 check.
                if (id == 1) { MessageBoxFa.Show(Strings.GetString2(97092), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false; }
                if (HasDailyEntry(Strings.GetString2(93002), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(100930), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93120), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(101024), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93738), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(101118), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                if (HasDailyEntry(Strings.GetString2(93846), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(101216), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
                // Bourse-only, through the short-circuit &&. ValidateSave has no Coin-only check.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Bourse && HasDailyEntry(Strings.GetString2(96108), Strings.GetString2(92618), id))
                {
                    MessageBoxFa.Show(Strings.GetString2(101312), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Built like HasReferencesForEdit, with fragments 101408 and 101552 around the id, which
        /// appears twice. The same unboxing rule applies, and any count above zero blocks the save.
        /// </summary>
        private static bool HasReferencesForSave(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();
            int count = (int)ExecuteMainScalar(Strings.GetString2(101408) + id + Strings.GetString2(101552) + id);
            MainConnection.Close();
            if (count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs a series of statement texts from the string table through ExecuteMainNonQuery and
        /// ignores what each returns. The number of statements depends on the software: Finance
        /// runs 7 (two leading, one of the AS/non-AS pair, four trailing), Accounting runs 9
        /// (adding 101964 and 102010), and AS runs 10 (also adding 102052).
        /// </summary>
        public static void PrepareSession()
        {
            ExecuteMainNonQuery(Strings.GetString2(101584));
            ExecuteMainNonQuery(Strings.GetString2(101670));
            // Exactly one of these two statements runs: 101752 for AS and 101858 for any other
            // software.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                ExecuteMainNonQuery(Strings.GetString2(101752));
            }
            else
            {
                ExecuteMainNonQuery(Strings.GetString2(101858));
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS
                )
            {
                // Only Accounting, AccountingPlus and AS run this statement.
                ExecuteMainNonQuery(Strings.GetString2(101964));
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Accounting ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Order ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Factor, Asset and Order get this statement without the previous one.
                ExecuteMainNonQuery(Strings.GetString2(102010));
            }
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Loan and AS only. Loan therefore runs 8 statements in total.
                ExecuteMainNonQuery(Strings.GetString2(102052));
            }
            // These four run last for every software, after all the conditional statements.
            ExecuteMainNonQuery(Strings.GetString2(102096));
            ExecuteMainNonQuery(Strings.GetString2(102140));
            ExecuteMainNonQuery(Strings.GetString2(102192));
            ExecuteMainNonQuery(Strings.GetString2(102248));
        }
        /// <summary>
        /// Applies the same checks whatever software is selected, since nothing in it reads
        /// SelectedSoftware. Id 1 is refused first. All but one lookup pass key 102352 as the
        /// second argument. The reference count sits between the lookups: those before it take
        /// precedence, and those after it are reached only when the count is zero.
        /// </summary>
        public static bool ValidatePrint(int id)
        {

            if (id == 1)
            {
                MessageBoxFa.Show(Strings.GetString2(97092), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            // The first three lookups share the second argument 102352 and each has its own
            // message.
            if (HasDailyEntry(Strings.GetString2(102326), Strings.GetString2(102352), id))
            {
                MessageBoxFa.Show(Strings.GetString2(102366), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            if (HasDailyEntry(Strings.GetString2(102470), Strings.GetString2(102352), id))
            {
                MessageBoxFa.Show(Strings.GetString2(102494), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            if (HasDailyEntry(Strings.GetString2(102598), Strings.GetString2(102352), id))
            {
                MessageBoxFa.Show(Strings.GetString2(102626), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }
            // The only call here with a different second argument, 92506. ValidateDelete uses that
            // key as a first argument.
            if (HasDailyEntry(Strings.GetString2(102748), Strings.GetString2(92506), id))
            {
                MessageBoxFa.Show(Strings.GetString2(102778), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            // Runs after the four lookups above, so a record that trips one of them is reported
            // with that lookup's message instead.
            if (HasReferencesForPrint(id))
            {
                MessageBoxFa.Show(Strings.GetString2(102900), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            // Both remaining lookups show the same message, 103008, so the message alone does not
            // tell which of the two fired.
            if (HasDailyEntry(Strings.GetString2(95582), Strings.GetString2(102352), id))
            {
                MessageBoxFa.Show(Strings.GetString2(103008), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }
            if (HasDailyEntry(Strings.GetString2(103104), Strings.GetString2(102352), id))
            {
                MessageBoxFa.Show(Strings.GetString2(103008), Strings.GetString2(1810), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information); return false;
            }


            // Reached only when the id is not 1, no lookup fired and the reference count was zero.
            return true;
        }

        /// <summary>
        /// The third count helper, with fragments 103142 and 103284 around the id, which appears
        /// twice; id 5 yields fragment, "5", fragment, "5". The connection bracketing and the
        /// unboxing rule are the same as in HasReferencesForEdit.
        /// </summary>
        private static bool HasReferencesForPrint(int id)
        {
            ValdaLor.Code.Utils.OpenConnection();
            int count = (int)ExecuteMainScalar(Strings.GetString2(103142) + id + Strings.GetString2(103284) + id);
            MainConnection.Close();
            // Any count above zero returns true, and ValidatePrint then refuses with message
            // 102900.
            if (count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
