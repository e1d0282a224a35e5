/*
 * Menu and toolbar handlers for the main MDI window, mostly each opening one screen. List screens
 * first pass a StringTable key to ActivateExistingChild and build a new child only when it returns
 * true. Report, chart and quick-entry screens get a new child on every click, and a few screens
 * open modally with ShowDialog. Several maintenance handlers stop any user whose ID is not 1 with
 * a message box. The rest keep the window in step: the tab strip and client context menu follow
 * the tab count, the toolbar toggles, and ArrangeMenuItems picks a menu layout from the total item
 * width.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Code;
using TelnoVik.Framework;
using TelnoVik.Products;
using TelnoVik.Storehouse;
using TelnoVik.Factor;
using TelnoVik.Report;
using TelnoVik.Financial;
using ValdaLor.Forms;
using TelnoVik.Backup;
using TelnoVik.About;
using TelnoVik.Tools;
using TelnoVik.PrintCheck;
using TelnoVik.Setting;
using TelnoVik.Assets;
using TelnoVik.Dafater;
using TelnoVik.Manufacturing;
using TelnoVik.Charting;
using TelnoVik.Work;
using TelnoVik.Loan;
using TelnoVik.Salary;

namespace TelnoVik
{
    public partial class MainForm : LocalForm
    {
        #region Events
        /// <summary>
        /// Sets the gated pattern that most list handlers repeat: the key comes from
        /// StringTable.GetString2 and the form is created only when ActivateExistingChild returns
        /// true.
        /// </summary>
        private void OpenPosList(object sender, EventArgs e)
        {
            // When ActivateExistingChild returns false, the handler ends without creating a
            // PosListForm. The new form is an MDI child, so it opens inside this window and takes
            // part in the tab strip.
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-492266871 >> 3 ^ -61380427)))
                new PosListForm { MdiParent = this }.Show();
        }

        private void OpenServiceList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-1749757769 ^ -1749635661)))
                new ServiceListForm { MdiParent = this }.Show();
        }
        
        /// <summary>
        /// No ActivateExistingChild gate here, so each click adds another ServiceReportForm child
        /// beside any already open.
        /// </summary>
        private void OpenServiceReport(object sender, EventArgs e)
        {       
            new ServiceReportForm { MdiParent = this }.Show();
        }
        
        private void OpenTransitList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-566376396 ^ -566250044)))
                new TransitListForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// The constructor argument 0 is passed as it stands; the same class takes no other value
        /// in this file.
        /// </summary>
        private void OpenProfitFactorReport(object sender, EventArgs e)
        {
            new ProfitFactorReportForm(0) { MdiParent = this }.Show();
        }
        
        private void OpenTransitReport(object sender, EventArgs e)
        {
            new TransitReportForm { MdiParent = this }.Show();
        }

        
        /// <summary>
        /// The gate decides whether the profile opens, but the form then runs modally and without
        /// MdiParent. It blocks this window until closed and never shows up in MdiChildren or the
        /// tab strip.
        /// </summary>
        private void ShowProfile(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1473887095 ^ 1473431297)))
                new ProfileForm().ShowDialog();
        }    
        
        /// <summary>
        /// Quick-entry forms open ungated, so repeated clicks give several independent entry
        /// windows.
        /// </summary>
        private void OpenExitAddFast(object sender, EventArgs e)
        {
            new ExitAddFastForm { MdiParent = this }.Show();
        }

        
        private void OpenSellAddFast(object sender, EventArgs e)
        {
            new SellAddFastForm { MdiParent = this }.Show();
        }
        
        private void OpenIncomeTypeList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(783123034 ^ 783284710)))
                new IncomeTypeListForm { MdiParent = this }.Show();
        }   
        
        private void ShowPrintSettings(object sender, EventArgs e)
        {
            new PrintSettingForm().ShowDialog();
        }
        
        /// <summary>
        /// FinancialListForm is shared with OpenHarvestFinancialList and OpenFundFinancialList.
        /// Only the DocTypes value changes; InOutTypes.None and the empty string are the same in
        /// all three.
        /// </summary>
        private void OpenIncomeFinancialList(object sender, EventArgs e)
        {
            new FinancialListForm(DocTypes.Income, InOutTypes.None, "") { MdiParent = this }.Show();
        }
                      
        private void OpenIncomeReport(object sender, EventArgs e)
        {
            new IncomeReportForm { MdiParent = this }.Show();
        }
        
        private void OpenFinancialReport(object sender, EventArgs e)
        {
            new FinancialReportForm { MdiParent = this }.Show();
        }
       
        /// <summary>
        /// Shares MainSettingsForm with OpenSecondarySettings. Here the constructor gets 7, there
        /// 8, and each handler has its own StringTable key.
        /// </summary>
        private void OpenMainSettings2(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(783123034 ^ 783108114)))
                new MainSettingsForm(7) { MdiParent = this }.Show();
        }
      
        /// <summary>
        /// Like OpenNewYear, OpenBackupReport and OpenUserLogReport, this opens only for the user
        /// whose ID is 1. Every other user gets an information message box and the handler returns.
        /// </summary>
        private void RunDatabaseOptimise(object sender, EventArgs e)
        {
            // The check reads User.CurrentUser on each click, so a change of signed-in user
            // applies at once.
            if (User.CurrentUser.ID != 1)
            {               
                MessageBoxFa.Show("فقط مدیر سیستم به این قسمت دسترسی دارد", "ورود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Modal, so the main window is blocked while the optimise form is open.
            new DatabaseOptimiseForm().ShowDialog();
        }
       
        private void ShowSmsGroupSend(object sender, EventArgs e)
        {
            new SMSGroupSendForm().ShowDialog();
        }
        
        private void OpenPersonGroupList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-1749757769 ^ -1749636177)))
                new PersonGroupListForm { MdiParent = this }.Show();
        }
     
        /// <summary>
        /// Gated like the list screens, but CheckPrintForm then runs modally with 0 and
        /// DocTypes.BuyCheck rather than as an MDI child.
        /// </summary>
        private void ShowCheckPrint(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1080837847 ^ 1081001523)))
                new CheckPrintForm(0, DocTypes.BuyCheck).ShowDialog();
        }
        
        private void OpenAssetList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174869960)))
                new AssetListForm { MdiParent = this }.Show();
        }
       
        /// <summary>
        /// FactorListForm is given DocTypes.ReturnFactor; the gate key is this handler's own.
        /// </summary>
        private void OpenReturnFactorList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(341681863 ^ 341763459)))
                new FactorListForm(DocTypes.ReturnFactor) { MdiParent = this }.Show();
        }

        private void OpenHarvestFinancialList(object sender, EventArgs e)
        {
            new FinancialListForm(DocTypes.Harvest, InOutTypes.None, "") { MdiParent = this }.Show();
        }
     
        private void OpenFundFinancialList(object sender, EventArgs e)
        {
            new FinancialListForm(DocTypes.Fund, InOutTypes.None, "") { MdiParent = this }.Show();
        }

        /// <summary>
        /// WarehouseListForm serves both DocTypes.InBack here and DocTypes.OutBack in
        /// OpenOutBackWarehouseList. Each handler passes its own key to ActivateExistingChild.
        /// </summary>
        private void OpenInBackWarehouseList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(~1478348767 ^ -1477882738)))
                new WarehouseListForm(DocTypes.InBack) { MdiParent = this }.Show();
        }

        private void OpenOutBackWarehouseList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-1843518062 ^ -1844094654)))
                new WarehouseListForm(DocTypes.OutBack) { MdiParent = this }.Show();
        }

        private void OpenSecondarySettings(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684731054)))
                new MainSettingsForm(8) { MdiParent = this }.Show();
        }
     
        private void OpenProductPriceInvReport(object sender, EventArgs e)
        {
            new ProductPriceInvReportForm { MdiParent = this }.Show();
        }

        private void OpenAssetReport(object sender, EventArgs e)
        {
            new AssetReportForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// AllFactorReportForm also backs OpenAllFactorReport with DocTypes.Factor and
        /// OpenPreSellFactorReport with DocTypes.PreSellFactor.
        /// </summary>
        private void OpenAllReturnFactorReport(object sender, EventArgs e)
        {
            new AllFactorReportForm(DocTypes.ReturnFactor) { MdiParent = this }.Show();
        }

        /// <summary>
        /// WarehouseReportForm takes the same DocTypes pair as the warehouse lists: InBack here,
        /// OutBack in the next handler.
        /// </summary>
        private void OpenInBackWarehouseReport(object sender, EventArgs e)
        {
            new WarehouseReportForm(DocTypes.InBack) { MdiParent = this }.Show();
        }

        private void OpenOutBackWarehouseReport(object sender, EventArgs e)
        {
            new WarehouseReportForm(DocTypes.OutBack) { MdiParent = this }.Show();
        }
    
        /// <summary>
        /// AllFinanceReportForm is shared with OpenFundFinanceReport; only the DocTypes value
        /// differs.
        /// </summary>
        private void OpenHarvestFinanceReport(object sender, EventArgs e)
        {
            new AllFinanceReportForm(DocTypes.Harvest) { MdiParent = this }.Show();
        }
     
        private void OpenFundFinanceReport(object sender, EventArgs e)
        {
            new AllFinanceReportForm(DocTypes.Fund) { MdiParent = this }.Show();
        }
   
        private void OpenAllFactorReport(object sender, EventArgs e)
        {
            new AllFactorReportForm(DocTypes.Factor) { MdiParent = this }.Show();
        }
        
        /// <summary>
        /// The argument -1 is passed to DaftarMHReportForm as it stands.
        /// </summary>
        private void OpenDaftarMhReport(object sender, EventArgs e)
        {
            new DaftarMHReportForm(-1) { MdiParent = this }.Show();
        }

        private void OpenTaraznamehReport(object sender, EventArgs e)
        {
            new TaraznamehReportForm { MdiParent = this }.Show();
        }

        private void OpenTarazTrialReport(object sender, EventArgs e)
        {
            new TarazAzmayeshiReportForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// Process.Start hands the address to the shell. Any exception from the launch is caught
        /// and dropped, so the menu click never surfaces an error.
        /// </summary>
        private void OpenHelpLink(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://vendor.example");
            }
            catch { }
        }

        /// <summary>
        /// Runs whenever the tab strip gains a tab. It shows the strip and takes the context menu
        /// off the MDI client area.
        /// </summary>
        private void OnTabAdded(object sender, ValdaLor.MdiTabStrip.MdiTabStripTabEventArgs e)
        {
            // While any child tab exists, the client area has no context menu. ClientContextMenu
            // comes back only in OnTabRemoved once no tabs remain.
            MdiClientArea.ContextMenuStrip = null;
            TabStrip.Visible = true;
        }

        /// <summary>
        /// Counterpart of OnTabAdded, keyed on how many tabs are left after the removal.
        /// </summary>
        private void OnTabRemoved(object sender, ValdaLor.MdiTabStrip.MdiTabStripTabEventArgs e)
        {
            // After the last tab goes, the strip hides and the client area gets ClientContextMenu
            // again.
            if (TabStrip.Tabs.Count == 0)
            {
                MdiClientArea.ContextMenuStrip = ClientContextMenu;
                TabStrip.Visible = false;
            }
            else
            {
                // With tabs still open, the strip stays visible.
                TabStrip.Visible = true;
            }
        }

        /// <summary>
        /// Same ID check as RunDatabaseOptimise, followed by a modal NewYearForm.
        /// </summary>
        private void OpenNewYear(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("فقط مدیر سیستم به این قسمت دسترسی دارد", "ورود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            new NewYearForm().ShowDialog();
        }

        /// <summary>
        /// Admin-only like the others, but the report opens as a normal MDI child rather than a
        /// dialog.
        /// </summary>
        private void OpenBackupReport(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("فقط مدیر سیستم به این قسمت دسترسی دارد", "ورود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            new BackupReportForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// Gated list pattern; GameToolsForm opens as an MDI child.
        /// </summary>
        private void OpenGameTools(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1473887095 ^ 1473843137)))
                new GameToolsForm { MdiParent = this }.Show();
        }

        private void OpenRequestList(object sender, EventArgs e)
        {           
            if (ActivateExistingChild(StringTable.StringTable.GetString2(~1449846254 ^ -1449696211)))
                new RequestListForm { MdiParent = this }.Show();
        }

        private void OpenRequestReport(object sender, EventArgs e)
        {
            new RequestReportForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// UserPassForm is built with the signed-in user's ID and runs modally, with no ID check
        /// first.
        /// </summary>
        private void ShowChangePassword(object sender, EventArgs e)
        {
            new UserPassForm(User.CurrentUser.ID).ShowDialog();
        }

        private void OpenFormulaList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355605312)))
                new FormulaListForm { MdiParent = this }.Show();
        }
        #endregion

        private void OpenManufactureList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16840536)))
                new ManufactureListForm { MdiParent = this }.Show();     
        }

        private void OpenManufactureReport(object sender, EventArgs e)
        {
            new ManufactureReportForm { MdiParent = this }.Show();
        }

        private void OpenPreSellFactorReport(object sender, EventArgs e)
        {
            new AllFactorReportForm(DocTypes.PreSellFactor) { MdiParent = this }.Show();
        }

        /// <summary>
        /// Shows or hides the toolbar and swaps the toggleToolbarMenuItem icon to match the new state: down
        /// while hidden, up while shown.
        /// </summary>
        private void ToggleToolbar(object sender, EventArgs e)
        {
            if (ToolbarStrip.Visible)
            {
                ToolbarStrip.Visible = false;
                toggleToolbarMenuItem.Image = Properties.Resources.down_1_16;
            }
            else
            {
                ToolbarStrip.Visible = true;
                toggleToolbarMenuItem.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Same shell launch as OpenHelpLink with a longer address; a failed launch is swallowed
        /// the same way.
        /// </summary>
        private void OpenSupportLink(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/index.php?option=com_content&view=article&id=384&Itemid=ers");
            }
            catch { }
        }

        /// <summary>
        /// Closes every MDI child, one at a time.
        /// </summary>
        private void CloseAllChildren(object sender, EventArgs e)
        {
            // Counting down from the last index means a child that leaves the collection on close
            // does not shift the indices still to be visited.
            for (int index = this.MdiChildren.Length - 1; index >= 0; index--)
            {
                this.MdiChildren[index].Close();
            }
        }

        /// <summary>
        /// Ungated like OpenSellAddFast, so each click opens another quick sell form.
        /// </summary>
        private void OpenSellAddQuick(object sender, EventArgs e)
        {
            new SellAddQuickForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// Admin-only check, then UserLogReportForm as an MDI child.
        /// </summary>
        private void OpenUserLogReport(object sender, EventArgs e)
        {
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("فقط مدیر سیستم به این قسمت دسترسی دارد", "ورود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            new UserLogReportForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// All restart work is left to Utils.RestartApp; nothing here closes children first.
        /// </summary>
        private void RestartApplication(object sender, EventArgs e)
        {
            Utils.RestartApp();
        }

        /// <summary>
        /// FeeListForm opens with true here and with false in OpenFeeListAlt, each behind its own
        /// key.
        /// </summary>
        private void OpenFeeList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1573173967 ^ 1573898125)))
                new FeeListForm(true) { MdiParent = this }.Show();
        }

        private void OpenFeeListAlt(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-1500320458 ^ -1499885482)))
                new FeeListForm(false) { MdiParent = this }.Show();
        }

        private void OpenLoanList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-58935414 ^ -59419128)))
                new LoanListForm { MdiParent = this }.Show();
        }

        private void OpenShiftList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1145022130 ^ 1144904404)))
                new ShiftListForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// ItemListForm follows the same true/false split as FeeListForm, paired with
        /// OpenItemListAlt.
        /// </summary>
        private void OpenItemList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364437173)))
                new ItemListForm(true) { MdiParent = this }.Show();
        }

        private void OpenItemListAlt(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1984767224 ^ 1984321944)))
                new ItemListForm(false) { MdiParent = this }.Show();
        }

        private void OpenLoanPersonList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-566376396 ^ -566277666)))
                new LoanPersonListForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// Opens ungated, with 0 and two empty strings as constructor arguments.
        /// </summary>
        private void OpenLoanDetailList(object sender, EventArgs e)
        {
            new LoanDetailListForm(0, "", "") { MdiParent = this }.Show();
        }

        private void OpenWorkList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-702945589 ^ -702847759)))
                new WorkListForm { MdiParent = this }.Show();
        }

        private void OpenWorkDailyList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-395201980 << 6 ^ 476975958)))
                new WorkDailyListForm { MdiParent = this }.Show();
        }

        private void OpenSalaryList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(206248768 ^ 206149948)))
                new SalaryListForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// Opens ungated; 0 is the only value passed to SalaryDetailListForm here.
        /// </summary>
        private void OpenSalaryDetailList(object sender, EventArgs e)
        {
            new SalaryDetailListForm(0) { MdiParent = this }.Show();
        }

        /// <summary>
        /// The Setting namespace prefix selects the form from TelnoVik.Setting. The same gated,
        /// MDI-child pattern is written out in separate statements.
        /// </summary>
        private void OpenIncList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 469421925)))
            {
                Setting.IncListForm f = new Setting.IncListForm();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void OpenTaxList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1451830473 << 6 ^ -1572227490)))
            {
                Setting.TaxListForm f = new Setting.TaxListForm();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void OpenInsuranceList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-295551850 ^ -295651154)))
            {
                Setting.InsuranceListForm f = new Setting.InsuranceListForm();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void OpenHolidayList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085620733)))
            {
                Setting.HolidayListForm f = new Setting.HolidayListForm();
                f.MdiParent = this;
                f.Show();
            }
        }

        private void OpenLoanPersonReport(object sender, EventArgs e)
        {
            new LoanPersonReportForm { MdiParent = this }.Show();
        }

        private void OpenLoanDetailReport(object sender, EventArgs e)
        {
            new LoanDetailReportForm { MdiParent = this }.Show();
        }

        private void OpenWorkReport(object sender, EventArgs e)
        {
            new WorkReportForm { MdiParent = this }.Show();
        }

        private void OpenSalaryReport(object sender, EventArgs e)
        {
            new SalaryReportForm { MdiParent = this }.Show();
        }

        private void OpenSalaryTableReport(object sender, EventArgs e)
        {
            new SalaryTableReportForm { MdiParent = this }.Show();
        }

        /// <summary>
        /// Picks Flow when the top-level items together are at least as wide as the client area,
        /// otherwise StackWithOverflow. It then moves File, admin, Help and the toolbar toggle to
        /// the end.
        /// </summary>
        private void ArrangeMenuItems(object sender, EventArgs e)
        {
            // Sums each item's current Width, so the result depends on the items as they are laid
            // out now, hidden ones included.
            int w = 0;
            //Calculate the total width
            foreach (ToolStripItem item in menuStrip1.Items)
            {
                w += item.Width;
            }

            var oldlayout = menuStrip1.LayoutStyle;
            ToolStripLayoutStyle newLayout;

            // Example: widths 320, 280 and 250 sum to 850. With a client width of 800, 850 >= 800
            // gives Flow; with 900 it gives StackWithOverflow. A sum equal to the width also
            // counts as Flow.
            if (w >= this.ClientSize.Width)
            {
                // The layout is assigned here already, so the assignment inside the change check
                // below sets the same value again.
                newLayout = menuStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            }
            else
            {
                newLayout = menuStrip1.LayoutStyle = ToolStripLayoutStyle.StackWithOverflow;
            }
            // Runs only when the style actually changed from before this call.
            if (oldlayout != newLayout)
            {
                menuStrip1.LayoutStyle = newLayout;
                // Moves the last item one place left. With 6 items, the item at index 5 is removed
                // and inserted at index 4, swapping the final two. This needs at least two items,
                // since c - 1 must not be negative.
                var c = menuStrip1.Items.Count - 1;
                var item = menuStrip1.Items[c];
                menuStrip1.Items.RemoveAt(c);
                menuStrip1.Items.Insert(c - 1, item);
            }

            // These four items are removed and added again in reverse order depending on the
            // style, which keeps them together at the end of the collection. Flow adds them as
            // File, adminMenuItem, Help, toggleToolbarMenuItem, and StackWithOverflow adds the mirror order.
            // Any new item that must stay beside them has to be added in both branches.
            menuStrip1.Items.Remove(toggleToolbarMenuItem);
            menuStrip1.Items.Remove(HelpMenuItem);
            menuStrip1.Items.Remove(adminMenuItem);
            menuStrip1.Items.Remove(FileMenuItem);
            // The style was set above from the width test, so this branch always follows the same
            // Flow or StackWithOverflow choice.
            if (menuStrip1.LayoutStyle == ToolStripLayoutStyle.Flow)
            {   
                menuStrip1.Items.Add(FileMenuItem);               
                menuStrip1.Items.Add(adminMenuItem);             
                menuStrip1.Items.Add(HelpMenuItem);               
                menuStrip1.Items.Add(toggleToolbarMenuItem);
            }
            else
            {
                menuStrip1.Items.Add(toggleToolbarMenuItem);
                menuStrip1.Items.Add(HelpMenuItem);
                menuStrip1.Items.Add(adminMenuItem);
                menuStrip1.Items.Add(FileMenuItem);
            }
        }

        /// <summary>
        /// Chart forms open ungated like the reports, one new child per click.
        /// </summary>
        private void OpenFactorChart(object sender, EventArgs e)
        {
            new FactorChartForm { MdiParent = this }.Show();
        }

        private void OpenFinanceChart(object sender, EventArgs e)
        {
            new FinanceChartForm { MdiParent = this }.Show();
        }
    }
}
