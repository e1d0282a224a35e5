/*
 * Lets the user choose an invoice print layout (A4, A5, roll or official) and a style index for
 * each, and shows a preview of a fixed sample invoice in an embedded browser. Init copies the
 * stored DisplayData choices into the four combos and checks the A4 radio button, which sets
 * printMode and renders the first preview. ShowSampleFactor calls FillHeaders to rebuild the
 * shared header, row and footer lists for the current printMode, fills them, and passes them to
 * one ReceiptBuilder method picked from the radio and combo state. Combo changes write the pending
 * choices to DisplayData only while a preview renders and then restore them. Only the save button
 * keeps them.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Billing.Sales;
using ReportBuilder4;
using App.Receipts;
using PersianDateUtils;
using Launcher2;
using static ValdaLor.Code.Utils;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// The constructor only builds the controls. Init then loads the stored choices and renders the
    /// first preview, and printMode stays 0 until a radio handler sets it.
    /// </summary>
    public class FactorSettings : UserControl
    {
        /// <summary>
        /// Only assigned here, so every preview is rendered as a sell invoice and FillHeaders takes
        /// its non-buy, non-return branches.
        /// </summary>
        private DocTypes docType = DocTypes.SellFactor;
        /// <summary>
        /// Set to the sell-invoice title in ShowSampleFactor for every layout except the official
        /// one, which is given officialTitle instead.
        /// </summary>
        private string factorTitle = "";
        private string officialTitle = "";
        /// <summary>
        /// The four lists are replaced by FillHeaders at the start of each preview and then
        /// appended to by ShowSampleFactor, so they always describe the latest render only.
        /// </summary>
        List<string> columnHeaders;
        List<string[]> rows;
        /// <summary>
        /// footerLabels and footerValues are filled separately, with labels from FillHeaders and
        /// values from ShowSampleFactor. Only the debtor block adds to both together.
        /// </summary>
        List<string> footerLabels;
        List<string> footerValues;
        private int printMode; //1 A4/A5, 2 Roll, 3 Rasmi
        /// <summary>
        /// Stays false while Init sets the combos one by one. Otherwise the first assignment would
        /// fire cbSort_SelectedIndexChanged while the other combos still have index -1, and
        /// SelectedIndex + 2 would briefly write 1 for them.
        /// </summary>
        private bool initialized;
        private System.ComponentModel.IContainer components;
        public FactorSettings()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Stored values are offset by 2 from combo indexes. A stored 2 selects item 0 and 7
        /// selects item 5. Each combo has six items, so a stored value outside 1..7 makes the
        /// SelectedIndex setter throw ArgumentOutOfRangeException.
        /// </summary>
        public void Init()
        {
            cbA4Sort.SelectedIndex = DisplayData.FactorA4 - 2;
            cbA5Sort.SelectedIndex = DisplayData.FactorA5 - 2;
            cbRollSort.SelectedIndex = DisplayData.FactorRoll - 2;
            cbRasmiSort.SelectedIndex = DisplayData.FactorRasmi - 2;

            // Set before checking the radio, so later combo changes re-render. The render itself
            // comes from the radio's CheckedChanged, not from the combo events above.
            initialized = true;
            // Must come after the combos are set, because the CheckedChanged handler calls
            // ShowSampleFactor, which reads the combo indexes to pick a builder.
            rbA4.Checked = true;
        }
        /// <summary>
        /// Shared by all four radio buttons. It first disables every combo, then enables only the
        /// one for the checked layout, sets printMode and re-renders. A4 and A5 share printMode 1
        /// because FillHeaders gives them the same columns.
        /// </summary>
        private void rbFactorType_CheckedChanged(object sender, EventArgs e)
        {
            ComboBox a4Combo = cbA4Sort;
            ComboBox a5Combo = cbA5Sort;
            bool a5Enabled, rollEnabled;
            // The chained assignments set all four combos' Enabled to false. a5Enabled and
            // rollEnabled carry that same false value down the chain.
            cbRasmiSort.Enabled = cbRollSort.Enabled = rollEnabled = false;
            a5Combo.Enabled = a5Enabled = rollEnabled;
            a4Combo.Enabled = a5Enabled;

            if (rbA4.Checked)
            {
                cbA4Sort.Enabled = true;
                printMode = 1;
            }
            else if (rbA5.Checked)
            {
                cbA5Sort.Enabled = true;
                printMode = 1;
            }
            else if (rbRoll.Checked)
            {
                cbRollSort.Enabled = true;
                printMode = 2;
            }
            else if (rbRasmi.Checked)
            {
                cbRasmiSort.Enabled = true;
                printMode = 3;
            }

            ShowSampleFactor();
        }
        /// <summary>
        /// Shared by all four combos and ignored until Init finishes. The current selections are
        /// written to DisplayData only for the duration of the render, so any code reached from
        /// ShowSampleFactor that reads these settings sees the pending choice. The old values are
        /// then put back, so an unsaved choice does not survive.
        /// </summary>
        private void cbSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (initialized)
            {
                int oldA4 = DisplayData.FactorA4;
                int oldA5 = DisplayData.FactorA5;
                int oldRoll = DisplayData.FactorRoll;
                int oldRasmi = DisplayData.FactorRasmi;
                DisplayData.FactorA4 = cbA4Sort.SelectedIndex + 2;
                DisplayData.FactorA5 = cbA5Sort.SelectedIndex + 2;
                DisplayData.FactorRoll = cbRollSort.SelectedIndex + 2;
                DisplayData.FactorRasmi = cbRasmiSort.SelectedIndex + 2;

                ShowSampleFactor();

                // The restore runs only after ShowSampleFactor returns.
                DisplayData.FactorA4 = oldA4;
                DisplayData.FactorA5 = oldA5;
                DisplayData.FactorRoll = oldRoll;
                DisplayData.FactorRasmi = oldRasmi;
            }
        }
        /// <summary>
        /// Applies the same index + 2 mapping as the preview and also mirrors each value as a
        /// string into ShowValues slots 73 to 76. SaveValues is called once, after all four slots
        /// are written. For example, cbA4Sort at index 3 stores 5 in both FactorA4 and
        /// ShowValues[73].
        /// </summary>
        private void btnSaveFactorPrint_Click(object sender, EventArgs e)
        {
            DisplayData.FactorA4 = cbA4Sort.SelectedIndex + 2;
            DisplayData.ShowValues[73] = DisplayData.FactorA4.ToString();
            DisplayData.FactorA5 = cbA5Sort.SelectedIndex + 2;
            DisplayData.ShowValues[74] = DisplayData.FactorA5.ToString();
            DisplayData.FactorRoll = cbRollSort.SelectedIndex + 2;
            DisplayData.ShowValues[75] = DisplayData.FactorRoll.ToString();
            DisplayData.FactorRasmi = cbRasmiSort.SelectedIndex + 2;
            DisplayData.ShowValues[76] = DisplayData.FactorRasmi.ToString();

            DisplayData.SaveValues();
            MessageBoxFa.Show("تنظیمات با موفقیت ذخیره شد", "تنظیمات", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
        }
        /// <summary>
        /// Builds three hard-coded lines and their totals, turns them into string rows and footer
        /// values, and hands everything to a ReceiptBuilder method chosen by the checked radio and
        /// its combo index. FillHeaders must run first because it creates the lists filled here.
        /// printMode must be 1 to 3, because only those cases add the 13 headers that the cols
        /// array indexes up to 12.
        /// </summary>
        private void ShowSampleFactor()
        {
            FillHeaders();

            List<FactorLine> tblItems = new List<FactorLine>();

            var item = new FactorLine();
            item.ItemCode = 12;
            item.Prefix = "";
            item.Label = "کالای";
            item.Caption = "مشخصات";
            item.Suffix = "کالا";
            item.Note = "";
            item.Description = InvoiceService.BuildFactorKey(item.Prefix, item.Label, item.Caption, item.Suffix, item.Note);
            item.Unit = "کارتن";
            item.Quantity = 1;
            item.UnitPrice = 40000;
            item.Discount = 2500;
            item.Tax = 1000;
            // Worked through for this line: Gross 1 × 40000 = 40000, Net 40000 − 2500 = 37500,
            // Final 37500 + 1000 = 38500, DiscountPercent 2500 × 100 / 40000 = 6.25, TaxPercent
            // 1000 × 100 / 37500 ≈ 2.67. All values are doubles, so a zero Gross or Net would give
            // NaN or infinity rather than throw.
            item.GrossTotal = item.Quantity * item.UnitPrice;
            item.NetTotal = item.GrossTotal - item.Discount;
            item.FinalTotal = item.GrossTotal - item.Discount + item.Tax;
            item.DiscountPercent = item.Discount * 100 / item.GrossTotal;
            item.TaxPercent = item.Tax * 100 / item.NetTotal;
            item.UnitDiscount = 0;
            item.NetUnitPrice = 0;
            // The guard keeps a zero quantity from dividing the discount by zero. UnitDiscount and
            // NetUnitPrice then stay 0. Here it gives UnitDiscount 2500 and NetUnitPrice 37500.
            if (item.Quantity > 0)
            {
                item.UnitDiscount = item.Discount / item.Quantity;
                item.NetUnitPrice = item.UnitPrice - item.UnitDiscount;
            }
            item.DiscountSuffix = "";
            item.TaxSuffix = "";
            // When ShowPercent is 2, a percentage suffix is built only for an amount above zero.
            // The suffix is appended to both the unit-discount and the line-discount columns.
            if (DisplayData.ShowPercent == 2)
            {
                if (item.Discount > 0)
                {
                    item.DiscountSuffix = " (" + Utils.ToNumberString(item.DiscountPercent, false) + "%)";
                }
                if (item.Tax > 0)
                {
                    item.TaxSuffix = " (" + Utils.ToNumberString(item.TaxPercent, false) + "%)";
                }
            }
            tblItems.Add(item);

            item = new FactorLine();
            item.ItemCode = 4;
            item.Prefix = "";
            item.Label = "کالای";
            item.Caption = "استاندارد";
            item.Suffix = "کالا";
            item.Note = "";
            item.Description = InvoiceService.BuildFactorKey(item.Prefix, item.Label, item.Caption, item.Suffix, item.Note);
            item.Unit = "واحد";
            item.Quantity = 3;
            item.UnitPrice = 5000;
            item.Discount = 0;
            item.Tax = 450;
            // For this line: Gross 3 × 5000 = 15000, no discount so Net 15000, Final 15450,
            // TaxPercent 450 × 100 / 15000 = 3. Only a tax suffix can be added here.
            item.GrossTotal = item.Quantity * item.UnitPrice;
            item.NetTotal = item.GrossTotal - item.Discount;
            item.FinalTotal = item.GrossTotal - item.Discount + item.Tax;
            item.DiscountPercent = item.Discount * 100 / item.GrossTotal;
            item.TaxPercent = item.Tax * 100 / item.NetTotal;
            item.UnitDiscount = 0;
            item.NetUnitPrice = 0;
            if (item.Quantity > 0)
            {
                item.UnitDiscount = item.Discount / item.Quantity;
                item.NetUnitPrice = item.UnitPrice - item.UnitDiscount;
            }
            item.DiscountSuffix = "";
            item.TaxSuffix = "";
            if (DisplayData.ShowPercent == 2)
            {
                if (item.Discount > 0)
                {
                    item.DiscountSuffix = " (" + Utils.ToNumberString(item.DiscountPercent, false) + "%)";
                }
                if (item.Tax > 0)
                {
                    item.TaxSuffix = " (" + Utils.ToNumberString(item.TaxPercent, false) + "%)";
                }
            }
            tblItems.Add(item);

            item = new FactorLine();
            item.ItemCode = 6;
            item.Prefix = "";
            item.Label = "کالای";
            item.Caption = "مزایده";
            item.Suffix = "کالا";
            item.Note = "";
            item.Description = InvoiceService.BuildFactorKey(item.Prefix, item.Label, item.Caption, item.Suffix, item.Note);
            item.Unit = "شاخه";
            item.Quantity = 2;
            item.UnitPrice = 10000;
            item.Discount = 4000;
            item.Tax = 0;
            // For this line: Gross 2 × 10000 = 20000, Net 16000, Final 16000, DiscountPercent 20,
            // UnitDiscount 2000, NetUnitPrice 8000. Tax is 0, so no tax suffix is added.
            item.GrossTotal = item.Quantity * item.UnitPrice;
            item.NetTotal = item.GrossTotal - item.Discount;
            item.FinalTotal = item.GrossTotal - item.Discount + item.Tax;
            item.DiscountPercent = item.Discount * 100 / item.GrossTotal;
            item.TaxPercent = item.Tax * 100 / item.NetTotal;
            item.UnitDiscount = 0;
            item.NetUnitPrice = 0;
            if (item.Quantity > 0)
            {
                item.UnitDiscount = item.Discount / item.Quantity;
                item.NetUnitPrice = item.UnitPrice - item.UnitDiscount;
            }
            item.DiscountSuffix = "";
            item.TaxSuffix = "";
            if (DisplayData.ShowPercent == 2)
            {
                if (item.Discount > 0)
                {
                    item.DiscountSuffix = " (" + Utils.ToNumberString(item.DiscountPercent, false) + "%)";
                }
                if (item.Tax > 0)
                {
                    item.TaxSuffix = " (" + Utils.ToNumberString(item.TaxPercent, false) + "%)";
                }
            }
            tblItems.Add(item);

            // Fixed at 0, so neither debtor branch below adds footer entries in the preview.
            long debtor = 0;
            string imgPath = "UploadedFile\\logo.jpg";
            // Only the roll layout switches to Thermal. A4 and the official layout also pass A5
            // here.
            PrintTypes prntt = PrintTypes.A5;
            if (printMode == 2)
            {
                prntt = PrintTypes.Thermal;
            }
            // Built from the logo path, fixed numeric strings, the print type, a currency word and
            // a key. It is used as a single footer value for every layout except the official one.
            string qrCodeData = PrintDocumentBuilder.FormatContactAddressWithCodes(imgPath, "09010100", "900116222", "611689667486", prntt, "ریال", "<MD5_KEY>");
            double factorSum = 0;
            // The accumulators sum quantity (factorSum), gross (factorSumsTedad), discount (Fi),
            // net (OrtPache), tax (Price) and final (FiPrice). For the three lines they reach 6,
            // 75000, 6500, 68500, 1450 and 69950.
            double factorSumsTedad = 0, factorSumsTedadFi = 0, factorSumsTedadOrtPache = 0, factorSumsTedadPrice = 0, factorSumsTedadFiPrice = 0;
            bool sameUnits = true;
            bool isFirstItem = true;
            string firstUnit = "";
            for (int i = 0; i < tblItems.Count; i++)
            {
                // The column positions are fixed (row number, code, description, quantity, unit,
                // prices, discounts, net, tax, final) whatever headers the layout uses. The array
                // length comes from the header count, so it must be at least 13.
                string[] cols = new string[columnHeaders.Count];
                cols[0] = (i + 1).ToString();
                cols[1] = tblItems[i].ItemCode.ToString();
                cols[2] = tblItems[i].Description;
                cols[3] = Utils.ToNumberString(tblItems[i].Quantity, false);
                cols[4] = tblItems[i].Unit;
                cols[5] = Utils.ToNumberString(tblItems[i].UnitPrice, true);
                cols[6] = Utils.ToNumberString(tblItems[i].UnitDiscount, true) + tblItems[i].DiscountSuffix;
                cols[7] = Utils.ToNumberString(tblItems[i].NetUnitPrice, true);
                cols[8] = Utils.ToNumberString(tblItems[i].GrossTotal, true);
                cols[9] = Utils.ToNumberString(tblItems[i].Discount, true) + tblItems[i].DiscountSuffix;
                cols[10] = Utils.ToNumberString(tblItems[i].NetTotal, true);
                cols[11] = Utils.ToNumberString(tblItems[i].Tax, true) + tblItems[i].TaxSuffix;
                cols[12] = Utils.ToNumberString(tblItems[i].FinalTotal, true);
                factorSum += tblItems[i].Quantity;
                factorSumsTedad += tblItems[i].GrossTotal;
                factorSumsTedadFi += tblItems[i].Discount;
                factorSumsTedadOrtPache += tblItems[i].NetTotal;
                factorSumsTedadPrice += tblItems[i].Tax;
                factorSumsTedadFiPrice += tblItems[i].FinalTotal;

                if (isFirstItem)
                {
                    firstUnit = tblItems[i].Unit;
                    isFirstItem = false;
                }
                if (firstUnit != tblItems[i].Unit)
                {
                    sameUnits = false;
                }
                // k always equals j here, so icols is a position-for-position copy of cols.
                int k = 0;
                string[] icols = new string[columnHeaders.Count];
                for (int j = 0; j < columnHeaders.Count; j++)
                {
                    icols[k] = cols[j];
                    k++;
                }
                rows.Add(icols);
            }
            // The sample units differ, so the quantity total of 6 is replaced by 0, since
            // quantities in different units are not summed.
            if (!sameUnits)
            {
                factorSum = 0;
            }

            // Fixed sample adjustments. factorMinusTotal = 75000 − 6500 = 68500 and factorTotal =
            // 68500 − 500 + 6120 = 74120.
            double factorChangeMoney = 500;
            double factorChangeMoneyTarh = 6120;
            double factorMinusTotal = factorSumsTedad - factorSumsTedadFi;
            double factorTotal = factorMinusTotal - factorChangeMoney + factorChangeMoneyTarh;
            string factorChangeMoneyPercent = "";
            string factorChangeMoneyTarhPercent = "";
            // Each percent is taken against a different base. 500 × 100 / 68500 ≈ 0.73, while 6120
            // × 100 / (68500 − 500) = 9. Each suffix is built only when its amount is nonzero.
            if (DisplayData.ShowPercent == 2)
            {
                double percent = 0;
                if (factorChangeMoney != 0)
                {
                    percent = factorChangeMoney * 100 / factorMinusTotal;
                    factorChangeMoneyPercent = " (" + Utils.ToNumberString(percent, false) + "%)";
                }
                double percent2 = 0;
                if (factorChangeMoneyTarh != 0)
                {
                    percent2 = factorChangeMoneyTarh * 100 / (factorMinusTotal - factorChangeMoney);
                    factorChangeMoneyTarhPercent = " (" + Utils.ToNumberString(percent2, false) + "%)";
                }
            }
            string factorTotalLetters = PersianDateHelper.FormatMoney(factorTotal);

            // Footer values are appended in a fixed order. The official layout inserts seven
            // entries here (logo path, three numeric strings, key, signature, empty) where other
            // layouts insert one QR string, so every later value sits six positions further on for
            // printMode 3.
            footerValues.Add("جمع :");
            footerValues.Add(PersianDateHelper.LocalizeDate(DateTime.Today));
            if (printMode == 3)
            {
                footerValues.Add(imgPath);
                footerValues.Add("٠٩٠١٠١٠٠٫٠٠۱۱۱۱۱۱١٩٠۶٢۲۲");
                footerValues.Add("١١٩٠٠٠١٦۱٦۶۲۲۲۲٢۱");
                footerValues.Add("٦١١۶٨٩۶۶۷۴۰۸۶۷۶");
                footerValues.Add("<MD5_KEY>");
                footerValues.Add("<SIGNATURE>");
                footerValues.Add("");
            }
            else
            {
                footerValues.Add(qrCodeData);
            }
            // This is the final-with-tax total, 69950 for the sample, not factorTotal. That one
            // follows two entries later.
            footerValues.Add(Utils.ToNumberString(factorSumsTedadFiPrice, true));
            footerValues.Add(Utils.ToNumberString(factorChangeMoney, true) + factorChangeMoneyPercent);
            footerValues.Add(Utils.ToNumberString(factorChangeMoneyTarh, true) + factorChangeMoneyTarhPercent);
            footerValues.Add(Utils.ToNumberString(factorTotal, true));
            footerValues.Add(factorTotalLetters + " " + CurrencyLabel.Currency);
            footerValues.Add("تنخواه گردان نقدی:");
            footerValues.Add(Utils.ToNumberString(factorSum, false));
            footerValues.Add(Utils.ToNumberString(factorSumsTedad, true));
            footerValues.Add(Utils.ToNumberString(factorSumsTedadFi, true));
            // The discount total plus the first adjustment: 6500 + 500 = 7000.
            footerValues.Add(Utils.ToNumberString(factorSumsTedadFi + factorChangeMoney, true));
            footerValues.Add(Utils.ToNumberString(factorSumsTedadOrtPache, true));
            footerValues.Add(Utils.ToNumberString(factorSumsTedadPrice, true));
            footerValues.Add("");
            // Applies only outside the Factor and Taxpayer software modes and only for sell
            // invoices. Each option that is set to 2 adds a label and a value together, so both
            // lists grow in step. A negative debtor is made positive and shown under the debt
            // wording, and a positive one under the credit wording.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor
                && SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer
                && docType == DocTypes.SellFactor)
            {
                if (debtor < 0)
                {
                    debtor *= -1;
                    if (DisplayData.FactorDebtor == 2)
                    {
                        footerLabels.Add("بدهی سابق (" + CurrencyLabel.Currency + ") :");
                        footerValues.Add(Utils.ToNumberString(debtor, true));
                    }
                    if (DisplayData.FactorDebtorLetter == 2)
                    {
                        string debtorLetter = PersianDateHelper.FormatMoney(debtor);
                        footerLabels.Add("بدهی سابق :");
                        footerValues.Add(debtorLetter + " " + CurrencyLabel.Currency);
                    }
                }
                else if (debtor > 0)
                {
                    if (DisplayData.FactorDebtor == 2)
                    {
                        footerLabels.Add("طلب سابق (" + CurrencyLabel.Currency + ") :");
                        footerValues.Add(Utils.ToNumberString(debtor, true));
                    }
                    if (DisplayData.FactorDebtorLetter == 2)
                    {
                        string debtorLetter = PersianDateHelper.FormatMoney(debtor);
                        footerLabels.Add("طلب سابق :");
                        footerValues.Add(debtorLetter + " " + CurrencyLabel.Currency);
                    }
                }
            }
            // For non-official sell and pre-sell invoices, this sets the title and overwrites the
            // third column header, with one text for roll and another for A4/A5.
            if (printMode != 3)
            {
                if (docType == DocTypes.SellFactor || docType == DocTypes.PreSellFactor)
                {
                    factorTitle = "فاکتور فروش";
                    string pageHeader = "مبلغ قبض :";
                    string rollHeader = "مبلغ قابل پرداخت :";
                    if (printMode == 2)
                    {
                        columnHeaders[2] = rollHeader;
                    }
                    else
                    {
                        columnHeaders[2] = pageHeader;
                    }
                }
            }

            // The builder follows the combo index range. For A4 and A5, indexes 3 to 5 use
            // BuildReceiptText and any other index, including -1, uses BuildInvoiceText; A4 passes
            // true and A5 false. For roll and official, an index outside 0 to 5 matches no branch
            // and the browser keeps its previous document.
            if (rbA4.Checked)
            {
                if (cbA4Sort.SelectedIndex == 3 || cbA4Sort.SelectedIndex == 4 || cbA4Sort.SelectedIndex == 5)
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildReceiptText(factorTitle, columnHeaders, rows, true, footerLabels, footerValues, "");
                }
                else
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildInvoiceText(factorTitle, columnHeaders, rows, true, footerLabels, footerValues, "");
                }
            }
            else if (rbA5.Checked)
            {
                if (cbA5Sort.SelectedIndex == 3 || cbA5Sort.SelectedIndex == 4 || cbA5Sort.SelectedIndex == 5)
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildReceiptText(factorTitle, columnHeaders, rows, false, footerLabels, footerValues, "");
                }
                else
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildInvoiceText(factorTitle, columnHeaders, rows, false, footerLabels, footerValues, "");
                }
            }
            else if (rbRoll.Checked)
            {
                // Roll uses BuildFactorText for indexes 0 to 2 and the BuildReceiptText overload
                // without the bool for indexes 3 to 5.
                if (cbRollSort.SelectedIndex == 0 || cbRollSort.SelectedIndex == 1 || cbRollSort.SelectedIndex == 2)
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildFactorText(factorTitle, columnHeaders, rows, footerLabels, footerValues, "");
                }
                else if (cbRollSort.SelectedIndex == 3 || cbRollSort.SelectedIndex == 4 || cbRollSort.SelectedIndex == 5)
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildReceiptText(factorTitle, columnHeaders, rows, footerLabels, footerValues, "");
                }
            }
            else if (rbRasmi.Checked)
            {
                // The official layout passes officialTitle rather than factorTitle. Indexes 0 to 2
                // go to BuildReceiptText2 and 3 to 5 to BuildFactorText.
                if (cbRasmiSort.SelectedIndex == 0 || cbRasmiSort.SelectedIndex == 1 || cbRasmiSort.SelectedIndex == 2)
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildReceiptText2(officialTitle, columnHeaders, rows, true, footerLabels, footerValues, "");
                }
                else if (cbRasmiSort.SelectedIndex == 3 || cbRasmiSort.SelectedIndex == 4 || cbRasmiSort.SelectedIndex == 5)
                {
                    webBrowser1.DocumentText = ReceiptBuilder.BuildFactorText(officialTitle, columnHeaders, rows, true, footerLabels, footerValues, "");
                }
            }
        }
        /// <summary>
        /// Replaces all four shared lists, then adds headers and footer labels for printMode. Each
        /// case adds 13 column headers, ending with DisplayData.TaxText and a currency-labelled
        /// price header. Any printMode other than 1 to 3 leaves all lists empty.
        /// </summary>
        private void FillHeaders()
        {
            columnHeaders = new List<string>();
            footerLabels = new List<string>();
            footerValues = new List<string>();
            rows = new List<string[]>();
            switch (printMode)
            {
                case 1://A4, A5
                    columnHeaders.Add("ردیف");
                    columnHeaders.Add("شماره#");
                    columnHeaders.Add("نام کالا");
                    columnHeaders.Add("تعداد");
                    columnHeaders.Add("واحد");
                    columnHeaders.Add("تخفیف و کسرها");
                    columnHeaders.Add("مالیات و عوارض");
                    columnHeaders.Add("مبالغ پس از اعمال مالیات و عوارض");
                    columnHeaders.Add("مبالغ پیش از اعمال مالیات و عوارض");
                    columnHeaders.Add("مالیات موضوع بند 2 ماده 38");
                    columnHeaders.Add("مجموع");
                    columnHeaders.Add(DisplayData.TaxText);
                    columnHeaders.Add("مبلغ فی (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add("جمع :");
                    footerLabels.Add("تخفیف/کسر :");
                    // One label depends on docType. With docType fixed to SellFactor, the second
                    // label is always the else text, giving 16 labels for this case.
                    if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
                    {
                        footerLabels.Add("تخفیف :");
                    }
                    else
                    {
                        footerLabels.Add("کسر :");
                    }
                    footerLabels.Add("مجموع :");
                    footerLabels.Add("قابل پرداخت (" + CurrencyLabel.Currency + ") با مالیات و عوارض :");
                    footerLabels.Add(DisplayData.TaxText + " (" + CurrencyLabel.Currency + ") :");
                    footerLabels.Add("مانده بدهکاری حساب (" + CurrencyLabel.Currency + ") :");
                    footerLabels.Add("تنخواه گردان:");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add("کسر و تخفیف نقدی:");
                    footerLabels.Add("کسر و تخفیف تازه");
                    footerLabels.Add("کسر و تخفیف مجموع");
                    break;
                // Also 16 labels. The eighth is empty.
                case 2://Roll
                    columnHeaders.Add("کد کالا");
                    columnHeaders.Add("شرح کالا");
                    columnHeaders.Add("تعداد");
                    columnHeaders.Add("واحد");
                    columnHeaders.Add("مشخصات");
                    columnHeaders.Add("درصد  نقدی سود و کارمزد و هزینه");
                    columnHeaders.Add("مبلغ نقدی  سود و کارمزد و هزینه");
                    columnHeaders.Add("درصد قیمت با سود و کارمزد و هزینه");
                    columnHeaders.Add("قیمت با سود و کارمزد و هزینه");
                    columnHeaders.Add("مجموع با مالیات بر ارزش افزوده");
                    columnHeaders.Add("مالیات بر ارزش افزوده");
                    columnHeaders.Add(DisplayData.TaxText);
                    columnHeaders.Add("فی");
                    footerLabels.Add("جمع :");
                    footerLabels.Add("جمع کل :");
                    if (docType == DocTypes.BuyFactor || docType == DocTypes.ReturnFactor)
                    {
                        footerLabels.Add("مبلغ تخفیف :");
                    }
                    else
                    {
                        footerLabels.Add("مبلغ کسر :");
                    }
                    footerLabels.Add("مجموع :");
                    footerLabels.Add("مبلغ مالیات بر ارزش افزوده (" + CurrencyLabel.Currency + ") :");
                    footerLabels.Add(DisplayData.TaxText + "  (" + CurrencyLabel.Currency + ") :");
                    footerLabels.Add("جمع (" + CurrencyLabel.Currency + ") :");
                    footerLabels.Add("");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    break;
                // Adds 22 footer labels and has no docType-dependent entry.
                case 3://Rasmi
                    columnHeaders.Add("شماره#");
                    columnHeaders.Add("بهای کالا");
                    columnHeaders.Add("تعداد برگشتی");
                    columnHeaders.Add("تعداد برگشتی");
                    columnHeaders.Add("تعداد سند خرید");
                    columnHeaders.Add("تعداد سند خرید");
                    columnHeaders.Add("قیمت با تخفیف مشتری");
                    columnHeaders.Add("رقم برگشتی");
                    columnHeaders.Add("قیمت با تخفیف مشتری");
                    columnHeaders.Add("مالیات بر ارزش افزوده برگشتی");
                    columnHeaders.Add("مالیات بر ارزش افزوده");
                    columnHeaders.Add(DisplayData.TaxText);
                    columnHeaders.Add("بهای کالا (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add("جمع");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("بدهی");
                    footerLabels.Add("جمع برگشتی (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add(DisplayData.TaxText + " (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add("جمع خالص (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add("جمع کارمزد بانکی");
                    footerLabels.Add("");
                    footerLabels.Add("مبلغ پرداخت");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("مبلغ خالص قابل پرداخت (" + CurrencyLabel.Currency + ")");
                    footerLabels.Add("جمع پیش حسابها");
                    footerLabels.Add("جمع کل");
                    footerLabels.Add("طلب");
                    break;
            }
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. A fixed left panel holds the four radios and their combos, and the
        /// right panel holds the preview browser and the save button. Every combo has six items,
        /// which match the 0 to 5 ranges tested in ShowSampleFactor and the stored values 2 to 7.
        /// All four combos share one SelectedIndexChanged handler and all four radios share one
        /// CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            splitContainer1 = new SplitContainer();
            groupBox1 = new GroupBox();
            cbRasmiSort = new ComboBox();
            cbRollSort = new ComboBox();
            cbA5Sort = new ComboBox();
            cbA4Sort = new ComboBox();
            rbRoll = new RadioButton();
            rbA5 = new RadioButton();
            rbRasmi = new RadioButton();
            rbA4 = new RadioButton();
            btnSaveFactorPrint = new Button();
            groupBox2 = new GroupBox();
            webBrowser1 = new WebBrowser();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            base.SuspendLayout();
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.IsSplitterFixed = true;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.BackColor = System.Drawing.Color.White;
            splitContainer1.Panel1.Controls.Add(groupBox1);
            splitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            splitContainer1.Panel2.Controls.Add(btnSaveFactorPrint);
            splitContainer1.Panel2.Controls.Add(groupBox2);
            splitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            splitContainer1.Size = new System.Drawing.Size(900, 500);
            splitContainer1.SplitterDistance = 400;
            splitContainer1.TabIndex = 1;
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(cbRasmiSort);
            groupBox1.Controls.Add(cbRollSort);
            groupBox1.Controls.Add(cbA5Sort);
            groupBox1.Controls.Add(cbA4Sort);
            groupBox1.Controls.Add(rbRoll);
            groupBox1.Controls.Add(rbA5);
            groupBox1.Controls.Add(rbRasmi);
            groupBox1.Controls.Add(rbA4);
            groupBox1.Location = new System.Drawing.Point(29, 9);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(360, 151);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "نوع فاکتور";
            cbRasmiSort.AccessibleName = "Sort";
            cbRasmiSort.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRasmiSort.FormattingEnabled = true;
            cbRasmiSort.Items.AddRange(new object[]
            {
                "شماره تازه فاکتور",
                "مشخصات",
                "مشخصات",
                "جدول",
                "جدول",
                "شماره سفارش"
            });
            cbRasmiSort.Location = new System.Drawing.Point(90, 114);
            cbRasmiSort.Name = "cbRasmiSort";
            cbRasmiSort.Size = new System.Drawing.Size(140, 21);
            cbRasmiSort.TabIndex = 1;
            cbRasmiSort.SelectedIndexChanged += cbSort_SelectedIndexChanged;
            cbRollSort.AccessibleName = "Sort";
            cbRollSort.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRollSort.FormattingEnabled = true;
            cbRollSort.Items.AddRange(new object[]
            {
                "استاندارد رول",
                "درون شهری",
                "درون شهری",
                "KAROON 08",
                "KAROON 08",
                "شماره سفارش"
            });
            cbRollSort.Location = new System.Drawing.Point(90, 85);
            cbRollSort.Name = "cbRollSort";
            cbRollSort.Size = new System.Drawing.Size(140, 21);
            cbRollSort.TabIndex = 1;
            cbRollSort.SelectedIndexChanged += cbSort_SelectedIndexChanged;
            cbA5Sort.AccessibleName = "Sort";
            cbA5Sort.DropDownStyle = ComboBoxStyle.DropDownList;
            cbA5Sort.FormattingEnabled = true;
            cbA5Sort.Items.AddRange(new object[]
            {
                "استاندارد A5",
                "خوش‌خوان",
                "درون شهری",
                "استاندارد A5",
                "خوش‌خوان",
                "شماره سفارش"
            });
            cbA5Sort.Location = new System.Drawing.Point(90, 56);
            cbA5Sort.Name = "cbA5Sort";
            cbA5Sort.Size = new System.Drawing.Size(140, 21);
            cbA5Sort.TabIndex = 1;
            cbA5Sort.SelectedIndexChanged += cbSort_SelectedIndexChanged;
            cbA4Sort.AccessibleName = "Sort";
            cbA4Sort.DropDownStyle = ComboBoxStyle.DropDownList;
            cbA4Sort.FormattingEnabled = true;
            cbA4Sort.Items.AddRange(new object[]
            {
                "استاندارد A4",
                "خوش‌خوان",
                "درون‌شهری",
                "استاندارد A4",
                "خوش‌خوان",
                "شماره سفارش"
            });
            cbA4Sort.Location = new System.Drawing.Point(90, 27);
            cbA4Sort.Name = "cbA4Sort";
            cbA4Sort.Size = new System.Drawing.Size(140, 21);
            cbA4Sort.TabIndex = 1;
            cbA4Sort.SelectedIndexChanged += cbSort_SelectedIndexChanged;
            rbRoll.AutoSize = true;
            rbRoll.Location = new System.Drawing.Point(246, 86);
            rbRoll.Name = "rbRoll";
            rbRoll.Size = new System.Drawing.Size(91, 17);
            rbRoll.TabIndex = 0;
            rbRoll.Text = "مدل فاکتور رول";
            rbRoll.UseVisualStyleBackColor = true;
            rbRoll.CheckedChanged += rbFactorType_CheckedChanged;
            rbA5.AutoSize = true;
            rbA5.Location = new System.Drawing.Point(266, 57);
            rbA5.Name = "rbA5";
            rbA5.Size = new System.Drawing.Size(71, 17);
            rbA5.TabIndex = 0;
            rbA5.Text = "مدل A5";
            rbA5.UseVisualStyleBackColor = true;
            rbA5.CheckedChanged += rbFactorType_CheckedChanged;
            rbRasmi.AutoSize = true;
            rbRasmi.Location = new System.Drawing.Point(246, 115);
            rbRasmi.Name = "rbRasmi";
            rbRasmi.Size = new System.Drawing.Size(91, 17);
            rbRasmi.TabIndex = 0;
            rbRasmi.Text = "مشخصات رسمی";
            rbRasmi.UseVisualStyleBackColor = true;
            rbRasmi.CheckedChanged += rbFactorType_CheckedChanged;
            rbA4.AutoSize = true;
            rbA4.Location = new System.Drawing.Point(266, 28);
            rbA4.Name = "rbA4";
            rbA4.Size = new System.Drawing.Size(71, 17);
            rbA4.TabIndex = 0;
            rbA4.Text = "مدل A4";
            rbA4.UseVisualStyleBackColor = true;
            rbA4.CheckedChanged += rbFactorType_CheckedChanged;
            btnSaveFactorPrint.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSaveFactorPrint.Location = new System.Drawing.Point(12, 451);
            btnSaveFactorPrint.Name = "btnSaveFActorPrint";
            btnSaveFactorPrint.Size = new System.Drawing.Size(120, 37);
            btnSaveFactorPrint.TabIndex = 1;
            btnSaveFactorPrint.Text = "ذخیره تغییرات";
            btnSaveFactorPrint.UseVisualStyleBackColor = true;
            btnSaveFactorPrint.Click += btnSaveFactorPrint_Click;
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(webBrowser1);
            groupBox2.Location = new System.Drawing.Point(12, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(481, 433);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            groupBox2.Text = "فاکتور نمونه";
            webBrowser1.Dock = DockStyle.Fill;
            webBrowser1.Location = new System.Drawing.Point(3, 17);
            webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            webBrowser1.Name = "webBrowser1";
            webBrowser1.Size = new System.Drawing.Size(475, 413);
            webBrowser1.TabIndex = 0;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(splitContainer1);
            Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            base.Name = "FactorPrintTestUserControl";
            RightToLeft = RightToLeft.Yes;
            base.Size = new System.Drawing.Size(900, 500);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbRasmiSort;
        private System.Windows.Forms.ComboBox cbRollSort;
        private System.Windows.Forms.ComboBox cbA5Sort;
        private System.Windows.Forms.ComboBox cbA4Sort;
        private System.Windows.Forms.RadioButton rbRoll;
        private System.Windows.Forms.RadioButton rbA5;
        private System.Windows.Forms.RadioButton rbRasmi;
        private System.Windows.Forms.RadioButton rbA4;
        private System.Windows.Forms.Button btnSaveFactorPrint;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Every preview replaces its DocumentText, so the last render always wins.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser1;
        #endregion

        /// <summary>
        /// One sample invoice line, filled only in ShowSampleFactor. The percent fields feed only
        /// the suffix strings.
        /// </summary>
        private class FactorLine
        {
            public int ItemCode;
            public string Caption;
            public string Label;
            public string Prefix;
            public string Suffix;
            public string Note;
            public string Description;
            public string Unit;
            public double Quantity;
            public double UnitPrice;
            public double Discount;
            public double DiscountPercent;
            public double UnitDiscount;
            public double NetUnitPrice;
            public double Tax;
            public double TaxPercent;
            /// <summary>
            /// GrossTotal is quantity × unit price, NetTotal is gross minus discount, and
            /// FinalTotal is net plus tax.
            /// </summary>
            public double GrossTotal;
            public double NetTotal;
            public double FinalTotal;
            public string DiscountSuffix;
            public string TaxSuffix;
        }
    }
}
