/*
 * Builds and shows a printable invoice page for one stored document, with print, preview, page
 * setup and PDF export of the result. The constructor records the document id, the view type (1, 2
 * or 3) and the document kind, and picks the header table and title names for that kind. Choosing
 * a paper size in the combo box calls PrintMethod, which reads the item rows and the header row
 * over the shared OleDb connection. It computes per-row and invoice totals, fills four positional
 * lists of column names, rows, header captions and header values, and passes them to a
 * ReceiptBuilder method chosen by view type and display settings. The returned text becomes the
 * WebBrowser's DocumentText, which the toolbar and keyboard actions print or export.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using App.Receipts;
using App.Reports;
using Billing.Sales;
using Core.Shared;
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Launcher2;
using PersianDateUtils;
using ReportBuilder4;

namespace TelnoVik.Factor {
    /// <summary>
    /// Form that renders one invoice into an embedded WebBrowser; all document data is loaded on
    /// demand by PrintMethod rather than at construction.
    /// </summary>
    public class FactorPrintForm : LocalForm {
        /// <summary>
        /// Standard designer dispose: releases the components container when disposing, then defers
        /// to the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Creator

        /// <summary>
        /// id is the TitleId of the header row, type selects the layout (1, 2 or 3; 2 uses a
        /// thermal paper size, 3 uses codeTypeFactorTitle as its title), and fm is the document
        /// kind that picks the tables and captions.
        /// </summary>
        public FactorPrintForm(int id, int type, DocTypes fm) {
            // The field defaults and empty strings are set before the switch so that a kind
            // without a case, or PreSellFactor, which sets no prefix or suffix, still leaves
            // defined values behind.
            docType = DocTypes.Factor;
            titlesFactorTable = "";
            nameFactorTitle = "";
            codeTypeFactorTitle = "";
            perfixFactorTitle = "";
            sufixFactorTitle = "";
            // Builds the controls and wires every event handler, including SelectedIndexChanged,
            // so the handler is live before SelectedIndex is set below.
            InitializeComponent();
            ControlTools.SetFormFont(this);
            factorId = id;
            factorViewType = type;
            docType = fm;
            // Width is multiplied before the integer division so no precision is lost early; a
            // 750-pixel form becomes 360 wide for type 2 and 900 wide for type 3.
            if (type == 2) {
                Size = new Size((Size.Width * 36) / 75, Size.Height);
                // Type 2 hides the paper-size combo box, but the index is still set below, and
                // that is what triggers the render.
                TpFactorPrintPaperSize.Visible = false;
                tsmiFactorPdf.Text = Resources.تهيه_فاكتور_خلاصه_ي_پي_دي_اف;    
            }
            else if (type == 3) {
                Size = new Size((Size.Width * 90) / 75, Size.Height);
            }
            // Each case names the header table and its related title keys; titlesFactorTable is
            // spliced directly into every SQL string in this form, so it must stay one of these
            // fixed names.
            switch (docType) {
                case DocTypes.BuyFactor:
                    Text = Resources.فاکتور_خريد;
                    titlesFactorTable = "TitleBuyFactor";
                    nameFactorTitle = "NameBuyFactor";
                    codeTypeFactorTitle = "CodeBuyFactor";
                    perfixFactorTitle = "PerfixBuyFactor";
                    sufixFactorTitle = "SufixBuyFactor";
                    break;
                case DocTypes.SellFactor:
                    Text = Resources.فاکتور_فروش;
                    titlesFactorTable = "TitleSellFactor";
                    nameFactorTitle = "NameSellFactor";
                    codeTypeFactorTitle = "CodeSellFactor";
                    perfixFactorTitle = "PerfixSellFactor";
                    sufixFactorTitle = "SufixSellFactor";
                    break;
                case DocTypes.ReturnFactor:
                    Text = Resources.فاکتور_برگشت_فروش;
                    titlesFactorTable = "TitleReturnFactor";
                    nameFactorTitle = "NameReturnFactor";
                    codeTypeFactorTitle = "CodeReturnFactor";
                    perfixFactorTitle = "PerfixReturnFactor";
                    sufixFactorTitle = "SufixReturnFactor";
                    break;
                case DocTypes.BackFactor:
                    Text = Resources.فاکتور_برگشت_خريد;
                    titlesFactorTable = "TitleBackFactor";
                    nameFactorTitle = "NameBackFactor";
                    codeTypeFactorTitle = "CodeBackFactor";
                    perfixFactorTitle = "PerfixBackFactor";
                    sufixFactorTitle = "SufixBackFactor";
                    break;
                case DocTypes.PreSellFactor:
                    Text = Resources.پيش_فاکتور_فروش;
                    titlesFactorTable = "TitlePreSellFactor";
                    nameFactorTitle = "NamePreSellFactor";
                    codeTypeFactorTitle = "CodePreSellFactor";
                    break;
            }
            // Setting SelectedIndex raises SelectedIndexChanged, which within this form is the
            // only caller of PrintMethod, so this is what produces the first rendering. Index 0 is
            // A4 and index 1 is A5, so setting 1 picks A5 and setting 2 picks A4; any other value
            // leaves the selection unset.
            if (Utils.DisplayData.PaperSize == 1) {
                TpFactorPrintPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2) {
                TpFactorPrintPaperSize.SelectedIndex = 0;
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// The handler is attached to the browser rather than the form because the browser holds
        /// keyboard focus once the page is shown.
        /// </summary>
        private void FactorPrintForm_Load(object sender, EventArgs e) {
            WbFactorPrintShow.PreviewKeyDown += new PreviewKeyDownEventHandler(FactorPrintForm_PreviewKeyDown);
        }
        /// <summary>
        /// Escape closes the form, and Ctrl+P, Ctrl+Q and Ctrl+T match the print, preview and PDF
        /// toolbar tooltips.
        /// </summary>
        private void FactorPrintForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                Close();
            }
            else if (e.Control && e.KeyCode == Keys.P) {
                WbFactorPrintShow.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q) {
                WbFactorPrintShow.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T) {
                // The key event arguments are passed through as the click arguments; the PDF
                // handler ignores them.
                TsmiFactorPdf_Click(sender, e);
            }
        }
        private void TsbFactorPrint_Click(object sender, EventArgs e) {
            WbFactorPrintShow.ShowPrintDialog();
        }
        private void TsbFactorPrintPreview_Click(object sender, EventArgs e) {
            WbFactorPrintShow.ShowPrintPreviewDialog();
        }
        private void TsmiFactorPageSetUp_Click(object sender, EventArgs e) {
            WbFactorPrintShow.ShowPageSetupDialog();
        }
        /// <summary>
        /// Re-renders the whole document, because the paper size decides firstPageTotal and which
        /// builder PrintMethod uses.
        /// </summary>
        private void TpFactorPrintPaperSize_SelectedIndexChanged(object sender, EventArgs e) {
            WbFactorPrintShow.DocumentText = PrintMethod();
        }
        /// <summary>
        /// PrintMethod returns an empty string when no builder matches the view type and settings,
        /// so an empty page is reported as an error instead of being exported.
        /// </summary>
        private void TsmiFactorPdf_Click(object sender, EventArgs e) {
            if (WbFactorPrintShow.DocumentText == "") {
                MessageBoxFa.Show(Resources.خطا_در_ايجاد_گزارش,"",MessageBoxFaButtons.OK,MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(WbFactorPrintShow);
        }
        #endregion

        #region Methods
        //***************************** PRINT METHOD *************************
        public string PrintMethod() {
            // dType collects a four-state result across all rows through CheckCustomTypeCode; it
            // stays 0 unless the document is a sale or pre-sale.
            int dType = 0;
            // firstPageTotal is true for A4 (index 0) and false for A5 (index 1); it picks between
            // the FactorA4 and FactorA5 settings and is passed on to the builders and to
            // GetFinance.
            bool firstPageTotal = true;
            if (TpFactorPrintPaperSize.SelectedIndex == 1) firstPageTotal = false;
            // Rebuilds the four shared lists from scratch, so a repeat render after a paper-size
            // change does not add to the previous rows and captions.
            RollListCaptions();
            List<FactorRow> factorItems = new List<FactorRow>();
            // The connection opened here stays open through the header query, OperationDebtor,
            // GetCustomer and GetFinance, and is closed only near the end of this method.
            Utils.OpenConnection();
            var r = new OleDbCommand(SeekCommand(), DatabaseHelper.MainConnection).ExecuteReader(); // Add Datas To Table
            while (r.Read()) {
                FactorRow factorItem = new FactorRow();
                // AccNumber must hold integer text, because Int32.Parse throws on anything else.
                factorItem.ItemCode = Int32.Parse(r["AccNumber"].ToString());
                // Return documents show the GoodCodeReal column as the item code; every other kind
                // uses GoodCode.
                if (docType == DocTypes.ReturnFactor)
                    factorItem.DocumentNumber = r["GoodCodeReal"].ToString();
                else
                    factorItem.DocumentNumber = r["GoodCode"].ToString();
                factorItem.Party = r["GoodName"].ToString();
                // The FactorRow field names do not match the columns: DocumentDate holds
                // UnitCountCaption, Reference holds CurrencyName and Notes holds FactorNumber.
                factorItem.DocumentDate = r["UnitCountCaption"].ToString();
                factorItem.Reference = r["CurrencyName"].ToString().Trim();
                factorItem.Notes = r["FactorNumber"].ToString().Trim();
                // The printed description is one string that InvoiceService.BuildFactorKey builds
                // from the five text fields read above.
                factorItem.Description = InvoiceService.BuildFactorKey(factorItem.DocumentNumber, factorItem.DocumentDate,
                                                                      factorItem.Party,
                                                                      factorItem.Reference, factorItem.Notes);
                // GroupKey comes from PriceTaxStamp; it fills column 4 and decides below whether
                // the quantity total is shown.
                factorItem.GroupKey = r["PriceTaxStamp"].ToString();
                factorItem.Quantity = Numeral.ToDouble(r["CountCheck"].ToString());
                factorItem.UnitPrice = Numeral.ToDouble(r["FinalPrice"].ToString());
                factorItem.Discount = Numeral.ToDouble(r["AccDiscountAmount"].ToString());
                factorItem.Tax = Numeral.ToDouble(r["AccTaxAmount"].ToString());
                // Example: quantity 4, unit price 2500, discount 1000 and tax 900 give gross
                // 10000, net 9000 and total 9900.
                factorItem.GrossAmount = factorItem.Quantity * factorItem.UnitPrice;
                factorItem.NetAmount = factorItem.GrossAmount - factorItem.Discount;
                factorItem.TotalAmount = factorItem.GrossAmount - factorItem.Discount + factorItem.Tax;
                // With the same numbers, DiscountPercent is 1000*100/10000 = 10 and TaxPercent is
                // 900*100/9000 = 10, so tax is a percentage of the discounted amount.
                factorItem.DiscountPercent = factorItem.Discount * 100 / factorItem.GrossAmount;
                factorItem.TaxPercent = factorItem.Tax * 100 / factorItem.NetAmount;
                factorItem.UnitDiscount = 0;
                factorItem.NetUnitPrice = 0;
                // Per-unit values are only derived when the quantity is positive; otherwise they
                // stay 0. In the example the unit discount is 250 and the net unit price is 2250.
                if (factorItem.Quantity > 0) {
                    factorItem.UnitDiscount = factorItem.Discount / factorItem.Quantity;
                    factorItem.NetUnitPrice = factorItem.UnitPrice - factorItem.UnitDiscount;
                }
                factorItem.DiscountText = string.Empty;
                factorItem.TaxText = string.Empty;
                // Percent suffixes such as "(10%)" are added only when ShowPercent is 2 and the
                // amount is positive; otherwise the text fields stay empty and the cells show just
                // the number.
                if (Utils.DisplayData.ShowPercent == 2) {
                    if (factorItem.Discount > 0)
                        factorItem.DiscountText = "(" + Utils.ToNumberString(factorItem.DiscountPercent, false) + "%)";
                    if (factorItem.Tax > 0)
                        factorItem.TaxText = "(" + Utils.ToNumberString(factorItem.TaxPercent, false) + "%)";
                }
                factorItems.Add(factorItem);
                // Only sale and pre-sale documents feed CustomerTypeCode into dType, which later
                // selects the title and the column 2 header.
                if (docType == DocTypes.SellFactor || docType == DocTypes.PreSellFactor)
                {
                    string customerTypeCode = r["CustomerTypeCode"].ToString();
                    dType = CheckCustomTypeCode(dType, customerTypeCode);
                }
            }
            // The item reader must be closed before the next command runs on the same connection.
            r.Close();
            double price2 = 0;
            // The customer balance is only looked up for sale invoices and not under the Factor,
            // Asset or Taxpayer software modes; otherwise price2 stays 0 and no balance lines are
            // added later.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor &&
                SoftwareSetup.SelectedSoftware != Constants.Softwares.Asset &&
                SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer &&
                docType == DocTypes.SellFactor) {
                price2 = OperationDebtor();
            }
            string cusName = string.Empty;
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor &&
                SoftwareSetup.SelectedSoftware != Constants.Softwares.Asset) {
                // The stored customer name is fetched only for sale and buy-return documents and
                // only when TpUID is 2; otherwise cusName stays empty but still takes its header
                // slot.
                if (docType == DocTypes.SellFactor || docType == DocTypes.BackFactor) {
                    if (Utils.DisplayData.TpUID == 2) {
                        cusName = GetCustomer();
                    }
                }
            }
            // A LEFT JOIN keeps the header row even when no matching Customer row exists. Only the
            // first row is read, so factorId is expected to match a header.
            r = new OleDbCommand("SELECT " + titlesFactorTable + ".*, Customer.* FROM " + titlesFactorTable +
                                 " LEFT JOIN Customer ON " + titlesFactorTable +
                                 ".CustomerCode = Customer.CustomerCode WHERE " + titlesFactorTable +
                                 ".TitleId = " + factorId, DatabaseHelper.MainConnection).ExecuteReader();
            r.Read();
            // When CustomerAgentDesc is present it is put before the caption, joined by a space.
            string gift = r["CustomerAgentCaption"].ToString();
            if (r["CustomerAgentDesc"].ToString() != "")
                gift = r["CustomerAgentDesc"].ToString() + " " + gift;
            // Only view type 2 formats for thermal paper; types 1 and 3 use A5 formatting for the
            // contact block and the written-out debt captions.
            PrintTypes paperSize = PrintTypes.A5;
            if (factorViewType == 2)
                paperSize = PrintTypes.Thermal;
            string tellPerfix = PrintDocumentBuilder.FormatContactAddress(gift, r["CustomerTell1"].ToString(), r["CustomerAddress"].ToString(), r["CustomerPhone"].ToString(), paperSize);
            // Invoice-wide sums of quantity, gross, discount, net, tax and total, added up row by
            // row in the loop below.
            double gface = 0;
            double gperTaxAmount = 0;
            double gaccDisAmount = 0;
            double gaccAmount = 0;
            double gthAmount = 0;
            double gTotalAmount = 0;
            // firstIsEnd captures the first row's GroupKey, and check turns false as soon as any
            // row differs from it.
            bool firstIsEnd = true;
            bool check = true;
            string customertypeDesc = "";
            for (int i = 0; i < factorItems.Count; i++) {
                // Thirteen cells are filled by index; every layout in RollListCaptions adds
                // exactly thirteen column names, so MainListName.Count matches this row width for
                // view types 1 to 3.
                string[] newRow = new string[MainListName.Count];
                newRow[0] = (i + 1).ToString();
                newRow[1] = factorItems[i].ItemCode.ToString();
                newRow[2] = factorItems[i].Description;
                newRow[3] = Utils.ToNumberString(factorItems[i].Quantity, false);
                newRow[4] = factorItems[i].GroupKey;
                newRow[5] = Utils.ToNumberString(factorItems[i].UnitPrice, true);
                // Unit discount and line discount both carry DiscountText, so a percent suffix,
                // when shown, appears on both cells.
                newRow[6] = Utils.ToNumberString(factorItems[i].UnitDiscount, true) + factorItems[i].DiscountText;
                newRow[7] = Utils.ToNumberString(factorItems[i].NetUnitPrice, true);
                newRow[8] = Utils.ToNumberString(factorItems[i].GrossAmount, true);
                newRow[9] = Utils.ToNumberString(factorItems[i].Discount, true) + factorItems[i].DiscountText;
                newRow[10] = Utils.ToNumberString(factorItems[i].NetAmount, true);
                newRow[11] = Utils.ToNumberString(factorItems[i].Tax, true) + factorItems[i].TaxText;
                newRow[12] = Utils.ToNumberString(factorItems[i].TotalAmount, true);

                gface = gface + factorItems[i].Quantity;
                gperTaxAmount += factorItems[i].GrossAmount;
                gaccDisAmount += factorItems[i].Discount;
                gaccAmount = gaccAmount + factorItems[i].NetAmount;
                gthAmount = gthAmount + factorItems[i].Tax;
                gTotalAmount = gTotalAmount + factorItems[i].TotalAmount;

                if (firstIsEnd) {
                    customertypeDesc = factorItems[i].GroupKey;
                    firstIsEnd = false;
                }
                if (customertypeDesc != factorItems[i].GroupKey)
                    check = false;
                int c = 0;
                // Copies the row cell by cell in the same order into a new array of the same
                // length, which is what factorItemsList keeps.
                string[] source = new string[MainListName.Count];
                for (int b = 0; b < MainListName.Count; b++) {
                    source[c] = newRow[b];
                    c++;
                }
                factorItemsList.Add(source);
            }
            // The quantity total is shown only when all rows share one GroupKey; for keys "x",
            // "x", "y" it is printed as 0.
            if (!check) {
                gface = 0;
            }
            // Header-level amounts from the title table: FinalFactorAmount is shown with
            // accPercentD, Deduction with deductionPercent, and AccOfAcc on its own line.
            double finalFactorAmount = Numeral.ToDouble(r[titlesFactorTable + ".FinalFactorAmount"].ToString());
            double deduction = Numeral.ToDouble(r[titlesFactorTable + ".Deduction"].ToString());
            double accOfAcc = Numeral.ToDouble(r[titlesFactorTable + ".AccOfAcc"].ToString());
            // Example: AccOfAcc 10000, FinalFactorAmount 900 and Deduction 500 give final = 10000
            // + 900 - 500 = 10400.
            double final = (accOfAcc + finalFactorAmount) - deduction;
            string accPercentD = "";
            string deductionPercent = "";
            if (Utils.DisplayData.ShowPercent == 2) {
                double accPercent = 0;
                if (finalFactorAmount != 0) {
                    // With those numbers the percent is 900*100/10400 ≈ 8.65; it is only computed
                    // when FinalFactorAmount is non-zero.
                    accPercent = (finalFactorAmount * 100) / final;
                    accPercentD = "(" + Utils.ToNumberString(accPercent, false) + "%)";
                }
                double deductionPercent2 = 0;
                if (deduction != 0) {
                    // final minus FinalFactorAmount is AccOfAcc minus Deduction, so with the same
                    // numbers this is 500*100/9500 ≈ 5.26.
                    deductionPercent2 = (deduction * 100) / (final - finalFactorAmount);
                    deductionPercent = "(" + Utils.ToNumberString(deductionPercent2, false) + "%)";
                }
            }

            // The written-out amount is built from the stored SumFactorAmountPersian column, not
            // from the totals computed above.
            string caption = PersianDateHelper.FormatMoney(Numeral.ToDouble(r[titlesFactorTable + ".SumFactorAmountPersian"].ToString()));
            // Header values are added by position; moving or removing any Add call here shifts
            // every value that follows against its caption.
            FactorItemsHeader.Add(r[titlesFactorTable + ".RemarkFactor"].ToString());
            // FactorDate must parse with DateTime.Parse before it is converted for display by
            // LocalizeDate.
            FactorItemsHeader.Add(PersianDateHelper.LocalizeDate(DateTime.Parse(r[titlesFactorTable + ".FactorDate"].ToString())));
            // The type 3 layout puts seven customer and numbering values where the other layouts
            // put a single contact block.
            if (factorViewType == 3)
            {
                FactorItemsHeader.Add(gift);
                FactorItemsHeader.Add(r["CustomerAgentCaption"].ToString());
                FactorItemsHeader.Add(r["CustomerAgentDesc"].ToString());

                FactorItemsHeader.Add(r["InvoiceNumber"].ToString());
                FactorItemsHeader.Add(r["FactorNumber"].ToString());
                FactorItemsHeader.Add(r["YearName"].ToString());
                FactorItemsHeader.Add(r["CustomerName"].ToString());
                // The CompanyName value selects one of two caption sets for slots 2, 4 and 5 of
                // the type 3 caption list built in RollListCaptions.
                if (r["CompanyName"].ToString() == "%") {
                    FactorItemsHeaderCaption[2] = Resources.نام;
                    FactorItemsHeaderCaption[4] = Resources.نام_خريدار;
                    FactorItemsHeaderCaption[5] = Resources.خريدار;
                }
                else {
                    FactorItemsHeaderCaption[2] = Resources.نام_فروشنده;
                    FactorItemsHeaderCaption[4] = Resources.طرف_قرارداد_واردکننده;
                    FactorItemsHeaderCaption[5] = Resources.طرف_حساب_و_يا_گيرنده;
                }
            }
            else
                FactorItemsHeader.Add(tellPerfix);
            // Row sums follow here; the value after gaccDisAmount combines the row discounts with
            // the header FinalFactorAmount.
            FactorItemsHeader.Add(Utils.ToNumberString(gTotalAmount, true));
            FactorItemsHeader.Add(Utils.ToNumberString(finalFactorAmount, true) + accPercentD);
            FactorItemsHeader.Add(Utils.ToNumberString(deduction, true) + deductionPercent);
            FactorItemsHeader.Add(Utils.ToNumberString(accOfAcc, true));
            FactorItemsHeader.Add(caption + " " + CurrencyLabel.Currency);
            FactorItemsHeader.Add(r[titlesFactorTable + ".CustomerName"].ToString());
            FactorItemsHeader.Add(Utils.ToNumberString(gface, false));
            FactorItemsHeader.Add(Utils.ToNumberString(gperTaxAmount, true));
            FactorItemsHeader.Add(Utils.ToNumberString(gaccDisAmount, true));

            FactorItemsHeader.Add(Utils.ToNumberString(gaccDisAmount + finalFactorAmount, true));
            FactorItemsHeader.Add(Utils.ToNumberString(gaccAmount, true));
            FactorItemsHeader.Add(Utils.ToNumberString(gthAmount, true));
            FactorItemsHeader.Add(cusName);

            // This test omits Asset, but under Asset price2 is still 0 from the earlier test, so
            // neither branch below runs.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor &&
                SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && docType == DocTypes.SellFactor) {
                // The cast truncates toward zero, so a balance between -1 and 1, such as -0.4,
                // adds no lines at all.
                if ((long)price2 < 0) {
                    // Each value is added together with its own caption, so captions and values
                    // stay paired when these optional lines are present.
                    if (Utils.DisplayData.FactorDebtor == 2) {
                        FactorItemsHeaderCaption.Add(Resources.کسر_و_يا_بدهکار + " " + CurrencyLabel.Currency + Resources.جهت_طرف_حساب_به_شماره_فوق);
                        // A negative balance is shown as a positive number under the caption
                        // chosen for this sign.
                        FactorItemsHeader.Add(Utils.ToNumberString((price2) * -1, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2) {
                        string letter = PersianDateHelper.FormatMoney((price2) * -1);
                        // On thermal paper the written-out line gets an empty caption but still
                        // adds one, which keeps the two lists the same length.
                        if (paperSize == PrintTypes.Thermal)
                            FactorItemsHeaderCaption.Add("");
                        else
                            FactorItemsHeaderCaption.Add(Resources._به_حروف);
                        FactorItemsHeader.Add(letter + " " + CurrencyLabel.Currency);
                    }
                }
                else if ((long)price2 > 0) {
                    if (Utils.DisplayData.FactorDebtor == 2) {
                        FactorItemsHeaderCaption.Add(Resources.اضافه_و_يا_طلبکار + " " + CurrencyLabel.Currency + Resources.جهت_طرف_حساب_به_شماره_فوق);
                        FactorItemsHeader.Add(Utils.ToNumberString(price2, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2) {
                        string letter = PersianDateHelper.FormatMoney(price2);
                        if (paperSize == PrintTypes.Thermal)
                            FactorItemsHeaderCaption.Add("");
                        else
                            FactorItemsHeaderCaption.Add(Resources._به_حروف);
                        FactorItemsHeader.Add(letter + " " + CurrencyLabel.Currency);
                    }
                }
            }
            string ds = "";
            // Pre-sale documents never get the finance block; for other kinds it is built when any
            // of the three finance flags is 2, and otherwise ds stays empty.
            if (docType != DocTypes.PreSellFactor) {
                if (Utils.DisplayData.FactorFinance == 2 || Utils.DisplayData.FactorFinanceDebtor == 2 || Utils.DisplayData.PreDebtor == 2) {
                    // Runs while the header reader and connection are still open; accOfAcc and the
                    // customer balance price2 are passed as the af and ftax arguments.
                    ds = GetFinance((firstPageTotal), accOfAcc, price2);
                }
            }
            r.Close();
            // Closing the connection here matches the OpenConnection call at the start; every
            // branch below only builds strings.
            DatabaseHelper.MainConnection.Close();
            // For sale and pre-sale outside type 3, the title and column 2 header come from dType:
            // 1 when every row has a customer type code, 2 when none does, and empty strings when
            // the rows are mixed or missing.
            if (factorViewType != 3) {
                if (docType == DocTypes.SellFactor || docType == DocTypes.PreSellFactor) {
                    nameFactorTitle = "";
                    string headerCaption = "";
                    string rollHeaderCaption = "";
                    if (dType == 1) {
                        nameFactorTitle = Resources.SignatureA;
                        headerCaption = Resources.HeaderA;
                        rollHeaderCaption = Resources.HeaderSigA;
                    }
                    else if (dType == 2) {
                        nameFactorTitle = Resources.SignatureB;
                        headerCaption = Resources.HeaderB;
                        rollHeaderCaption = Resources.HeaderSigB;
                    }
                    // The roll layout uses its own header resource for column 2; A4 and A5 use the
                    // other one.
                    if (factorViewType == 2) {
                        MainListName[2] = rollHeaderCaption;
                    }
                    else {
                        MainListName[2] = headerCaption;
                    }
                    // The pre-sale prefix is added even when dType leaves the title empty.
                    if (docType == DocTypes.PreSellFactor) {
                        nameFactorTitle = Resources.پيش_فاکتور_ + nameFactorTitle;
                    }
                }
            }
            // Dispatch by view type: for type 1 the A4 or A5 setting picks the builder, with
            // values 5 to 7 choosing BuildReceiptText and any other value BuildInvoiceText.
            if (factorViewType == 1) {
                if (firstPageTotal) {
                    if (Utils.DisplayData.FactorA4 == 5 || Utils.DisplayData.FactorA4 == 6 || Utils.DisplayData.FactorA4 == 7) {
                        return ReceiptBuilder.BuildReceiptText(nameFactorTitle, MainListName, factorItemsList, firstPageTotal, FactorItemsHeaderCaption,
                                                    FactorItemsHeader, ds);
                    }
                    else {
                        return ReceiptBuilder.BuildInvoiceText(nameFactorTitle, MainListName, factorItemsList, firstPageTotal, FactorItemsHeaderCaption,
                                                    FactorItemsHeader, ds);
                    }
                }
                else {
                    if (Utils.DisplayData.FactorA5 == 5 || Utils.DisplayData.FactorA5 == 6 || Utils.DisplayData.FactorA5 == 7) {
                        return ReceiptBuilder.BuildReceiptText(nameFactorTitle, MainListName, factorItemsList, firstPageTotal, FactorItemsHeaderCaption,
                                                    FactorItemsHeader, ds);
                    }
                    else {
                        return ReceiptBuilder.BuildInvoiceText(nameFactorTitle, MainListName, factorItemsList, firstPageTotal, FactorItemsHeaderCaption,
                                                    FactorItemsHeader, ds);
                    }
                }
            }
            else if (factorViewType == 2) {
                // For roll output only settings 2 to 7 match a builder; any other FactorRoll value
                // falls through to the empty result.
                if (Utils.DisplayData.FactorRoll == 2 || Utils.DisplayData.FactorRoll == 3 || Utils.DisplayData.FactorRoll == 4) {
                    return ReceiptBuilder.BuildFactorText(nameFactorTitle, MainListName, factorItemsList, FactorItemsHeaderCaption,
                                                          FactorItemsHeader, ds);
                }
                else if (Utils.DisplayData.FactorRoll == 5 || Utils.DisplayData.FactorRoll == 6 || Utils.DisplayData.FactorRoll == 7) {
                    return ReceiptBuilder.BuildReceiptText(nameFactorTitle, MainListName, factorItemsList, FactorItemsHeaderCaption,
                                                          FactorItemsHeader, ds);
                }
            }
            else if(factorViewType == 3)
            {
                // The type 3 builders receive codeTypeFactorTitle instead of nameFactorTitle;
                // settings outside 2 to 7 also return empty.
                if (Utils.DisplayData.FactorRasmi == 2 || Utils.DisplayData.FactorRasmi == 3 || Utils.DisplayData.FactorRasmi == 4)
                {
                    return ReceiptBuilder.BuildReceiptText2(codeTypeFactorTitle, MainListName, factorItemsList, firstPageTotal, FactorItemsHeaderCaption,
                                                          FactorItemsHeader, ds);
                }
                else if (Utils.DisplayData.FactorRasmi == 5 || Utils.DisplayData.FactorRasmi == 6 || Utils.DisplayData.FactorRasmi == 7)
                {
                    return ReceiptBuilder.BuildFactorText(codeTypeFactorTitle, MainListName, factorItemsList, firstPageTotal, FactorItemsHeaderCaption,
                                                          FactorItemsHeader, ds);
                }
            }
            // Reached when no branch matched, including unknown view types; the PDF handler
            // reports an empty page as an error.
            return "";
        }

        /// <summary>
        /// Creates new lists on every call and fills column names and header captions for the
        /// current view type, so their order must stay in step with the row cells and header values
        /// built in PrintMethod.
        /// </summary>
        private void RollListCaptions() {
            MainListName = new List<string>();
            FactorItemsHeaderCaption = new List<string>();
            FactorItemsHeader = new List<string>();
            factorItemsList = new List<string[]>();
            // Type 1 returns early after filling its lists, while types 2 and 3 are handled by the
            // else-if chain below; any other type leaves all four lists empty.
            if (factorViewType == 1) {
                // a4
                MainListName.Add(Resources.ردیف);
                MainListName.Add(Resources.شماره_کالا);
                MainListName.Add(Resources.شرح_کالا);
                MainListName.Add(Resources.تعداد);
                MainListName.Add(Resources.مبلغ_واحد__);
                MainListName.Add(Resources.تخفیف_واحد__);
                MainListName.Add(Resources.مبلغ_بعداز_تخفیف_واحد__);
                MainListName.Add(Resources.جمع__);
                MainListName.Add(Resources.تخفیف__);
                MainListName.Add(Resources.جمع_پس_از_تخفیف__);
                MainListName.Add(Resources.ارزش_افزوده__);
                MainListName.Add(Utils.DisplayData.TaxText);
                MainListName.Add(Resources.مجموع_فاکتور__ + CurrencyLabel.Currency + Resources.__);


                // a4 gozareshat
                FactorItemsHeaderCaption.Add(Resources.طرف_حساب_و_يا_گيرنده);
                FactorItemsHeaderCaption.Add(Resources.طرف_حساب_و_يا_گيرنده);
                // Buy and sale-return documents get one party caption and every other kind gets
                // the other, in the third caption slot.
                if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
                {
                    FactorItemsHeaderCaption.Add(Resources.فروشنده);
                }
                else
                {
                    FactorItemsHeaderCaption.Add(Resources.خريدار);
                }
                FactorItemsHeaderCaption.Add(Resources.جمع_);
                FactorItemsHeaderCaption.Add(Resources.جمع + " " + Resources.فاکتور + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Utils.DisplayData.TaxText + " " + Resources.فاکتور + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources.ارزش_افزوده + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources._خالص__مبلغ_قابل_پرداخت_);
                FactorItemsHeaderCaption.Add(Resources.مبلغ_به_حروف);
                FactorItemsHeaderCaption.Add(Resources.ردیف);
                FactorItemsHeaderCaption.Add(Resources.شماره_کالا);
                FactorItemsHeaderCaption.Add(Resources.شرح_کالا);
                FactorItemsHeaderCaption.Add(Resources.قيمت_واحد + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources.پيام);
                FactorItemsHeaderCaption.Add(Resources.جمع_کل_جزء);
                FactorItemsHeaderCaption.Add(Resources.مبلغ_به_حروف_);
                return;
            }
            if (factorViewType == 2) {
                // roll
                MainListName.Add(Resources.ردیف);
                MainListName.Add(Resources.مشخصات_کالا_خدمات);
                MainListName.Add(Resources.ش_ک);
                MainListName.Add(Resources.ف);
                MainListName.Add(Resources.تعداد);
                MainListName.Add(Resources.قيمت_واحد);
                MainListName.Add(Resources.بعد_از_تخفيف);
                MainListName.Add(Resources.جمع);
                MainListName.Add(Resources.تخفيف);
                MainListName.Add(Resources.جمع_بعد_از_تخفيف);
                MainListName.Add(Resources.ارزش_افزوده);
                MainListName.Add(Utils.DisplayData.TaxText);
                MainListName.Add(Resources.جمع_کل_جزء);

                FactorItemsHeaderCaption.Add(Resources.طرف_حساب_و_يا_گيرنده);
                FactorItemsHeaderCaption.Add(Resources.طرف_حساب_و_يا_گيرنده);
                if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
                {
                    FactorItemsHeaderCaption.Add(Resources.فروشنده);
                }
                else
                {
                    FactorItemsHeaderCaption.Add(Resources.خريدار);
                }
                FactorItemsHeaderCaption.Add(Resources.جمع_);
                FactorItemsHeaderCaption.Add(Resources.جمع + " " + Resources.فاکتور + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Utils.DisplayData.TaxText + " " + Resources.فاکتور + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources.ارزش_افزوده + " (" + CurrencyLabel.Currency + ")");
                // The roll layout keeps an empty caption in this slot so that the following
                // captions stay at the same positions as in the A4 layout.
                FactorItemsHeaderCaption.Add("");
                FactorItemsHeaderCaption.Add(Resources.مبلغ_به_حروف);
                FactorItemsHeaderCaption.Add(Resources.ردیف);
                FactorItemsHeaderCaption.Add(Resources.ش_ک);
                FactorItemsHeaderCaption.Add(Resources.شرح_کالا);
                FactorItemsHeaderCaption.Add(Resources.قيمت_واحد + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources.پيام);
                FactorItemsHeaderCaption.Add(Resources.جمع_کل_جزء);
                FactorItemsHeaderCaption.Add(Resources.مبلغ_به_حروف_);
            }
            else if(factorViewType == 3)
            {
                MainListName.Add(Resources.ردیف);
                MainListName.Add(Resources.مشخصات_کالا_خدمات);
                MainListName.Add(Resources.شماره_کالا);
                MainListName.Add(Resources.ف);
                MainListName.Add(Resources.تعداد);
                MainListName.Add(Resources.واحد);
                MainListName.Add(Resources.قيمت_واحد);
                MainListName.Add(Resources.جمع);
                MainListName.Add(Resources.تخفيف);
                MainListName.Add(Resources.مبلغ_قابل_پرداخت);
                MainListName.Add(Resources.ارزش_افزوده);
                MainListName.Add(Utils.DisplayData.TaxText);
                MainListName.Add(Resources.مجموع_فاکتور__ + CurrencyLabel.Currency + Resources.__);

                // The type 3 caption list is longer and is partly rewritten by PrintMethod at
                // indexes 2, 4 and 5, depending on the CompanyName value.
                FactorItemsHeaderCaption.Add(Resources.شماره_رديف);
                FactorItemsHeaderCaption.Add(Resources.نام_فروشنده);
                FactorItemsHeaderCaption.Add(Resources.شماره_فاکتور);
                FactorItemsHeaderCaption.Add(Resources.سال_مالی);
                FactorItemsHeaderCaption.Add(Resources.نام_خريدار);
                FactorItemsHeaderCaption.Add(Resources.طرف_حساب_و_يا_گيرنده);
                FactorItemsHeaderCaption.Add(Resources.طرف_حساب_و_يا_گيرنده);
                FactorItemsHeaderCaption.Add(Resources.خريدار);
                FactorItemsHeaderCaption.Add(Resources.حسب_قرارداد_شماره_);
                FactorItemsHeaderCaption.Add(Resources.طرف_قرارداد_واردکننده);
                FactorItemsHeaderCaption.Add(Resources.جمع + " " + Resources.فاکتور + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Utils.DisplayData.TaxText + " " + Resources.فاکتور + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources.ارزش_افزوده + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources.اضافه_و_يا_بدهکار + Resources.جهت_شما_به_شماره_فوق);
                FactorItemsHeaderCaption.Add(Resources.اضافه_و_يا_بدهکار + Resources.جهت_شما_به_شماره_فوق);
                FactorItemsHeaderCaption.Add(Resources.پيام);
                FactorItemsHeaderCaption.Add(Resources.جمع_کل_جزء);
                FactorItemsHeaderCaption.Add(Resources.مبلغ_به_حروف_);
                FactorItemsHeaderCaption.Add(Resources.اضافه_و_يا_بدهکار + Resources.خريدار + Resources.جهت_شما_به_شماره_فوق + " (" + CurrencyLabel.Currency + ")");
                FactorItemsHeaderCaption.Add(Resources.تخفيف_کلی);
                FactorItemsHeaderCaption.Add(Resources.اضافه_و_يا_بدهکار + Resources.نمايندگان + Resources.جهت_شما_به_شماره_فوق);
                FactorItemsHeaderCaption.Add(Resources.اضافه_و_يا_بدهکار + Resources.خريدار + Resources.جهت_شما_به_شماره_فوق);
            }
        }

        /// <summary>
        /// Returns every item column of this document plus the header's CustomerTypeCode, sorted by
        /// AccNumber so rows print in item order; factorId is an int, so only digits are spliced
        /// in.
        /// </summary>
        private string SeekCommand() {
            return "SELECT FactorItems.*, " + titlesFactorTable + ".CustomerTypeCode FROM FactorItems INNER JOIN " + titlesFactorTable +
                   " ON FactorItems.TitleId = " + titlesFactorTable + ".TitleId WHERE " + titlesFactorTable +
                   ".TitleId = " + factorId.ToString() + " ORDER BY " + titlesFactorTable + ".TitleId, FactorItems.AccNumber";
        }

        /// <summary>
        /// Folds one row's customer type code into the running state: 0 is the start, 1 means all
        /// codes so far are non-empty, 2 means all are empty, and 3 means mixed, which never
        /// changes back. Codes "A", "B" give 1, while "A", "" give 0→1→3.
        /// </summary>
        private int CheckCustomTypeCode(int otype, string customer) {
            switch (otype) {
                case 0:
                    if (customer != "")
                        otype = 1;
                    else
                        otype = 2;
                    break;
                case 1:
                    if (customer == "")
                        otype = 3;
                    break;
                case 2:
                    if (customer != "")
                        otype = 3;
                    break;
            }
            return otype;
        }

        /// <summary>
        /// Returns 0 unless one of the three debtor flags is 2; otherwise it reads the sale
        /// header's CustomerCode and asks InvoiceService.GetPendingTax for the balance, whose sign
        /// PrintMethod uses to pick the caption.
        /// </summary>
        private double OperationDebtor() {
            double deptor = 0;
            if (Utils.DisplayData.FactorDebtor == 2 || Utils.DisplayData.FactorDebtorLetter == 2 || Utils.DisplayData.PreDebtor == 2) {
                string customercode = "";
                var r = new OleDbCommand("SELECT CustomerCode FROM TitleSellFactor WHERE TitleId = " + factorId,
                                         DatabaseHelper.MainConnection).ExecuteReader();
                r.Read();
                // The code must be integer text, because int.Parse is applied to it below.
                customercode = r["CustomerCode"].ToString();
                r.Close();
                deptor = InvoiceService.GetPendingTax(int.Parse(customercode));
            }
            return deptor;
        }

        /// <summary>
        /// Reads the stored customer name for this document from the current header table,
        /// returning an empty string when no row matches.
        /// </summary>
        private string GetCustomer() {
            string custTitle = "";
            var r = new OleDbCommand("SELECT CusCustomerName FROM " + titlesFactorTable + " WHERE TitleId = " + factorId,
                                 DatabaseHelper.MainConnection).ExecuteReader();
            if (r.Read())
                custTitle = r["CusCustomerName"].ToString();
            r.Close();
            return custTitle;
        }

        /// <summary>
        /// ft is firstPageTotal, af is AccOfAcc and ftax is the customer balance from
        /// OperationDebtor. Roll layout is checked first, so ft only matters for A4 or A5, where
        /// the same 5-to-7 setting test as in PrintMethod picks the English report method.
        /// </summary>
        private string GetFinance(bool ft, double af, double ftax) {
            string extra = "";
            if (factorViewType == 2) {
                if (Utils.DisplayData.FactorRoll == 2 || Utils.DisplayData.FactorRoll == 3 || Utils.DisplayData.FactorRoll == 4) {
                    extra = ReportBuilder.FinanceSummaryEnglish(factorId, titlesFactorTable, perfixFactorTitle, sufixFactorTitle, af, ftax);
                }
                else {
                    extra = ReportBuilder.FinanceSummaryReport(factorId, titlesFactorTable, perfixFactorTitle, sufixFactorTitle, af, ftax);
                }
            }
            else if (ft) {
                if (Utils.DisplayData.FactorA4 == 5 || Utils.DisplayData.FactorA4 == 6 || Utils.DisplayData.FactorA4 == 7) {
                    extra = ReportBuilder.FinanceReportEnglish(factorId, titlesFactorTable, perfixFactorTitle, sufixFactorTitle, ft, af, ftax);
                }
                else {
                    extra = ReportBuilder.FinanceReport(factorId, titlesFactorTable, perfixFactorTitle, sufixFactorTitle, ft, af, ftax);
                }
            }
            else {
                if (Utils.DisplayData.FactorA5 == 5 || Utils.DisplayData.FactorA5 == 6 || Utils.DisplayData.FactorA5 == 7) {
                    extra = ReportBuilder.FinanceReportEnglish(factorId, titlesFactorTable, perfixFactorTitle, sufixFactorTitle, ft, af, ftax);
                }
                else {
                    extra = ReportBuilder.FinanceReport(factorId, titlesFactorTable, perfixFactorTitle, sufixFactorTitle, ft, af, ftax);
                }
            }
            return extra;
        }
        #endregion

        #region Designer
        /// <summary>
        /// Designer layout: the browser fills the area under the toolbar, and each toolbar item and
        /// the form Load event are wired here to the handlers above.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FactorPrintForm));
            WbFactorPrintShow = new WebBrowser();
            tsFactorPrint = new ToolStrip();
            tsbFactorPrint = new ToolStripButton();
            tsbFactorPrintPreview = new ToolStripButton();
            tsbFactorPageSetUp = new ToolStripButton();
            tssFactorPrint = new ToolStripSeparator();
            TpFactorPrintPaperSize = new ToolStripComboBox();
            tsmiFactorPdf = new ToolStripButton();
            tsFactorPrint.SuspendLayout();
            SuspendLayout();
            // 
            // WbFactorPrintShow
            // 
            WbFactorPrintShow.Dock = DockStyle.Fill;
            WbFactorPrintShow.Location = new Point(0, 25);
            WbFactorPrintShow.MinimumSize = new Size(20, 20);
            WbFactorPrintShow.Name = "WbFactorPrintShow";
            WbFactorPrintShow.Size = new Size(734, 387);
            WbFactorPrintShow.TabIndex = 6;
            // 
            // tsFactorPrint
            // 
            tsFactorPrint.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tsFactorPrint.Items.AddRange(new ToolStripItem[] {
                tsbFactorPrint,
                tsbFactorPrintPreview,
                tsbFactorPageSetUp,
                tssFactorPrint,
                TpFactorPrintPaperSize,
                tsmiFactorPdf});
            tsFactorPrint.Location = new Point(0, 0);
            tsFactorPrint.Name = "tsFactorPrint";
            tsFactorPrint.Size = new Size(734, 25);
            tsFactorPrint.TabIndex = 5;
            tsFactorPrint.Text = "tsFactorPrint";
            // 
            // tsbFactorPrint
            // 
            tsbFactorPrint.Image = Resources.Print_16;
            tsbFactorPrint.ImageTransparentColor = Color.Magenta;
            tsbFactorPrint.Name = "tsbFactorPrint";
            tsbFactorPrint.Size = new Size(49, 22);
            tsbFactorPrint.Text = "Print";
            tsbFactorPrint.ToolTipText = "Print (Ctrl+P)";
            tsbFactorPrint.Click += new EventHandler(TsbFactorPrint_Click);
            // 
            // tsbFactorPrintPreview
            // 
            tsbFactorPrintPreview.Image = Resources.PrintPreview_16;
            tsbFactorPrintPreview.ImageTransparentColor = Color.Magenta;
            tsbFactorPrintPreview.Name = "tsbFactorPrintPreview";
            tsbFactorPrintPreview.Size = new Size(87, 22);
            tsbFactorPrintPreview.Text = "Print Preview";
            tsbFactorPrintPreview.ToolTipText = "Print Preview (Ctrl+Q)";
            tsbFactorPrintPreview.Click += new EventHandler(TsbFactorPrintPreview_Click);
            // 
            // tsbFactorPageSetUp
            // 
            tsbFactorPageSetUp.Image = Resources.PrintSetup_16;
            tsbFactorPageSetUp.ImageTransparentColor = Color.Magenta;
            tsbFactorPageSetUp.Name = "tsbFactorPageSetUp";
            tsbFactorPageSetUp.Size = new Size(101, 22);
            tsbFactorPageSetUp.Text = "Page Setup";
            tsbFactorPageSetUp.Click += new EventHandler(TsmiFactorPageSetUp_Click);
            // 
            // tssFactorPrint
            // 
            tssFactorPrint.Name = "tssFactorPrint";
            tssFactorPrint.Size = new Size(6, 25);
            // 
            // TpFactorPrintPaperSize
            // 
            TpFactorPrintPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            TpFactorPrintPaperSize.FlatStyle = FlatStyle.Standard;
            TpFactorPrintPaperSize.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            TpFactorPrintPaperSize.Items.AddRange(new object[] {
                "A4",
                "A5"});
            TpFactorPrintPaperSize.Name = "TpFactorPrintPaperSize";
            TpFactorPrintPaperSize.Size = new Size(100, 25);
            TpFactorPrintPaperSize.SelectedIndexChanged += new EventHandler(TpFactorPrintPaperSize_SelectedIndexChanged);
            // 
            // tsmiFactorPdf
            // 
            tsmiFactorPdf.Image = Resources.Pdf_16;
            tsmiFactorPdf.ImageTransparentColor = Color.Magenta;
            tsmiFactorPdf.Name = "tsmiFactorPdf";
            tsmiFactorPdf.Size = new Size(92, 22);
            tsmiFactorPdf.Text = "PDF";
            tsmiFactorPdf.ToolTipText = "PDF (Ctrl+T)";
            tsmiFactorPdf.Click += new EventHandler(TsmiFactorPdf_Click);
            // 
            // FactorPrintForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(734, 412);
            Controls.Add(WbFactorPrintShow);
            Controls.Add(tsFactorPrint);
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FactorPrintForm";
            Text = "Print";
            Load += new EventHandler(FactorPrintForm_Load);
            tsFactorPrint.ResumeLayout(false);
            tsFactorPrint.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region Property
        /// <summary>
        /// The four lists are rebuilt by RollListCaptions and filled by PrintMethod; the row arrays
        /// in factorItemsList line up with MainListName by index.
        /// </summary>
        List<string> MainListName;
        List<string[]> factorItemsList;
        List<string> FactorItemsHeaderCaption;
        List<string> FactorItemsHeader;
        int factorId;
        /// <summary>
        /// 1, 2 or 3; picks the column set, paper formatting and builder, and any other value
        /// produces an empty page.
        /// </summary>
        int factorViewType;
        DocTypes docType;
        /// <summary>
        /// Table name spliced into SQL by PrintMethod, SeekCommand, GetCustomer and the finance
        /// reports.
        /// </summary>
        string titlesFactorTable;
        /// <summary>
        /// Set by the document-kind switch, then replaced for sale and pre-sale by the dType title
        /// in non-type-3 views.
        /// </summary>
        string nameFactorTitle;
        string codeTypeFactorTitle;
        string perfixFactorTitle;
        string sufixFactorTitle;

        private IContainer components;
        private ToolStripButton tsbFactorPrintPreview;
        private WebBrowser WbFactorPrintShow;
        private ToolStripButton tsbFactorPrint;
        private ToolStripButton tsbFactorPageSetUp;
        private ToolStrip tsFactorPrint;
        private ToolStripSeparator tssFactorPrint;
        private ToolStripComboBox TpFactorPrintPaperSize;
        private ToolStripButton tsmiFactorPdf;

        #endregion

        /// <summary>
        /// Holds one item row's raw fields and derived amounts between the item query and the
        /// table-building loop in PrintMethod.
        /// </summary>
        private class FactorRow {
            public int ItemCode;
            public string Party;
            public string DocumentDate;
            public string DocumentNumber;
            public string Reference;
            public string Notes;
            public string Description;
            public string GroupKey;
            public double Quantity;
            public double UnitPrice;
            public double Discount;
            public double DiscountPercent;
            public double UnitDiscount;
            public double NetUnitPrice;
            public double Tax;
            public double TaxPercent;
            public double GrossAmount;
            public double NetAmount;
            public double TotalAmount;
            public string DiscountText;
            public string TaxText;
        }
    }
}
