/*
 * Shows one row of the Persons table as an HTML table report in a WebBrowser, with buttons and
 * shortcuts to print, preview, set up the page and export to PDF. The constructor stores the row
 * ID and picks a paper size in the combo box from Utils.DisplayData.PaperSize. Changing the
 * combo's selection raises SelectedIndexChanged, which runs PrintData. PrintData reads the row,
 * fills two parallel lists of captions and values, and passes them to
 * ReportPrinter.BuildTableReport. The browser then shows the resulting HTML, and every print and
 * export action works on that document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using Reporting;
using StringLookup = StringTable.StringTable;
namespace TelnoVik.Framework
{
    public partial class PersonPrintForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Parallel lists. The caption at index i labels the value at index i, so entries must
        /// always be added to both in the same order. PrintData replaces both lists on each run.
        /// </summary>
        List<string> captions, values;
        /// <summary>
        /// Holds the ID given to the constructor. It is used only in PrintData's WHERE clause to
        /// select the Persons row.
        /// </summary>
        int _isNew;

        /// <summary>
        /// Setting SelectedIndex here comes after InitializeComponent has wired
        /// SelectedIndexChanged. A PaperSize of 1 or 2 therefore builds the report during
        /// construction. Any other value leaves the combo at -1, and the browser stays empty until
        /// the user picks a size.
        /// </summary>
        public PersonPrintForm(int id)
        {
            InitializeComponent();
            _isNew = id;
            // The mapping is reversed: PaperSize 1 selects combo index 1, and PaperSize 2 selects
            // index 0.
            if (Utils.DisplayData.PaperSize == 1)
                cbxPaperSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cbxPaperSize.SelectedIndex = 0;
        }

        /// <summary>
        /// Subscribes the shortcut handler to the browser's PreviewKeyDown so the keys are seen
        /// while the browser has focus.
        /// </summary>
        private void PersonPrintForm_Load(object sender, EventArgs e)
        {
            webBrowser1.PreviewKeyDown += new PreviewKeyDownEventHandler(_PreviewKeyDown);
        }

        /// <summary>
        /// Escape closes the form. Ctrl+P opens the print dialog and Ctrl+Q the print preview.
        /// Ctrl+T reuses the PDF button's handler, which includes its empty-document check.
        /// </summary>
        void _PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                btnExportPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Rebuilds the whole report from the database each time it runs, so switching paper size
        /// re-queries the row rather than reusing earlier data.
        /// </summary>
        private void PrintData()
        {
            captions = new List<string>();
            values = new List<string>();
            // Combo index 1 turns the picture off. Index 0, or any other index, keeps it on.
            bool Pic = true;
            if (cbxPaperSize.SelectedIndex == 1)
                Pic = false;
            Utils.OpenConnection();
            // Only the first row is read, since IDs are matched for equality.
            System.Data.OleDb.OleDbDataReader read = new System.Data.OleDb.OleDbCommand("SELECT * FROM Persons WHERE ID=" + _isNew.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
            read.Read();
            string logo = "";
            // A logo named after the row's CasoID in the Logo folder is used when present,
            // otherwise the general Logo.bmp in the application directory. For example, CasoID 3
            // looks for AppDirectory\Logo\3.bmp first.
            if (System.IO.File.Exists(SoftwareSetup.AppDirectory + @"\Logo\" + read["CasoID"].ToString() + ".bmp"))
                logo = SoftwareSetup.AppDirectory + @"\Logo\" + read["CasoID"].ToString() + ".bmp";
            else
                logo = SoftwareSetup.AppDirectory + @"\Logo.bmp";

            // Captions and values are added in matching groups. Each captions block is followed by
            // a values block of the same size, which keeps the lists aligned. Both lists end with
            // 47 entries.
            captions.Add(StringLookup.GetString2(unchecked(-837138938 - 974358897) ^ -1811570129));
            captions.Add(StringLookup.GetString2(-970542865 ^ -970608913));
            captions.Add(StringLookup.GetString2(1145022130 ^ 1145033210));
            captions.Add(StringLookup.GetString2(-399707475 << 1 ^ -799343838));
            captions.Add(StringLookup.GetString2(-492266871 >> 3 ^ -61456509));

            // Values come from the reader as strings via ToString, so a database null shows as an
            // empty cell.
            values.Add(read["CustomerName"].ToString());
            values.Add(read["AccNo"].ToString());
            values.Add(read["Address"].ToString());
            values.Add(read["Phone"].ToString());
            values.Add(read["Mobile"].ToString());

            captions.Add(StringLookup.GetString2(1076887155 ^ 1076478707));
            captions.Add(StringLookup.GetString2(unchecked(1087424773 + -1729382709) ^ -641773648));
            captions.Add(StringLookup.GetString2(unchecked(-255096722 + -1468754158) ^ -1723649210));
            captions.Add(StringLookup.GetString2(unchecked(-(-1235189090)) ^ 1234782780));

            values.Add(read["NationalCode"].ToString());
            values.Add(read["TaxID"].ToString());
            values.Add(read["TaxCoID"].ToString());
            values.Add(read["TaxRefID"].ToString());

            captions.Add(StringLookup.GetString2(unchecked(-(-1163050068)) ^ 1162973566));
            captions.Add(StringLookup.GetString2(1893170179 ^ 1892962617));
            captions.Add(StringLookup.GetString2(~1967697360 ^ -1968083447));
            captions.Add(StringLookup.GetString2(-1617412706 ^ -1617034848));

            values.Add(read[StringLookup.GetString2(-844885141 ^ -844248217)].ToString());
            values.Add(read[StringLookup.GetString2(1757446115 ^ 1758046167)].ToString());
            values.Add(read[StringLookup.GetString2(872718484 ^ 873298026)].ToString());
            values.Add(read[StringLookup.GetString2(443561907 ^ 444198575)].ToString());

            captions.Add(StringLookup.GetString2(-500968699 ^ -500980709));
            captions.Add(StringLookup.GetString2(1314539880 ^ 1313041728));
            captions.Add(StringLookup.GetString2(-1392940562 << 6 ^ 1046042414));
            captions.Add(StringLookup.GetString2(1716354657 ^ 1716409049));

            values.Add(read[StringLookup.GetString2(1145022130 ^ 1144418342)].ToString());
            values.Add(read[StringLookup.GetString2(-399707475 << 1 ^ -799279902)].ToString());
            values.Add(read[StringLookup.GetString2(783123034 ^ 782521584)].ToString());
            values.Add(read[StringLookup.GetString2(341681863 ^ 341078023)].ToString());

            captions.Add(StringLookup.GetString2(unchecked(-(-817955613)) ^ 817985511));
            captions.Add(StringLookup.GetString2(844478017 << 6 ^ -1787978360));
            captions.Add(StringLookup.GetString2(unchecked(-533574636 - 1722370307) ^ 2039099381));
            captions.Add(StringLookup.GetString2(unchecked(1087424773 + -1729382709) ^ -641772756));

            values.Add(read[StringLookup.GetString2(unchecked(-(-1163050068)) ^ 1163619094)].ToString());
            values.Add(read[StringLookup.GetString2(1087003882 ^ -259550990 ^ -1337713738)].ToString());
            values.Add(read[StringLookup.GetString2(1358075176 ^ 1358643790)].ToString());
            values.Add(read[StringLookup.GetString2(-1239388477 ^ -1238779575)].ToString());

            captions.Add(StringLookup.GetString2(-492266871 >> 3 ^ -61456885));
            captions.Add(StringLookup.GetString2(unchecked(1087424773 + -1729382709) ^ -642103270));
            captions.Add(StringLookup.GetString2(unchecked(1245393705 + 358627757) ^ 1603813726));
            captions.Add(StringLookup.GetString2(1916253098 ^ 1916050992));

            // The three stored parts of the serial are joined into one value by
            // StringTools.GetShenasnamehSerial, so they fill a single cell beside their caption.
            string Shenasnameh = StringTools.GetShenasnamehSerial(read["Shenasnameh_1"].ToString(), read["Shenasnameh_2"].ToString(), read["Shenasnameh_3"].ToString());
            values.Add(Shenasnameh);
            values.Add(read["ShenasnamehMahal"].ToString());
            values.Add(read["Father"].ToString());
            values.Add(read["Code"].ToString());

            captions.Add(StringLookup.GetString2(unchecked(1490324054 + -1726259448) ^ -236141336));
            captions.Add(StringLookup.GetString2(121189729 ^ 121247899));
            captions.Add(StringLookup.GetString2(443561907 ^ 443751015));
            captions.Add(StringLookup.GetString2(-2060120776 ^ -2060091880));

            values.Add(read[StringLookup.GetString2(783123034 ^ 782523244)].ToString());
            values.Add(read[StringLookup.GetString2(1751747483 ^ 1751143149)].ToString());
            values.Add(read[StringLookup.GetString2(-484252410 ^ -483705762)].ToString());
            values.Add(read[StringLookup.GetString2(-500968699 ^ -500561257)].ToString());

            captions.Add(StringLookup.GetString2(-484252410 ^ -484324590));
            captions.Add(StringLookup.GetString2(443561907 ^ 443750815));

            // اگر تاریخ موجود بود
            DateTime top = new DateTime(1900, 1, 2);
            // Dates on or before 1900-01-02 are printed as an empty cell, while later dates are
            // converted with PersianDateHelper.LocalizeDate. For example, 1900-01-01 gives "",
            // while any date in 2000 is localized.
            if ((DateTime)read["TaxDateRefID"] > top)
                values.Add(PersianDateHelper.LocalizeDate((DateTime)read["TaxDateRefID"]));
            else
                values.Add("");

            values.Add(read[StringLookup.GetString2(~830851839 ^ -831263530)].ToString());

            captions.Add(StringLookup.GetString2(-2104748461 ^ -2104543225));
            captions.Add(StringLookup.GetString2(-1105059125 ^ -1105130335));
            captions.Add(StringLookup.GetString2(-1283141262 ^ -1282932980));
            captions.Add(StringLookup.GetString2(-1843518062 ^ -1843590388));

            values.Add(read[StringLookup.GetString2(-1500320458 ^ -1499777230)].ToString());
            values.Add(read[StringLookup.GetString2(~1967697360 ^ -1967224817)].ToString());
            values.Add(read[StringLookup.GetString2(-1239388477 ^ -1238780795)].ToString());
            values.Add(read[StringLookup.GetString2(unchecked(1506261924 + 1588046727) ^ -1201226307)].ToString());

            captions.Add(StringLookup.GetString2(1916253098 ^ 1916050706));
            captions.Add(StringLookup.GetString2(1314539880 ^ 1314482106));
            captions.Add(StringLookup.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684606998));
            captions.Add(StringLookup.GetString2(unchecked(-255096722 + -1468754158) ^ -1723649388));

            values.Add(read[StringLookup.GetString2(unchecked(-533574636 - 1722370307) ^ 2038487423)].ToString());
            values.Add(read[StringLookup.GetString2(~-642583602 ^ 642045579)].ToString());
            values.Add(read[StringLookup.GetString2(unchecked(1198918779 - 2044381714) ^ -846030669)].ToString());
            values.Add(read[StringLookup.GetString2(-1617412706 ^ -1617827248)].ToString());

            captions.Add(StringLookup.GetString2(1139403553 ^ 1139459117));
            captions.Add(StringLookup.GetString2(1474545509 ^ -936097339 ^ -1613454976));
            captions.Add(StringLookup.GetString2(unchecked(1245393705 + 358627757) ^ 1603814382));
            captions.Add(StringLookup.GetString2(594645269 >> 2 ^ 148851465));

            values.Add(read[StringLookup.GetString2(989523572 >> 3 ^ 123111112)].ToString());
            values.Add(read[StringLookup.GetString2(-702945589 ^ -703578641)].ToString());
            values.Add(read[StringLookup.GetString2(-426321768 ^ -425786402)].ToString());
            values.Add(read[StringLookup.GetString2(unchecked(-942488866 + -1906898420) ^ 1444943758)].ToString());

            captions.Add(StringLookup.GetString2(1483675461 ^ 1483487277));
            captions.Add(StringLookup.GetString2(unchecked(1087424773 + -1729382709) ^ -641773480));

            // Birthday and document date follow the same cutoff rule, adding two values to match
            // the two captions above.
            if ((DateTime)read["BirthDay"] > top)
                values.Add(PersianDateHelper.LocalizeDate((DateTime)read["BirthDay"]));
            else
                values.Add("");

            if ((DateTime)read["DocDate"] > top)
                values.Add(PersianDateHelper.LocalizeDate((DateTime)read["DocDate"]));
            else
                values.Add("");

            captions.Add(StringLookup.GetString2(-1006833710 ^ -1006855906));
            captions.Add(StringLookup.GetString2(-1283141262 ^ -1282933546));

            values.Add(read[StringLookup.GetString2(unchecked(1171175830 - -1366863289) ^ -1756450411)].ToString());
            values.Add(read[StringLookup.GetString2(120645507 >> 3 ^ 15713302)].ToString());

            // The reader is closed before the shared main connection, and each PrintData run calls
            // Utils.OpenConnection again before its query.
            read.Close();
            DatabaseHelper.MainConnection.Close();

            // The report title, the aligned lists, the picture flag and the logo path go into
            // BuildTableReport. Assigning DocumentText replaces whatever the browser showed
            // before.
            string html = ReportPrinter.BuildTableReport(StringLookup.GetString2(unchecked(-255096722 + -1468754158) ^ -1722205258), captions, values, Pic, logo);
            webBrowser1.DocumentText = html;
        }

        /// <summary>
        /// The print, preview and page setup buttons act directly on the browser's current
        /// document.
        /// </summary>
        private void tsBtnPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void tsExpPrint_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            PrintData();
        }

        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            // DocumentText stays empty when no paper size has been chosen and no report was built.
            // In that case an error message box is shown and export is skipped.
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show("سند مورد نظر جهت پیش نمایش بچاپ موجود نمی باشد", "توجه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(webBrowser1);
        }

        /// <summary>
        /// Runs on every selection change, including the one made in the constructor, so each
        /// change rebuilds the report with the new picture setting.
        /// </summary>
        private void cbxPaperSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrintData();
        }
    }
}
