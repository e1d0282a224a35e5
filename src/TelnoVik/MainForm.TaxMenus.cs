/*
 * Menu and toolbar event handlers for the MDI main window, plus its Dispose override and its
 * closing logic. Most handlers build one list or report form, make this form its MdiParent and
 * show it non-modally; two open a form modally with ShowDialog instead. Several first call
 * ActivateExistingChild with an AppLockType name and stop when it returns false, so whether those
 * forms open depends on that shared check. The FormClosing handler may ask up to two Yes/No
 * questions and cancels the close on any No, while a key handler lets Ctrl+W close the active MDI
 * child.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor.Data;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Code;
using TelnoVik.Insurance;
using TelnoVik.Taxation;
using TelnoVik.Report;
using TelnoVik.Dafater;
using TelnoVik.Backup;
using TelnoVik.Assets;
using TelnoVik.Framework;
using TelnoVik.Financial;
using TelnoVik.Setting;
using TelnoVik.Evidence;
using System.Web;
using System.Security.Authentication;
using System.Net.Security;
using Newtonsoft.Json.Linq;
using TelnoVik.Tools;
using System.Diagnostics;
using Newtonsoft.Json;
using PosInterface;
using TelnoVik.Payment;
using Core.Shared;

namespace TelnoVik
{
    public partial class MainForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This follows the designer-generated pattern: the components container is released
            // only on an explicit Dispose call (disposing true), not during finalization, while
            // base.Dispose runs in both cases so the form's own handles are freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the product store report as a non-modal MDI child; each click creates a new
        /// instance, with no check for one already open.
        /// </summary>
        void OpenProductStoreReport(object sender, EventArgs e)
        {
            var c = new TelnoVik.Report.ProductStoreReportForm();
            c.MdiParent = this;
            c.Show();
        }

        /// <summary>
        /// ShowDialog blocks until the price dialog closes, and the dialog is not an MDI child, so
        /// it floats over the main window rather than sitting inside it.
        /// </summary>
        void OpenPosPriceDialog(object sender, EventArgs e)
        {
            var frm = new PosPriceForm();
            frm.ShowDialog();
        }

        /// <summary>
        /// Ctrl+W closes whichever MDI child is active; with no active child the key press does
        /// nothing. Other keys pass through untouched, and e.Handled is never set.
        /// </summary>
        private void HandleCloseChildShortcut(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.W)
                if (ActiveMdiChild != null)
                    ActiveMdiChild.Close();
        }

        void OpenWorkshopList(object sender, EventArgs e)
        {
            // The form is created only when ActivateExistingChild returns true for the Bimeh lock
            // name; on false the handler returns without opening anything. The same Bimeh name
            // also guards bimehToolStripMenuItem_Click.
            if (!ActivateExistingChild(AppLockType.Bimeh.ToString())) return;
            var c = new TelnoVik.Insurance.WorkshopListForm();
            c.MdiParent = this;
            c.Show();
        }

        void bimehToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!ActivateExistingChild(AppLockType.Bimeh.ToString())) return;
            var c = new TelnoVik.Insurance.BimehListForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenBimehDetailList(object sender, EventArgs e)
        {
            // Unlike the Bimeh list handlers, this detail list opens without the
            // ActivateExistingChild check, with 0 passed to its constructor.
            var c = new TelnoVik.Insurance.BimehDetailListForm(0);
            c.MdiParent = this;
            c.Show();
        }

        void masterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The taxation master, taxation list, payer list and payment list handlers all gate on
            // the same Tasvieh lock name.
            if (!ActivateExistingChild(AppLockType.Tasvieh.ToString())) return;
            var c = new TelnoVik.Taxation.MasterListForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenTaxationList(object sender, EventArgs e)
        {
            if (!ActivateExistingChild(AppLockType.Tasvieh.ToString())) return;
            var c = new TelnoVik.Taxation.TaxationListForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenTaxationDetailList(object sender, EventArgs e)
        {
            var c = new TelnoVik.Taxation.TaxationDetailListForm(0);
            c.MdiParent = this;
            c.Show();
        }

        void OpenPayerList(object sender, EventArgs e)
        {
            if (!ActivateExistingChild(AppLockType.Tasvieh.ToString())) return;
            var c = new TelnoVik.Payment.PayerListForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenPaymentList(object sender, EventArgs e)
        {
            if (!ActivateExistingChild(AppLockType.Tasvieh.ToString())) return;

            var c = new TelnoVik.Payment.PaymentListForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenBimehReport(object sender, EventArgs e)
        {
            var c = new TelnoVik.Report.BimehReportForm();
            c.MdiParent = this;
            c.Show();
        }

        void reportTaxation_Click(object sender, EventArgs e)
        {
            var c = new TelnoVik.Report.TaxationReportForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenPaymentReport(object sender, EventArgs e)
        {
            var c = new TelnoVik.Report.PaymentReportForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenFinancialList(object sender, EventArgs e)
        {
            // The financial list and its report are both fixed to DocTypes.Wage; the list also
            // receives 0 and an empty string as its remaining constructor arguments.
            var c = new TelnoVik.Financial.FinancialListForm(ValdaLor.Code.DocTypes.Wage, 0, "");
            c.MdiParent = this;
            c.Show();
        }

        void reportFinancial_Click(object sender, EventArgs e)
        {
            var c = new TelnoVik.Report.AllFinanceReportForm(ValdaLor.Code.DocTypes.Wage);
            c.MdiParent = this;
            c.Show();
        }

        void OpenDealingList(object sender, EventArgs e)
        {
            // Only the dealing list checks the Evidence lock name; the dealing report below opens
            // without any check.
            if (!ActivateExistingChild(AppLockType.Evidence.ToString())) return;

            var c = new TelnoVik.Evidence.DealingListForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenDealingReport(object sender, EventArgs e)
        {
            var c = new TelnoVik.Report.DealingReportForm();
            c.MdiParent = this;
            c.Show();
        }

        /// <summary>
        /// The arrow icon on clockStatusLabel shows the clock's state: up while the clock is hidden,
        /// down while it is visible. Both branches must keep the icon and visibility in step.
        /// </summary>
        void ToggleClockVisibility(object sender, EventArgs e)
        {
            if (analogClock.Visible)
            {
                analogClock.Visible = false;
                clockStatusLabel.Image = TelnoVik.Properties.Resources.up_1_16;
            }
            else
            {
                analogClock.Visible = true;
                clockStatusLabel.Image = TelnoVik.Properties.Resources.down_1_16;
            }
        }

        void ConfirmExitOnClose(object sender, FormClosingEventArgs e)
        {
            // When Utils.AutoExit is set, the window closes with no questions asked, and a local
            // database copy likewise skips both prompts.
            if (Utils.AutoExit) return;

            if (DatabaseHelper.UseLocalCopy) return;
            // The first question appears only when RunAutoBackup returns false, and answering No
            // cancels the close. A Yes leaves e.Cancel untouched rather than clearing it.
            if (!DatabaseHelper.RunAutoBackup())
                if (MessageBoxFa.Show("آیا مایل به بستن برنامه می باشید؟", "خروج", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    e.Cancel = true;
            // This check runs whether or not the first prompt already cancelled, so the user can
            // be asked both questions; a No to either keeps the window open, and a Yes here cannot
            // undo an earlier No. Example: RunAutoBackup returns false and the user answers No,
            // then GetLogout returns false and the user answers Yes, so e.Cancel stays true.
            if (!DatabaseHelper.GetLogout())
                if (MessageBoxFa.Show("آیا مایل به خروج از کاربری خود می باشید؟", "خروج", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Question) == MBFDialogResult.No)
                    e.Cancel = true;
        }

        void OpenProfitManuProductReport(object sender, EventArgs e)
        {
            var r = new TelnoVik.Report.ProfitManuProductReportForm();
            r.MdiParent = this;
            r.Show();
        }

        void mainToolsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tools form is gated by the Tools lock name and comes from the ValdaLor forms
            // namespace rather than this project's own.
            if (!ActivateExistingChild(AppLockType.Tools.ToString())) return;

            var f = new ValdaLor.Forms.MainToolsForm();
            f.MdiParent = this;
            f.Show();
        }

        void OpenWebBackup(object sender, EventArgs e)
        {
            // Web backup opens modally, like the price dialog, so the main window is blocked until
            // it closes.
            var f = new WebBackupForm();
            f.ShowDialog();
        }

        void OpenCheckbookList(object sender, EventArgs e)
        {
            if (!ActivateExistingChild(AppLockType.Financial.ToString())) return;
            var c = new TelnoVik.Framework.CheckbookListForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenExternalTarget(object sender, EventArgs e)
        {
            // Process.Start hands the address to the system's default handler; any exception is
            // caught and discarded, so a failed launch shows no message.
            try { Process.Start("http://www.valdalor.ir"); }
            catch { }
        }

        void OpenAssetEntryList(object sender, EventArgs e)
        {
            // Of the four asset list handlers, only asset entry checks the Asset lock name; the
            // exit, allocation and unallocation lists open directly and are constructed with zero
            // arguments.
            if (!ActivateExistingChild(AppLockType.Asset.ToString())) return;

            var f = new AssetEntryListForm();
            f.MdiParent = this;
            f.Show();
        }

        void OpenAssetExitList(object sender, EventArgs e)
        {
            var c = new AssetExitListForm(0);
            c.MdiParent = this;
            c.Show();
        }

        void OpenAssetAllocList(object sender, EventArgs e)
        {
            var c = new AssetAllocListForm(0);
            c.MdiParent = this;
            c.Show();
        }

        void OpenAssetUnallocList(object sender, EventArgs e)
        {
            var c = new AssetUnallocListForm(0, 0);
            c.MdiParent = this;
            c.Show();
        }

        void OpenAssetEntryReport(object sender, EventArgs e)
        {
            var c = new TelnoVik.Report.AssetEntryReportForm();
            c.MdiParent = this;
            c.Show();
        }

        void OpenAssetExitReport(object sender, EventArgs e)
        {
            var r = new TelnoVik.Report.AssetExitReportForm();
            r.MdiParent = this;
            r.Show();
        }

        void OpenAssetAllocReport(object sender, EventArgs e)
        {
            var r = new TelnoVik.Report.AssetAllocReportForm();
            r.MdiParent = this;
            r.Show();
        }

        void OpenAssetUnallocReport(object sender, EventArgs e)
        {
            var r = new TelnoVik.Report.AssetUnallocReportForm();
            r.MdiParent = this;
            r.Show();
        }

        void OpenSanavatList(object sender, EventArgs e)
        {
            // The checkbook list and the Sanavat list both gate on the Financial lock name.
            if (!ActivateExistingChild(AppLockType.Financial.ToString())) return;
            var c = new TelnoVik.Setting.SanavatListForm();
            c.MdiParent = this;
            c.Show();
        }

        /// <summary>
        /// Like the other report handlers, this opens a fresh non-modal report on each click, with
        /// no lock check.
        /// </summary>
        void OpenDaftarTejariReport(object sender, EventArgs e)
        {
            var r = new TelnoVik.Dafater.DaftarTejariReportForm();
            r.MdiParent = this;
            r.Show();
        }
    }
}
