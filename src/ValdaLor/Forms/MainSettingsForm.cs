/*
 * Hosts the settings tabs and builds the HTML previews of printed pages for A4, A5 and thermal
 * paper. On load, each designer tab's settings control is initialised with this form, or, when
 * DatabaseHelper.UseLocalCopy is true, all eight designer tabs are removed instead. In both cases
 * extra tabs come from SoftwareSetup, captions are padded, and the tab index passed to the
 * constructor is selected. PrintMethod is the public entry point; it hands off to one of two
 * builders, which fill the sample data in MainInfo, SubInfo and FooterInfo using the fonts, logo,
 * placement, date and digit options held in Info. Both builders call GetFinalFloorYoure for the
 * name, logo and contact block, and they also read the currency and colours from displaySettings.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using ValdaLor.Code;
using PersianDateUtils;
using ReportBuilder4;
using Core.Shared;
using Launcher;
using Launcher2;


namespace ValdaLor.Forms
{
    public partial class MainSettingsForm : LocalForm
    {
        /// <summary>
        /// Loaded once in the constructor. Every print builder reads its fonts, logo fragments,
        /// placement codes and digit and date languages from here, so changes to Info show in the
        /// next build.
        /// </summary>
        public DisplayInfo Info = new DisplayInfo();
        /// <summary>
        /// Holds the constructor's index argument and is used only as the tab to select at the end
        /// of MainForm_Load.
        /// </summary>
        private int MaxOrders;
        /// <summary>
        /// Sample header lines, one table row each. The last slot is overwritten with a currency
        /// label at the start of every build. The array length (five) also serves as MaxRow, which
        /// sets colspans in both layouts.
        /// </summary>
        private string[] MainInfo = new string[] { "", 
"****************************************", "", "", "" };

        /// <summary>
        /// Sample item grid of three rows by five columns. Columns 3 and 4 go through double.Parse
        /// with the invariant culture, so before a build they must hold numbers such as "1250.5";
        /// otherwise FormatException is thrown.
        /// </summary>
        private string[,] SubInfo = {  { "", "", "", "", "" }, 
                                             { "", "", "", "", "" }, 
                                             { "", "", "", "", "" } };

        /// <summary>
        /// Index 0 is a caption that is always printed. Indexes 1 and 2 are numbers, printed only
        /// when not empty, and parsed with the current culture rather than the invariant one used
        /// for SubInfo.
        /// </summary>
        private string[] FooterInfo = { "", "", "" };

        /// <summary>
        /// Caption printed above the MainInfo rows in both the A4/A5 and thermal layouts, after
        /// digit conversion.
        /// </summary>
        private string LineText = "توقیع و مهر فروشنده:";

        public MainSettingsForm(int index)
        {
            // Must run first so that the tab pages and settings controls exist before Load touches
            // them.
            InitializeComponent();
            MaxOrders = index;
            // Settings are read before Load fires, so the Init calls and any print build see the
            // stored values.
            Info.Read();
        }
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Each settings control receives this form except print and SMS, whose Init takes no
            // argument.
            if (!DatabaseHelper.UseLocalCopy)
            {
                profileSettings.Init(this);
                displaySettings.Init(this);
                themeSettings.Init(this);
                a4Settings.Init(this);
                a5Settings.Init(this);
                thermalSettings.Init(this);
                printSettings.Init();
                smsSettings.Init();
            }
            else
            {
                // Each RemoveAt(0) shifts the remaining pages down, so index 0 always names the
                // next designer page. Eight calls remove all eight, and only the tabs
                // SoftwareSetup adds below are left.
                tabControlSettings.Controls.RemoveAt(0);
                tabControlSettings.Controls.RemoveAt(0);
                tabControlSettings.Controls.RemoveAt(0);
                tabControlSettings.Controls.RemoveAt(0);
                tabControlSettings.Controls.RemoveAt(0);
                tabControlSettings.Controls.RemoveAt(0);
                tabControlSettings.Controls.RemoveAt(0);
                tabControlSettings.Controls.RemoveAt(0);
            }

            // Runs in both branches, so the added tabs follow the designer tabs or, in the
            // local-copy case, are the only tabs.
            SoftwareSetup.AddSettingsTabs(tabControlSettings);
            foreach (TabPage page in tabControlSettings.TabPages)
            {
                // Short captions are widened to give the tabs a more even width. The loop bound is
                // fixed from the original length, but each pass adds two spaces. For example, "A4"
                // (length 2) gets 13 passes, which adds 26 spaces for a length of 28. "Profile"
                // (length 7) gets 8 passes and ends at length 23. Captions of 15 or more
                // characters are left unchanged.
                if (page.Text.Length < 15)
                {
                    for (int i = page.Text.Length; i < 15; i++)
                    {
                        page.Text += "  ";
                    }
                }
            }
            // The index counts tabs after the removals and additions above, so the same number can
            // point to a different page depending on DatabaseHelper.UseLocalCopy.
            tabControlSettings.SelectedIndex = MaxOrders;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// string NumConvert 
        /// </summary>
        /// <param name="a">عدد انگلیسی</param>
        /// <returns>عدد فارسی یا عربی</returns>
        private string NumConvert(string a)
        {
            // When NumberLanguage is 1, digits become Latin and the slash becomes a dot. Any other
            // value gives Persian digits with the dot turned into a slash, so "12.5" comes out as
            // the Persian-digit form of "12/5". This is used only for the formatted amounts.
            if (Info.NumberLanguage == 1)
            {
                return PersianDateHelper.ToLatinDigits(a).Replace('/', '.');
            }
            return PersianDateHelper.ToPersianDigits(a).Replace('.', '/');
        }

        /// <summary>
        /// string PersianConvert 
        /// </summary>
        /// <param name="a">متن فارسی</param>
        /// <returns>متن فارسی یا عربی</returns>
        private string PersianConvert(string a)
        {
            // Same digit mapping as NumConvert but with no punctuation swap. It is applied to
            // every label, to the name and phone text and to the date, but not to the address
            // text, whose digits print as stored.
            if (Info.NumberLanguage == 1)
            {
                return PersianDateHelper.ToLatinDigits(a);
            }
            return PersianDateHelper.ToPersianDigits(a);
        }

        /// <summary>
        /// string PersianDateTime 
        /// </summary>
        /// <param name="a">تاریخ امروز که نوع آن انگلیسی است</param>
        /// <returns>نوع تاریخ امروز برحسب انتخاب کاربر</returns>
        private string PersianDateTime(DateTime a)
        {
            // When DateLanguage is 1, the result is a weekday abbreviation, a two-digit day, a
            // month abbreviation and a four-digit year, named in the current culture. Any other
            // value uses the numeric Persian calendar date from PersianDateHelper.
            if (Info.DateLanguage == 1)
            {
                return a.ToString("ddd dd MMM yyyy");
            }
            return PersianDateHelper.FormatPersianDateNumeric(a);
        }
        /// <summary>
        /// string PrintMethod 
        /// </summary>
        /// <param name="page">کدام کاغذ : 1-A5 --- 2-Thermal --- سایر-A4</param>
        /// <returns>کد منبعی که بوسیله مرورگر سری پرینت می شود</returns>
        public string PrintMethod(int page)
        {
            // A page value of 1 gives the A5 layout and 2 gives thermal. Every other value,
            // including 0 and negatives, falls through to A4.
            switch (page)
            {
                case 1:
                    return GetA4A5PrintHtml(1);
                case 2:
                    return GetThermalPrintHtml2();
            }
            return GetA4A5PrintHtml(0);
        }
        /// <summary>
        /// string GetA4PrintHtml For Print
        /// </summary>
        private string GetA4A5PrintHtml(int a)
        {
            // The A4 defaults take Info.Fonts slots 0 to 4, and A5 swaps in slots 5 to 9, so
            // Info.Fonts needs at least ten entries (fifteen for thermal). In each group, slot 0
            // is the name, 1 the phone, 2 the address, 3 the row and caption text, and 4 the
            // header filler.
            Font[] Fonts = new Font[5] { Info.Fonts[0], Info.Fonts[1], Info.Fonts[2], Info.Fonts[3], Info.Fonts[4] };
            string TableClassName = "t";
            string Npage = "210";
            string LogoSizeA = Info.LogoSizeA4;
            string DesignSize = "table";

            // For A5, besides the fonts, the table class becomes "t2", the page width passed to
            // BuildFooter becomes "148.5" instead of "210", the A5 logo fragment is used, and the
            // "table" design class is dropped.
            if (a == 1)
            {
                Fonts[0] = Info.Fonts[5];
                Fonts[1] = Info.Fonts[6];
                Fonts[2] = Info.Fonts[7];
                Fonts[3] = Info.Fonts[8];
                Fonts[4] = Info.Fonts[9];
                TableClassName = "t2";
                Npage = "148.5";
                LogoSizeA = Info.LogoSizeA5;
                DesignSize = "";
            }

            // This changes shared form state on every call. Because the same slot is rewritten
            // each time, repeated builds give the same rows, with the currency as displaySettings
            // reports it at that moment.
            MainInfo[MainInfo.Length - 1] = "واحد پول : " + displaySettings.GetCurrency() + "";
            int MaxRow = MainInfo.Length;
            // The logo argument is an HTML fragment from the settings, placed as-is inside a table
            // by GetFinalFloorYoure.
            string FinalFY = GetFinalFloorYoure(Fonts, LogoSizeA);
            string LineHtml = displaySettings.GetLineHtml();
            string TableHtmlClass = "<table border=\"0\" cellspacing=\"0\" cellpadding=\"0\">";
            string ThBgColor = "<th bgcolor=\"#ededed\">";

            StringBuilder HtmlBuilder = new StringBuilder();
            HtmlBuilder.Append("<table dir=\"rtl\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\"><tr><td>");
            // At least four colour entries are needed. They fill the band's columns in reverse
            // order: clr[3] at 10%, clr[2] at 50%, clr[1] at 15% and clr[0] at 25% width.
            string[] clr = displaySettings.GetColorsHtml();
            HtmlBuilder.Append("<table dir=\"rtl\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");
            HtmlBuilder.Append("<tr>");
            HtmlBuilder.Append("<th style=\"width:10%;background-color:" + clr[3] + ";\">");
            HtmlBuilder.Append("<th style=\"width:50%;text-align:center;background-color:" + clr[2] + ";\">");
            HtmlBuilder.Append("<th>" + LineHtml + "</th>");
            HtmlBuilder.Append("<th style=\"width:15%;background-color:" + clr[1] + ";\">");
            HtmlBuilder.Append("<th style=\"width:25%;text-align:left;background-color:" + clr[0] + ";\">");
            HtmlBuilder.Append("</table>");

            string DataTableData = "background-color:#d7d7d7;";
            // A PrintDateColor of 1 replaces the default grey style string used on the data table
            // below.
            if (Info.PrintDateColor == 1)
            {
                DataTableData = "#ececec'";
            }
            HtmlBuilder.Append("<tr><td>");
            HtmlBuilder.Append("<table border=\"0\" width=\"100%\">");
            HtmlBuilder.Append("<tr><td class=\"" + DesignSize + "\"><div class=\"" + TableClassName + "\">" + SoftwareSetup.UserPassword + "</div></td></tr>");
            HtmlBuilder.Append("<tr>"); HtmlBuilder.Append(FinalFY); HtmlBuilder.Append("</tr>");
            HtmlBuilder.Append("<tr><td colspan=\"2\"><table class=\"" + DesignSize + "\" id=\"" + TableClassName + "\" style=\"" + DataTableData + "\">");

            // A PrintDate of 2 prints the date, then the 12-hour time with its AM/PM designator,
            // at the top of the page. The thermal layout prints time first and places it near the
            // bottom.
            if (Info.PrintDate == 2)
            {
                HtmlBuilder.Append("<tr><td colspan=\"2\" align=\"center\">" + PersianConvert(PersianDateTime(DateTime.Today)) + " - " + PersianConvert(DateTime.Now.ToString("hh:mm:ss tt")));
            }
            HtmlBuilder.Append("<thead><tr>");


            HtmlBuilder.Append("<th bgcolor=\"#ededed\"; colspan=\"2\">");
            HtmlBuilder.Append("<font style=\"" + PrintDocumentBuilder.FormatFontDescriptor(Fonts[4]) + "\">&nbsp;</font></th></tr>");
            HtmlBuilder.Append("<tr><td colspan=\"" + MaxRow + "\"><table width=\"100%\"><tr>" + ThBgColor + "&nbsp;" +
                               PrintDocumentBuilder.FormatFontLabel(Fonts[3], PersianConvert(LineText)) + "</th></tr></table></td></tr>");

            HtmlBuilder.Append("</thead><tbody>");
            // Each MainInfo entry, including the asterisk line and the currency label, becomes its
            // own one-cell table on a grey header background.
            foreach (string str in MainInfo)
            {
                HtmlBuilder.Append("<tr><td>" + TableHtmlClass + "<tr><th bgcolor=\"#ededed\">" +
                                   PrintDocumentBuilder.FormatFontLabel(Fonts[3], PersianConvert(str)) + "&nbsp; </th></tr></table></td></tr>");
            }

            HtmlBuilder.Append("<tr><td></td><td></td></tr>");
            double D;
            string S;
            // The rows come from SubInfo.GetLength(0) and the columns from GetLength(1), so
            // changing the array's shape changes the table with no other edits. Only columns 3 and
            // 4 are formatted as numbers; they differ only in the boolean passed to
            // Utils.ToNumberString.
            for (int i = 0; i < SubInfo.GetLength(0); i++)
            {
                HtmlBuilder.Append("<tr>");
                for (int j = 0; j < SubInfo.GetLength(1); j++)
                {
                    S = SubInfo[i, j];
                    if (j == 3)
                    {
                        D = double.Parse(SubInfo[i, j], CultureInfo.InvariantCulture);
                        S = NumConvert(Utils.ToNumberString(D, false, Info));
                    }
                    else if (j == 4)
                    {
                        D = double.Parse(SubInfo[i, j], CultureInfo.InvariantCulture);
                        S = NumConvert(Utils.ToNumberString(D, true, Info));
                    }
                    HtmlBuilder.Append("</td><td bgcolor=\"#ececec\">");
                    HtmlBuilder.Append(PersianConvert(S));
                    HtmlBuilder.Append("</td>");
                }
                HtmlBuilder.Append("</tr>");
            }
            if (FooterInfo != null)
            {
                // Only the nonblank entries from index 1 on are counted. With both amounts filled,
                // count is 2 and the caption colspan is 5 − 2 = 3. With the current arrays count
                // never exceeds 2, so the branch always runs.
                int count = 0;
                for (int j = 1; j < FooterInfo.Length; j++)
                {
                    if (FooterInfo[j] != "")
                        count++;
                }
                if (MaxRow - count > 0)
                {
                    HtmlBuilder.Append("<tr><td colspan=\"" + (MaxRow - count) + "\">" + TableHtmlClass + "<tr><td>" +
                                       PrintDocumentBuilder.FormatFontLabel(Fonts[3], PersianConvert(FooterInfo[0])) + "</td></tr></table></td></tr>");

                    for (int j = 1; j < FooterInfo.Length; j++)
                    {
                        if (FooterInfo[j] != "")
                        {
                            S = FooterInfo[j];
                            if (j == 1)
                            {
                                // There is no culture argument here, so the decimal separator
                                // depends on the machine's current culture.
                                D = double.Parse(FooterInfo[j]);
                                S = NumConvert(Utils.ToNumberString(D, false, Info));
                            }
                            else if (j == 2)
                            {
                                D = double.Parse(FooterInfo[j]);
                                S = NumConvert(Utils.ToNumberString(D, true, Info));
                            }
                            HtmlBuilder.Append("<tr><td>" + TableHtmlClass + "<tr><td>" +
                                               PrintDocumentBuilder.FormatFontLabel(Fonts[3], PersianConvert(S)) + "</td></tr></table></td></tr>");
                        }
                    }
                    HtmlBuilder.Append("</tfoot>");
                }
            }
            HtmlBuilder.Append("</table >");
            HtmlBuilder.Append("</td ></tr>");


            // The contact placement codes work like this: 2 puts phone or address in the top block
            // through GetFinalFloorYoure, 3 puts them in this bottom row, and any other value
            // leaves them out of both.
            if (Info.Tel == 3 || Info.Address == 3)
            {
                string tmstr = "";
                if (Info.Tel == 3)
                    tmstr += PrintDocumentBuilder.FormatFontLabel(Fonts[1], PersianConvert(Info.TelText)) + "&nbsp;";
                if (Info.Address == 3)
                    tmstr += PrintDocumentBuilder.FormatFontLabel(Fonts[2], Info.AddressText) + "&nbsp;";

                HtmlBuilder.Append("<tfoot>");
                HtmlBuilder.Append("<tr><td align=\"center\" colspan=\"2\">" +
                                            "<font >" + tmstr + "</font></td></tr>");
                HtmlBuilder.Append("</tfoot>");
            }
            // The page width string chosen above ("210" or "148.5") is passed to
            // PrintDocumentBuilder to build the closing part of the page.
            HtmlBuilder.Append(PrintDocumentBuilder.BuildFooter(Npage));
            HtmlBuilder.Append("</table>");
            HtmlBuilder.Append("</td ></tr></table>");
            return HtmlBuilder.ToString();
        }


        /// <summary>
        /// string GetFinalFloorYoure 
        /// </summary>
        /// <returns>پاورقی به همراه لوگو را بصورت کد htmlبرمی گرداند </returns>
        private string GetFinalFloorYoure(Font[] Fonts, string Logo)
        {
            string FinalFY = "";
            // A Name value of 2 prints the business name. The logo mode then sets the arrangement:
            // 1 shows no logo, 2 puts the logo above the name, 3 puts it below, and 4 and 5 place
            // name and logo side by side in a two-column table. Logo values outside 1 to 5 give an
            // empty block when the name is shown.
            if (Info.Name == 2)
            {
                switch (Info.Logo)
                {
                    case 1:
                        {
                            FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[0], PersianConvert(Info.NameText)) + "<br />";
                            if (Info.Tel == 2)
                                FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[1], PersianConvert(Info.TelText)) + "<br />";
                            if (Info.Address == 2)
                                FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[2], Info.AddressText) + "<br />";
                            break;
                        }
                    case 2:
                        {
                            // Every logo layout shows SoftwareSetup.AppDirectory in a centred cell
                            // under the logo fragment.
                            FinalFY += "<table align=\"center\" border=\"0\">" + Logo + "<tr><td align=\"center\">" + SoftwareSetup.AppDirectory + "</td></tr></table>";

                            FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[0], PersianConvert(Info.NameText)) + "<br />";
                            if (Info.Tel == 2)
                                FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[1], PersianConvert(Info.TelText)) + "<br />";
                            if (Info.Address == 2)
                                FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[2], Info.AddressText) + "<br />";
                            break;
                        }
                    case 3:
                        {
                            FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[0], PersianConvert(Info.NameText)) + "<br />";
                            FinalFY += "<table align=\"center\" border=\"0\">" + Logo + "<tr><td align=\"center\">" + SoftwareSetup.AppDirectory + "</td></tr></table>";
                            if (Info.Tel == 2)
                                FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[1], PersianConvert(Info.TelText)) + "<br />";
                            if (Info.Address == 2)
                                FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[2], Info.AddressText) + "<br />";
                            break;
                        }
                    case 4:
                        {
                            // The table is right-to-left, so the first cell sits on the right.
                            // Here the name is on the right and the logo on the left; case 5 swaps
                            // them.
                            FinalFY += "<table dir=\"rtl\" border=\"0\" width=\"100%\"><tr>";
                            FinalFY += "<td width=\"50%\">" + PrintDocumentBuilder.FormatFontLabel(Fonts[0], PersianConvert(Info.NameText)) + "</td>";
                            FinalFY += "<td width=\"50%\"><table align=\"left\" border=\"0\">" + Logo + "<tr><td align=\"center\">" + SoftwareSetup.AppDirectory + "</td></tr></table>";
                            FinalFY += "</td></tr>";
                            // Phone and address share one centred row, with a line break between
                            // them only when both are present.
                            if (Info.Tel == 2 || Info.Address == 2)
                            {
                                FinalFY += "<tr><td colspan=\"2\" align=\"center\">";
                                if (Info.Tel == 2)
                                    FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[1], PersianConvert(Info.TelText));
                                if (Info.Tel == 2 && Info.Address == 2)
                                    FinalFY += "<br />";
                                if (Info.Address == 2)
                                    FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[2], Info.AddressText);
                                FinalFY += "</td></tr>";
                            }
                            FinalFY += "</table>";
                            break;
                        }
                    case 5:
                        {
                            FinalFY += "<table dir=\"rtl\" border=\"0\" width=\"100%\"><tr>";
                            FinalFY += "<td width=\"50%\"><table align=\"right\" border=\"0\">" + Logo + "<tr><td align=\"center\">" + SoftwareSetup.AppDirectory + "</td></tr></table></td>";
                            FinalFY += "<td width=\"50%\">" + PrintDocumentBuilder.FormatFontLabel(Fonts[0], PersianConvert(Info.NameText)) + "</td>";
                            FinalFY += "</tr>";
                            if (Info.Tel == 2 || Info.Address == 2)
                            {
                                FinalFY += "<tr><td colspan=\"2\" align=\"center\">";
                                if (Info.Tel == 2)
                                    FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[1], PersianConvert(Info.TelText));
                                if (Info.Tel == 2 && Info.Address == 2)
                                    FinalFY += "<br />";
                                if (Info.Address == 2)
                                    FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[2], Info.AddressText);
                                FinalFY += "</td></tr>";
                            }
                            FinalFY += "</table>";
                            break;
                        }
                }
            }
            else
            {
                // When the name is hidden, the logo appears unless Logo is 1, followed by the
                // phone and address, each with its own line break.
                if (Info.Logo != 1)
                    FinalFY += "<table dir=\"rtl\" border=\"0\" >" + Logo + "<tr><td align=\"center\">" + SoftwareSetup.AppDirectory + "</td></tr></table>";
                if (Info.Tel == 2)
                    FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[1], PersianConvert(Info.TelText)) + "<br />";
                if (Info.Address == 2)
                    FinalFY += PrintDocumentBuilder.FormatFontLabel(Fonts[2], Info.AddressText) + "<br />";
            }
            return FinalFY;
        }

        private string GetThermalPrintHtml2()
        {
            // int.Parse throws if FishWidth is not a whole number. Six is subtracted before the
            // width is used for the cell and the filler font, so a value of 48 becomes 42.
            int ThermalPrintWidth = int.Parse(Info.FishWidth);
            ThermalPrintWidth = ThermalPrintWidth - 6; // تعداد کاراکتر موجود در هر خط پرینتر حرارتی 

            // Thermal output uses Info.Fonts slots 10 to 14, in the same roles as the A4/A5
            // groups.
            Font[] ThermalFonts = new Font[5] { Info.Fonts[10], Info.Fonts[11], Info.Fonts[12], Info.Fonts[13], Info.Fonts[14] };

            string LineSeparator = "--------------------------------------";
            // The thermal logo fragment is passed to GetFinalFloorYoure in place of the A4/A5 logo
            // sizes.
            string FinalFY = Info.LogoSizeFish;

            // Like the A4/A5 builder, this rewrites the last MainInfo slot, so the two builders
            // always agree on the currency row.
            MainInfo[MainInfo.Length - 1] = "واحد پول : " + displaySettings.GetCurrency() + "";
            int MaxRow = MainInfo.Length;

            string GetFinalFY = GetFinalFloorYoure(ThermalFonts, FinalFY);


            string LineHtml = displaySettings.GetLineHtml();
            string CenterCell = " align=\"center\" colspan=\"2\"";
            string HeaderCell = " align=\"center\"";
            string DataCell = " align=\"center\"";
            StringBuilder HtmlBuilder = new StringBuilder();

            // The outer tables are fixed at 70mm wide regardless of FishWidth, which only sizes
            // the filler cell below.
            HtmlBuilder.Append("<table width=\"70mm\"  border=\"0\" cellspacing=\"0\" cellpadding=\"0\">");

            HtmlBuilder.Append("<tr><td>");
            HtmlBuilder.Append("<table width=\"70mm\" border=\"0\"><tr><td align=\"center\" colspan=\"2\">" + LineHtml + "</td></tr>");
            HtmlBuilder.Append("</table>");
            HtmlBuilder.Append("</td></tr>");
            HtmlBuilder.Append("<tr><td>");
            HtmlBuilder.Append("<table width=\"70mm\" border=\"0\">");
            HtmlBuilder.Append("<tr><td colspan=\"2\">");
            HtmlBuilder.Append("<table width=\"100%\" border=\"0\">");
            HtmlBuilder.Append("<tr>");
            HtmlBuilder.Append("<td align=\"center\">");
            HtmlBuilder.Append("<table border=\"0\" align=\"center\">");
            HtmlBuilder.Append("<tr>"); HtmlBuilder.Append(GetFinalFY); HtmlBuilder.Append("</tr>");
            HtmlBuilder.Append("</table></td></tr></table></td></tr>");
            HtmlBuilder.Append("<tr><td width=\"" + ThermalPrintWidth + "\">" +
                               PrintDocumentBuilder.FormatFontWithIndex(ThermalFonts[4], ThermalPrintWidth) + "</td></tr>");
            HtmlBuilder.Append("<tr><td colspan=\"" + MaxRow + "\"><table width=\"100%\"><tr><th" + HeaderCell + ">" +
                               PrintDocumentBuilder.FormatFontLabel(ThermalFonts[3], PersianConvert(LineText)) + "</th></tr></table></td></tr>");
            HtmlBuilder.Append("<tbody>");
            foreach (string str in MainInfo)
            {
                HtmlBuilder.Append("<tr><td" + CenterCell + ">" +
                                   PrintDocumentBuilder.FormatFontLabel(ThermalFonts[3], PersianConvert(str)) + "</td></tr>");
            }
            HtmlBuilder.Append("</tbody><tbody>");

            double D;
            string S;
            // The numeric handling matches the A4/A5 builder, but here each cell is centred and
            // uses the item font, slot 4.
            for (int i = 0; i < SubInfo.GetLength(0); i++)
            {
                HtmlBuilder.Append("<tr>");
                for (int j = 0; j < SubInfo.GetLength(1); j++)
                {
                    S = SubInfo[i, j];
                    if (j == 3)
                    {
                        D = double.Parse(SubInfo[i, j], CultureInfo.InvariantCulture);
                        S = NumConvert(Utils.ToNumberString(D, false, Info));
                    }
                    else if (j == 4)
                    {
                        D = double.Parse(SubInfo[i, j], CultureInfo.InvariantCulture);
                        S = NumConvert(Utils.ToNumberString(D, true, Info));
                    }
                    HtmlBuilder.Append("<td" + DataCell + ">" +
                                       PrintDocumentBuilder.FormatFontLabel(ThermalFonts[4], PersianConvert(S)) + "</td>");
                }
                HtmlBuilder.Append("</tr>");
            }

            if (FooterInfo != null)
            {
                int count = 0;
                for (int j = 1; j < FooterInfo.Length; j++)
                {
                    if (FooterInfo[j] != "")
                        count++;
                }
                // The colspan arithmetic matches the A4/A5 footer. For example, one nonblank
                // amount gives 5 − 1 = 4.
                if (MaxRow - count > 0)
                {
                    HtmlBuilder.Append("<tr><td colspan=\"" + (MaxRow - count) + "\"><table width=\"100%\"><tr><td" + CenterCell + ">" +
                                       PrintDocumentBuilder.FormatFontLabel(ThermalFonts[3], PersianConvert(FooterInfo[0])) + "</td></tr></table></td></tr>");
                    for (int j = 1; j < FooterInfo.Length; j++)
                    {
                        if (FooterInfo[j] != "")
                        {
                            S = FooterInfo[j];
                            if (j == 1)
                            {
                                D = double.Parse(FooterInfo[j]);
                                S = NumConvert(Utils.ToNumberString(D, false, Info));
                            }
                            else if (j == 2)
                            {
                                D = double.Parse(FooterInfo[j]);
                                S = NumConvert(Utils.ToNumberString(D, true, Info));
                            }
                            HtmlBuilder.Append("<tr><td" + CenterCell + ">" +
                                               PrintDocumentBuilder.FormatFontLabel(ThermalFonts[3], PersianConvert(S)) + "</td></tr>");
                        }
                    }
                    HtmlBuilder.Append("</tfoot>");
                }
            }
            HtmlBuilder.Append("</tbody>");
            if (Info.Tel == 3 ||
                Info.Address == 3)
            {
                string tmstr = "";
                if (Info.Tel == 3)
                    tmstr += PrintDocumentBuilder.FormatFontLabel(ThermalFonts[1], PersianConvert(Info.TelText)) + "&nbsp;";
                if (Info.Address == 3)
                    tmstr += PrintDocumentBuilder.FormatFontLabel(ThermalFonts[2], Info.AddressText) + "&nbsp;";

                HtmlBuilder.Append("<tfoot>");
                HtmlBuilder.Append("<tr><td align=\"center\" colspan=\"2\">" +
                                    tmstr + "</td></tr>");
                HtmlBuilder.Append("</tfoot>");
            }
            // On thermal, the date block comes after the item rows. It has a separator line and
            // prints the time before the date, and a PrintDateColor of 1 drops the grey background
            // from the separator line.
            if (Info.PrintDate == 2)
            {
                string DateColor = "<font bgcolor=\"#d8d8d8\" >";
                if (Info.PrintDateColor == 1)
                {
                    DateColor = "<font>";
                }
                HtmlBuilder.Append("<tr><td align=\"center\" colspan=\"2\">" + DateColor + "<br />" + LineSeparator + "</font></td></tr>");
                HtmlBuilder.Append("<tr><td align=\"center\" colspan=\"2\">");
                HtmlBuilder.Append("<font>" + PersianConvert(DateTime.Now.ToString("hh:mm:ss tt")) + " - " +
                                    PersianConvert(PersianDateTime(DateTime.Today)));
                HtmlBuilder.Append("</font></td></tr>");
            }
            HtmlBuilder.Append("<tr><td align=\"center\" colspan=\"2\">" + LineSeparator + "</td></tr>");
            HtmlBuilder.Append("</table >");
            // The last row is 60mm tall with its content aligned to the bottom, and it holds
            // SoftwareSetup.UserPassword. A blank row and a line break follow.
            HtmlBuilder.Append("</td ></tr><tr><td align=\"center\" width=\"70mm\" height=\"60mm\" valign=\"bottom\">" + SoftwareSetup.UserPassword + "</td></tr>");
            HtmlBuilder.Append("<tr><td>&nbsp;</td></tr>");
            HtmlBuilder.Append("</table>");
            HtmlBuilder.Append("<br />");
            return HtmlBuilder.ToString();
        }

        #region Mani Form


        private void DrawThemeSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ValdaLor.Code.Pattern.ReadDB();
            ValdaLor.Code.Utils.ReadDisplayInfo();

            ((TelnoVik.MainForm)Parent.Parent).SetBackground();
        }
        #endregion

        /// <summary>
        /// This runs on every close, whether by OK, Cancel or the window's close button, and
        /// refreshes the main window's background.
        /// </summary>
        private void MainSettingsForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Bootstrapper.MainWindow.SetBackground();
        }
    }
}
