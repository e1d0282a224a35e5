/*
 * Partial MainForm code that drives the main window's look and its menu and toolbar commands.
 * SetToolbarImageSize and SetBackground apply display preferences from DisplayData to the toolbar
 * and to the MDI client area. ApplyUserAccessRules hides and disables menu items, toolbar buttons
 * and context-menu entries for any user whose ID is not 1, by matching each control's Tag to the
 * FormTag of the user's access entries. The remaining handlers each open one form, either as an
 * MDI child of this window or as a modal dialog. Several of them first call ActivateExistingChild
 * with a key string and create the form only when it returns true.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using static ValdaLor.Code.Utils;
using ValdaLor.Controls;
using ValdaLor.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TelnoVik
{
    public partial class MainForm : LocalForm
    {
        /// <summary>
        /// Picks one of two image sets for every toolbar button, depending on
        /// DisplayData.MainToolbarImageSize.
        /// </summary>
        public void SetToolbarImageSize()
        {
            // Both arrays are indexed by toolbar position, so entry i must belong to
            // ToolbarStrip.Items[i]. The toolbar may hold at most 14 items, or the lookup below
            // throws IndexOutOfRangeException.
            Image[] imageList48 =
            {
                Properties.Resources.Person_48, Properties.Resources.Product_48, Properties.Resources.Store_48,
                Properties.Resources.FactorDown_48, Properties.Resources.FactorUpOrange_48, Properties.Resources.FactorUp_48,
                Properties.Resources.FileBarcode_48, Properties.Resources.time_48, Properties.Resources.SalaryPlus_48,
                Properties.Resources.ReportFactorDown_48, Properties.Resources.ReportFactorUp_48, Properties.Resources.Report_48,
                Properties.Resources.Database_48, Properties.Resources.Pay_48
            };
            // Same order as the 48-pixel array. The three report buttons all share Report_16 at
            // this size.
            Image[] imageList16 =
            {
                Properties.Resources.Person_16, Properties.Resources.Product_16, Properties.Resources.Store_16,
                Properties.Resources.Down_16, Properties.Resources.UpOrange_16, Properties.Resources.Up_16,
                Properties.Resources.BarcodeCircle_16, Properties.Resources.timeYellow_16, Properties.Resources.SalaryPlus_16,
                Properties.Resources.Report_16, Properties.Resources.Report_16, Properties.Resources.Report_16, Properties.Resources.Database_16,
                Properties.Resources.Pay_16
            };

            // Each button gets its image from the same index in the chosen array. Adding, removing
            // or reordering toolbar buttons therefore requires the same change in both arrays.
            for (int i = 0; i < ToolbarStrip.Items.Count; i++)
            {
                // Only the value 1 selects the small layout, with a 16-pixel image beside the
                // text. Any other value, including 0, selects the 48-pixel image above the text.
                if (DisplayData.MainToolbarImageSize == 1)
                {
                    ToolbarStrip.Items[i].TextImageRelation = TextImageRelation.ImageBeforeText;
                    ToolbarStrip.Items[i].Image = imageList16[i];
                }
                else
                {
                    ToolbarStrip.Items[i].TextImageRelation = TextImageRelation.ImageAboveText;
                    ToolbarStrip.Items[i].Image = imageList48[i];
                }
            }
        }
        /// <summary>
        /// Applies the stored background color to the MDI client area and the stored layout and
        /// image to the form, and caches the MdiClient in MdiClientArea.
        /// </summary>
        public void SetBackground()
        {
            // The MDI client is a child control that WinForms creates internally, so it is found
            // by exact type among Controls. If none is present, MdiClientArea keeps whatever value
            // it had.
            foreach (Control item in Controls)
            {
                if (item.GetType() == typeof(MdiClient))
                {
                    // Keeps a reference to the MDI client for other code in MainForm. Its
                    // right-to-left setting is forced to No whatever the form's own RightToLeft
                    // is.
                    MdiClientArea = (MdiClient)item;
                    ((MdiClient)item).RightToLeft = RightToLeft.No;
                    ((MdiClient)item).BackColor = DisplayData.BackgroundColor;
                }
            }

            try
            {
                // The stored index is cast straight to the ImageLayout enum: 0 None, 1 Tile, 2
                // Center, 3 Stretch, 4 Zoom. For example, an index of 3 stretches the image over
                // the form.
                BackgroundImageLayout =
                    (ImageLayout)DisplayData.BackgroundLayoutIndex;
                // Clearing the image first means it stays null when BackgroundIndex is 0 or when
                // loading the file throws. The empty catch ignores any such exception, so the form
                // keeps no background image rather than failing.
                BackgroundImage = null;
                // Any index above 0 loads a single image file from the application directory. The
                // index value only decides whether an image is shown, not which file is loaded.
                if (DisplayData.BackgroundIndex > 0)
                {
                    BackgroundImage =
                        Image.FromFile(Launcher2.SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-699391404 ^ -699376188));
                }
            }
            catch { }
        }

        /// <summary>
        /// Restricts the UI for every user except ID 1. It works in three passes: first a fixed set
        /// of admin items is turned off, then items named by the user's access entries are turned
        /// off, and finally top-level menus left with nothing usable are hidden.
        /// </summary>
        private void ApplyUserAccessRules()
        {
            // The last six top-level menu items are left out of both scans below. Only items 0 to
            // Count-7 are checked and possibly hidden. For example, with 10 top-level items, only
            // indexes 0 to 3 are scanned.
            int maxMenue = menuStrip1.Items.Count - 6;
            // User ID 1 skips the whole method, so every item keeps its designer state. This
            // matches the ID check in ResetDatabase.
            if (User.CurrentUser.ID != 1)
            {
                // The chained assignment sets Visible and Enabled to false on each listed item.
                // Because these items end up disabled, they also count as inactive in the
                // empty-menu pass below.
                adminMenuItem.Visible = adminMenuItem.Enabled =
                userListMenuItem.Visible = userListMenuItem.Enabled =
                RestrictedMenuItem1.Visible = RestrictedMenuItem1.Enabled =
                backupReportMenuItem.Visible = backupReportMenuItem.Enabled =
                userLogReportMenuItem.Visible = userLogReportMenuItem.Enabled =
                checkingMenuItem.Visible = checkingMenuItem.Enabled =
                gameToolsMenuItem.Visible = gameToolsMenuItem.Enabled =
                databaseOptimiseMenuItem.Visible = databaseOptimiseMenuItem.Enabled = false;

                // An access entry hides a control only when its FormTag equals the control's Tag
                // string and TypesEnable[0] is true. Entries with TypesEnable[0] false have no
                // effect here.
                foreach (UserAccess item in User.CurrentUser.AccessList)
                {
                    for (int i = 0; i < maxMenue; i++)
                    {
                        ToolStripMenuItem menuItem = (ToolStripMenuItem)menuStrip1.Items[i];
                        for (int j = 0; j < menuItem.DropDownItems.Count; j++)
                        {
                            ToolStripMenuItem subMenu = (ToolStripMenuItem)menuItem.DropDownItems[j];
                            // Every drop-down item in the scanned menus must be a
                            // ToolStripMenuItem, or the cast above throws. An empty Tag never
                            // matches, even if FormTag is also empty.
                            if (subMenu.Tag != null && subMenu.Tag.ToString() != "" && subMenu.Tag.ToString() == item.FormTag && item.TypesEnable[0])
                            {
                                subMenu.Visible = false;
                                subMenu.Enabled = false;
                            }
                        }
                    }

                    // Each toolbar item must be a ToolStripButton with a non-null Tag, because the
                    // cast and Tag.ToString() have no null guard.
                    for (int i = 0; i < ToolbarStrip.Items.Count; i++)
                    {
                        ToolStripButton subBtn = (ToolStripButton)ToolbarStrip.Items[i];
                        if ((subBtn.Tag.ToString() == item.FormTag && item.TypesEnable[0]))
                        {
                            subBtn.Visible = false;
                            subBtn.Enabled = false;
                            // The loop stops at the first matching button, so each access entry
                            // hides at most one toolbar button. A second button with the same Tag
                            // would stay visible.
                            break;
                        }
                    }

                    // The context-menu scan follows the same rules as the toolbar scan: every item
                    // must be a ToolStripMenuItem with a non-null Tag, and only the first match
                    // per entry is hidden.
                    for (int i = 0; i < ClientContextMenu.Items.Count; i++)
                    {
                        ToolStripMenuItem subMenu2 = (ToolStripMenuItem)ClientContextMenu.Items[i];
                        if (subMenu2.Tag.ToString() == item.FormTag && item.TypesEnable[0])
                        {
                            subMenu2.Visible = false;
                            subMenu2.Enabled = false;
                            break;
                        }
                    }

                }

                // A top-level menu stays visible only if at least one drop-down item, other than
                // those whose Text is "-", is still enabled. For example, a menu whose items are
                // "-" and one disabled item gets hidden.
                for (int i = 0; i < maxMenue; i++)
                {
                    ToolStripMenuItem menuItem = (ToolStripMenuItem)menuStrip1.Items[i];
                    bool isSubActive = false;
                    for (int j = 0; j < menuItem.DropDownItems.Count; j++)
                    {
                        ToolStripMenuItem subMenu = (ToolStripMenuItem)menuItem.DropDownItems[j];
                        // Enabled is used rather than Visible. Every item the passes above turned
                        // off has both set to false, so Enabled is enough to tell which items
                        // remain usable.
                        if (subMenu.Text != "-" && subMenu.Enabled)
                            isSubActive = true;
                    }
                    // Menus are only ever hidden here, never shown again. Running the method a
                    // second time for a user with more access would not restore them.
                    if (!isSubActive)
                        menuItem.Visible = false;
                }

                // The File menu mirrors mainSettingsMenuItem's Enabled state, as set by the rules above,
                // for both visibility and enablement.
                FileMenuItem.Visible = FileMenuItem.Enabled = mainSettingsMenuItem.Enabled;
            }
        }

        /// <summary>
        /// This is the first of the handlers that create a form only when ActivateExistingChild
        /// returns true for their own key string. Setting MdiParent before Show opens the form
        /// inside this window's MDI client area.
        /// </summary>
        private void OpenPersonList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1916253098 ^ 1916127570)))
            {
                Framework.PersonListForm frm = new Framework.PersonListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Closes the main form itself, which goes through the form's normal closing events.
        /// </summary>
        private void CloseWindow(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Each guarded handler passes a different key to ActivateExistingChild. When adding a new
        /// one, give it its own key so it does not clash with other forms.
        /// </summary>
        private void OpenUserList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684096462)))
            {
                Framework.UserListForm frm = new Framework.UserListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// ShowDialog opens the form modally, without an MDI parent, and blocks until it closes.
        /// The ActivateExistingChild check still runs first.
        /// </summary>
        private void ShowAboutDialog(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1485183426 ^ 1485660806)))
            {
                About.AboutForm frm = new About.AboutForm();
                frm.ShowDialog();
            }
        }
        private void ShowValdaLorDialog(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(443561907 ^ 444288233)))
            {
                About.ValdaLorForm frm = new About.ValdaLorForm();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Backup and restore use modal dialogs, so the user cannot work in other windows while
        /// these are open.
        /// </summary>
        private void ShowBackupDialog(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1542543350 << 1 ^ -1210048056)))
            {
                Backup.BackupForm bkFrm = new Backup.BackupForm();
                bkFrm.ShowDialog();
            }
        }
        private void ShowRestoreDialog(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1087003882 ^ -259550990 ^ -1336983004)))
            {
                Backup.RestoreForm rsFrm = new Backup.RestoreForm();
                rsFrm.ShowDialog();
            }
        }
        /// <summary>
        /// When ActivateExistingChild returns false, the handler creates nothing.
        /// </summary>
        private void OpenBankList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1844724841 ^ 1844854571)))
            {
                Framework.BankListForm frm = new Framework.BankListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Product, group and sub lists are separate form classes from the Products namespace, each
        /// guarded by its own key.
        /// </summary>
        private void OpenProductList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684554244)))
            {
                Products.ProductListForm frm = new Products.ProductListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenGroupList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603866748)))
            {
                Products.GroupListForm frm = new Products.GroupListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Buy, sell, pre-sell and back factor lists all use FactorListForm. The DocTypes argument
        /// selects which kind of document it works with, and each kind has its own
        /// ActivateExistingChild key.
        /// </summary>
        private void OpenBuyFactorList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(~1478348767 ^ -1478397228)))
            {
                Factor.FactorListForm frm = new Factor.FactorListForm(DocTypes.BuyFactor);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenSubList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(443561907 ^ 443698043)))
            {
                Products.SubListForm frm = new Products.SubListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Same form class as OpenBuyFactorList, here for DocTypes.SellFactor.
        /// </summary>
        private void OpenSellFactorList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(960977845 ^ 960764065)))
            {
                Factor.FactorListForm frm = new Factor.FactorListForm(DocTypes.SellFactor);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Report handlers such as this one skip the ActivateExistingChild check. Each click opens
        /// another instance, so several copies of the same report can be open at once.
        /// </summary>
        private void OpenPersonReport(object sender, EventArgs e)
        {
            Report.PersonReportForm frm = new Report.PersonReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenProductInventoryReport(object sender, EventArgs e)
        {
            Report.ProductInvReportForm frm = new Report.ProductInvReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenKardexReport(object sender, EventArgs e)
        {
            Report.KardeksInvReportForm frm = new Report.KardeksInvReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenBuyFactorReport(object sender, EventArgs e)
        {
            Report.AllFactorReportForm frm = new Report.AllFactorReportForm(DocTypes.BuyFactor);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenSellFactorReport(object sender, EventArgs e)
        {
            Report.AllFactorReportForm frm = new Report.AllFactorReportForm(DocTypes.SellFactor);
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// The sell and buy check lists are created each time with the arguments 0 and "", with no
        /// ActivateExistingChild check.
        /// </summary>
        private void OpenSellCheckList(object sender, EventArgs e)
        {
            Evidence.SellCheckListForm frm = new Evidence.SellCheckListForm(0, "");
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// Pre-sell and back factor lists use keys built from the same first operand and differ
        /// only in the second XOR value.
        /// </summary>
        private void OpenPreSellFactorList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103673)))
            {
                Factor.FactorListForm frm = new Factor.FactorListForm(DocTypes.PreSellFactor);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenBuyCheckList(object sender, EventArgs e)
        {
            Evidence.BuyCheckListForm frm = new Evidence.BuyCheckListForm(0, "");
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenTellList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(~388814184 ^ -388913271)))
            {
                Tools.TellListForm frm = new Tools.TellListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Debtor, creditor, received, pay and cost lists all use FinancialListForm with arguments
        /// 0 and "". Only the DocTypes value differs, and none of them is guarded, so repeated
        /// clicks open more instances.
        /// </summary>
        private void OpenDebtorList(object sender, EventArgs e)
        {
            Financial.FinancialListForm frm = new Financial.FinancialListForm(DocTypes.Debtor, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenCreditorList(object sender, EventArgs e)
        {
            Financial.FinancialListForm frm = new Financial.FinancialListForm(DocTypes.Creditor, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenAllBankList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 363933325)))
            {
                Tools.AllBankListForm frm = new Tools.AllBankListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Same form and arguments as OpenDebtorList, with DocTypes.Received.
        /// </summary>
        private void OpenReceivedList(object sender, EventArgs e)
        {
            Financial.FinancialListForm frm = new Financial.FinancialListForm(DocTypes.Received, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenPayList(object sender, EventArgs e)
        {
            Financial.FinancialListForm frm = new Financial.FinancialListForm(DocTypes.Pay, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenCostList(object sender, EventArgs e)
        {
            Financial.FinancialListForm frm = new Financial.FinancialListForm(DocTypes.Cost, 0, "");
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenTransferList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355553016)))
            {
                Evidence.TransferListForm frm = new Evidence.TransferListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenTransferReport(object sender, EventArgs e)
        {
            Report.TransferReportForm frm = new Report.TransferReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenReceivedFinanceReport(object sender, EventArgs e)
        {
            Report.AllFinanceReportForm frm = new Report.AllFinanceReportForm(DocTypes.Received);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenPayFinanceReport(object sender, EventArgs e)
        {
            Report.AllFinanceReportForm frm = new Report.AllFinanceReportForm(DocTypes.Pay);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenCostReport(object sender, EventArgs e)
        {
            Report.CostReportForm frm = new Report.CostReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenBankReport(object sender, EventArgs e)
        {
            Report.BankReportForm frm = new Report.BankReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenProfitReport(object sender, EventArgs e)
        {
            Report.ProfitReportForm frm = new Report.ProfitReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// Opens the settings form with the argument 0, as a guarded MDI child and not as a dialog.
        /// </summary>
        private void OpenMainSettings(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16925442)))
            {
                MainSettingsForm frm = new MainSettingsForm(0);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenReminderList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(7287340 ^ 7192342)))
            {
                Tools.ReminderListForm frm = new Tools.ReminderListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens the activation wizard in Extension mode, passing it the license held by
        /// Launcher.Bootstrapper and the local database connection. It is modal and unguarded.
        /// </summary>
        private void ShowActivationDialog(object sender, EventArgs e)
        {
            ActivationWizard.ActivationForm frm = new ActivationWizard.ActivationForm(ValdaLor.EasyLock.ActivationType.Extension, Launcher.Bootstrapper.License, Core.Shared.DatabaseHelper.LocalConnection);
            frm.ShowDialog();
        }
        /// <summary>
        /// Both PDF handlers use PdfForm and differ only in their two string arguments and their
        /// keys.
        /// </summary>
        private void OpenPdfAbout(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(~1362406075 ^ -1363136974)))
            {
                About.PdfForm frm = new About.PdfForm("Maali-eTamin", "");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenPdfManual(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(783123034 ^ 782694890)))
            {
                About.PdfForm frm = new About.PdfForm("Mafatih", "322");
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens the update form with false and no ActivateExistingChild check.
        /// </summary>
        private void ShowUpdateDialog(object sender, EventArgs e)
        {
            About.UpdateForm frm = new About.UpdateForm(false);
            frm.ShowDialog();
        }
        private void OpenCostTypeList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-(1601474887)) ^ -1601628895)))
            {
                Framework.CostTypeListForm frm = new Framework.CostTypeListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Back factors share FactorListForm and, through OpenBackFactorReport,
        /// AllFactorReportForm, with DocTypes.BackFactor.
        /// </summary>
        private void OpenBackFactorList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039103591)))
            {
                Factor.FactorListForm frm = new Factor.FactorListForm(DocTypes.BackFactor);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// AllFactorReportForm serves buy, sell and back factors, chosen by its DocTypes argument.
        /// </summary>
        private void OpenBackFactorReport(object sender, EventArgs e)
        {
            Report.AllFactorReportForm frm = new Report.AllFactorReportForm(DocTypes.BackFactor);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenUnitList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(2104703635 ^ 2104574413)))
            {
                Framework.UnitListForm frm = new Framework.UnitListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenStoreList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(121189729 ^ 121327131)))
            {
                Framework.StoreListForm frm = new Framework.StoreListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenStoreProductList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(~1362406075 ^ -1362548724)))
            {
                Storehouse.StoreProductListForm frm = new Storehouse.StoreProductListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Enter and exit warehouse documents share WarehouseListForm, chosen by DocTypes.Enter or
        /// DocTypes.Exit, each with its own key.
        /// </summary>
        private void OpenEnterWarehouseList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437586256)))
            {
                Storehouse.WarehouseListForm frm = new Storehouse.WarehouseListForm(DocTypes.Enter);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        private void OpenExitWarehouseList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-1843518062 ^ -1843935428)))
            {
                Storehouse.WarehouseListForm frm = new Storehouse.WarehouseListForm(DocTypes.Exit);
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// The warehouse reports pair with the list handlers above and use WarehouseReportForm with
        /// the same DocTypes values, without a guard.
        /// </summary>
        private void OpenEnterWarehouseReport(object sender, EventArgs e)
        {
            Report.WarehouseReportForm frm = new Report.WarehouseReportForm(DocTypes.Enter);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenExitWarehouseReport(object sender, EventArgs e)
        {
            Report.WarehouseReportForm frm = new Report.WarehouseReportForm(DocTypes.Exit);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenBuyCheckReport(object sender, EventArgs e)
        {
            Report.BuyCheckReportForm frm = new Report.BuyCheckReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenSellCheckReport(object sender, EventArgs e)
        {
            Report.SellCheckReportForm frm = new Report.SellCheckReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenFullReport(object sender, EventArgs e)
        {
            Report.FullReportForm frm = new Report.FullReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// The history, comment list and checking forms use the same guard pattern as the list
        /// forms.
        /// </summary>
        private void OpenHistory(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(-1283141262 ^ -1282430314)))
            {
                About.HistoryForm frm = new About.HistoryForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Opens the extended full report with argument 0, as a new MDI child on every click.
        /// </summary>
        private void OpenFullExReport(object sender, EventArgs e)
        {
            Report.FullEXReportForm frm = new Report.FullEXReportForm(0);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenCommentList(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(~388814184 ^ -388476567)))
            {
                About.CommentListForm frm = new About.CommentListForm();
                frm.MdiParent = this;
                frm.Show();
            }
        }
        /// <summary>
        /// Modal dialog behind a guard. Its menu item is one of those ApplyUserAccessRules turns
        /// off for users other than ID 1.
        /// </summary>
        private void ShowCheckingDialog(object sender, EventArgs e)
        {
            if (ActivateExistingChild(StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606412222)))
            {
                Tools.CheckingForm frm = new Tools.CheckingForm();
                frm.ShowDialog();
            }
        }
        private void OpenCreditorDebtorReport(object sender, EventArgs e)
        {
            Report.CreditorDebtorReportForm frm = new Report.CreditorDebtorReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// The three register reports come from the Dafater namespace. Only the Moeen report takes
        /// an argument, 0.
        /// </summary>
        private void OpenMoeenRegisterReport(object sender, EventArgs e)
        {
            Dafater.DaftarMoeenReportForm frm = new Dafater.DaftarMoeenReportForm(0);
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenDiaryRegisterReport(object sender, EventArgs e)
        {
            Dafater.DaftarRooznamehReportForm frm = new Dafater.DaftarRooznamehReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        private void OpenGeneralRegisterReport(object sender, EventArgs e)
        {
            Dafater.DaftarKolReportForm frm = new Dafater.DaftarKolReportForm();
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// Opens the automatic backup settings as a modal dialog with no user or guard check.
        /// </summary>
        private void ShowAutoBackupDialog(object sender, EventArgs e)
        {
            Backup.AutoBackupForm frm = new Backup.AutoBackupForm();
            frm.ShowDialog();
        }
        /// <summary>
        /// Unlike the other handlers, this one checks the user again before opening, so it is
        /// refused even when its menu item is visible and enabled.
        /// </summary>
        private void ResetDatabase(object sender, EventArgs e)
        {
            // Any user other than ID 1 sees an information message and the method returns before
            // the reset form is created.
            if (User.CurrentUser.ID != 1)
            {
                MessageBoxFa.Show("کاربر فعلی اجازه دسترسی به این گزینه را ندارد", "عدم دسترسی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // The reset form opens modally, so nothing else in the main window can be used until
            // it closes.
            Backup.DatabaseResetForm frm = new Backup.DatabaseResetForm();
            frm.ShowDialog();
        }
    }
}
