/*
 * Static helpers for a Windows Forms app. They turn a period choice into a from/to date pair and
 * splice date conditions into OleDb queries on DatabaseHelper.MainConnection. They also format
 * numbers, export reports to Excel or a PDF printer, set Internet Explorer page setup values, load
 * private fonts and open the database connection. Display settings live in the shared DisplayData,
 * which SetDates, ToNumberString, ToNumberStringList and CheckUpdates read, so it must be filled
 * first. InitValues sets the start-up order: CorrectItemValues opens the main connection, fills in
 * missing rows and closes it, and only then does ReadDisplayInfo load DisplayData. Date filters
 * flow from SetDates into GetDateCmd, which replaces the "@date" marker and binds the dates as
 * positional parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using AccessSync;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using Updates;

namespace ValdaLor.Code
{
    public partial class Utils
    {
        /// <summary>
        /// Stays null until ReadDisplayInfo runs. CheckUpdates, the three-argument SetDates, the
        /// two-argument ToNumberString and ToNumberStringList read it without a null check, so
        /// calling them earlier throws NullReferenceException.
        /// </summary>
        public static DisplayInfo DisplayData = null;

        /// <summary>
        /// Same text as SepRow, held in an array because string.Split(string[], StringSplitOptions)
        /// takes its separators as an array.
        /// </summary>
        public static string[] SepRows = { "|*#" };
        /// <summary>
        /// Same text as SepCol, held in an array for string.Split(string[], StringSplitOptions).
        /// </summary>
        public static string[] SepCols = { "%$&" };
        public const string SepRow = "|*#";
        public const string SepCol = "%$&";
        /// <summary>
        /// Sep1 and Sep2 are aliases of SepRow and SepCol, so the two spellings always hold
        /// identical text.
        /// </summary>
        public const string Sep1 = SepRow, Sep2 = SepCol;
        /// <summary>
        /// Paper sizes as plain int codes rather than an enum: A4 is 1 and A5 is 2.
        /// </summary>
        public static class PaperSizeList { public const int A4 = 1, A5 = 2; }

        /// <summary>
        /// Ends a query with the marker GetDateCmd replaces by its date condition.
        /// </summary>
        public static string WhereDateCmdPostfix()
        {
            // The leading space keeps the marker apart from the last word of the query, so the
            // condition put in its place cannot merge with that word.
            return " @date";
        }

        /// <summary>
        /// The date condition for a query with a WHERE of its own, on the markers GetDateCmd binds
        /// the dates that are set to, in order: from the first date, and before the day after the
        /// last one (GetDateCmd binds that day).
        /// </summary>
        public static string AndDateCmd(string field, DateTime? date1, DateTime? date2)
        {
            // Each part starts with " AND ", so the query must already have its own WHERE.
            // Example: field "FDate" with only date1 set gives " AND FDate >= ?"; with both set it
            // gives " AND FDate >= ? AND FDate < ?". The ? marks are positional, so the values
            // must be bound date1 first, then date2.
            return (date1 != null ? " AND " + field + " >= ?" : "") + (date2 != null ? " AND " + field + " < ?" : "");
        }
        /// <summary>
        /// ExitApp sets this to true just before Application.Exit, so it marks an exit the
        /// application itself requested.
        /// </summary>
        public static bool AutoExit = false;
        /// <summary>
        /// Filled by InitSoftwareFonts from Yekan.ttf beside the executable; GetSoftwareFont reads
        /// Families[0] from it.
        /// </summary>
        public static PrivateFontCollection YekanFonts = new PrivateFontCollection();
        /// <summary>
        /// Filled by InitSoftwareFonts from YekanEn.ttf; GetSoftwareFont indexes 2 and 3 use its
        /// first family.
        /// </summary>
        public static PrivateFontCollection YekanEnFonts = new PrivateFontCollection();
        /// <summary>
        /// Filled by InitSoftwareFonts from Koodak.ttf; GetSoftwareFont indexes 4 and 5 use its
        /// first family in bold.
        /// </summary>
        public static PrivateFontCollection PfcKoodak = new PrivateFontCollection();

        /// <summary>
        /// WinINet's InternetGetConnectedState: the out value receives connection flags and the
        /// second argument is reserved and passed as 0.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);

        #region Software

        /// <summary>
        /// Checks for updates at most about once a day, and only when DisplayData.AutoUpdate is 2.
        /// Any other value returns at once.
        /// </summary>
        public static void CheckUpdates()
        {
            if (Utils.DisplayData.AutoUpdate != 2)
                return;
            TimeSpan now = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan last = new TimeSpan(Utils.DisplayData.LastCheckUpdate.Ticks);
            // LastCheckUpdate is stored as a midnight date. Example: saved at midnight yesterday
            // and now 09:00 today gives 1.375 days, which is more than 1, so the check runs. At
            // exactly midnight today the difference is 1.0 and it does not run.
            if (now.Subtract(last).TotalDays > 1)
            {
                // The check date is saved to the database and to DisplayData before the check
                // starts. A slow or failed check is therefore not repeated until the next day.
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1601474887 ^ -1601483365) + PersianDateHelper.FormatGregorianDate(DateTime.Today) + StringTable.StringTable.GetString2(1358075176 ^ 1358486976));
                Utils.DisplayData.LastCheckUpdate = DateTime.Today;
                // The check runs on a new thread so the caller is not blocked. When UpdateChecker
                // reports a newer version, UpdateForm is shown modally from that thread. The
                // thread is a foreground thread by default, so it keeps the process alive until it
                // ends.
                Thread thread = new Thread(() =>
                {
                    if (UpdateChecker.CheckUpdates(Assembly.GetExecutingAssembly().GetName().Version))
                    {
                        new TelnoVik.About.UpdateForm(true).ShowDialog();
                    }
                });
                thread.Start();
            }
        }

        /// <summary>
        /// Same version check and dialog as CheckUpdates, but synchronous on the caller's thread.
        /// It ignores AutoUpdate and the last-check date and records nothing.
        /// </summary>
        public static void CheckUpdatesNet()
        {
            if (UpdateChecker.CheckUpdates(Assembly.GetExecutingAssembly().GetName().Version))
            {
                new TelnoVik.About.UpdateForm(true).ShowDialog();
            }
        }

        /// <summary>
        /// Lists printers through the WMI class Win32_Printer and compares the name property of
        /// each one, whose key comes from StringTable, with printer, ignoring case. It returns the
        /// first match, or null when none matches or the list is empty.
        /// </summary>
        public static System.Management.ManagementObject ExistPrinter(string printer)
        {
            using (var searcher = new System.Management.ManagementObjectSearcher("Select * from Win32_Printer"))
            {
                using (var printers = searcher.Get())
                {
                    foreach (System.Management.ManagementObject printerDetails in printers)
                    {
                        string name = printerDetails[StringTable.StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432440705)].ToString();
                        if (string.Compare(name, printer, true) == 0)
                        {
                            return printerDetails;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Prints the WebBrowser content through the first PDF printer found, in the order of
        /// pdfExporters. When none is installed it shows PdfPrinterForm and returns false.
        /// WebBrowser.Print takes no printer argument, so the PDF printer is made the Windows
        /// default for the print and the previous default is restored afterwards.
        /// </summary>
        public static bool ExportPdf(WebBrowser wb)
        {
            System.Management.ManagementObject printer = null;
            string[] pdfExporters = { "PDF995", "PdfCreator", "Bullzip PDF Printer", "CutePDF Writer" };
            System.Drawing.Printing.PrinterSettings pdf = new System.Drawing.Printing.PrinterSettings();
            // A fresh PrinterSettings holds the current default printer name, captured here before
            // the default is switched.
            string oldPrinter = pdf.PrinterName;
            int index = -1;
            // Earlier names win: if several PDF printers are installed, the lowest index found is
            // used. index stays -1 only when none is found, and that case returns before index is
            // read.
            for (int i = 0; i < pdfExporters.Length; i++)
            {
                printer = ExistPrinter(pdfExporters[i]);
                if (printer != null)
                {
                    index = i;
                    break;
                }
            }
            if (printer == null)
            {
                new ValdaLor.Forms.PdfPrinterForm().ShowDialog();
                return false;
            }
            // Calls the WMI SetDefaultPrinter method, which changes the default printer for the
            // whole user session, not only for this process.
            printer.InvokeMethod("SetDefaultPrinter", null, null);
            pdf.PrinterName = pdfExporters[index];
            wb.Print();

            // If the old default printer cannot be found again, ExistPrinter returns null and the
            // call throws. The exception is swallowed and the PDF printer stays the default.
            try
            {
                printer = ExistPrinter(oldPrinter);
                printer.InvokeMethod("SetDefaultPrinter", null, null);
            }
            catch { }
            pdf.PrinterName = oldPrinter;
            return true;
        }

        /// <summary>
        /// DisplayData.DateLanguage 1 selects Gregorian periods; any other value selects
        /// Persian-calendar periods.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to)
        {
            SetDates(index, ref from, ref to, (Utils.DisplayData.DateLanguage == 1) ? false : true);
        }

        /// <summary>
        /// fa true builds Persian-calendar periods and false Gregorian ones. Both branches write
        /// only through the ref arguments.
        /// </summary>
        public static void SetDates(int index, ref DateTime? from, ref DateTime? to, bool fa)
        {
            if (fa)
            {
                SetDatesFa(index, ref from, ref to);
            }
            else
            {
                SetDatesEn(index, ref from, ref to);
            }
        }

        /// <summary>
        /// Index meanings: 1 is today; 2 is this Saturday-to-Friday week; 3 is this Persian month;
        /// 4 is this Persian year; 5 runs from min onward; 6 runs up to max; 7 clears both. Any
        /// other index leaves both values as they were. Bounds are whole days and inclusive;
        /// GetDateCmd adds the extra day to max.
        /// </summary>
        private static void SetDatesFa(int index, ref DateTime? min, ref DateTime? max)
        {
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(DateTime.Today);
            int month = pc.GetMonth(DateTime.Today);
            switch (index)
            {
                case 1:
                    min = max = DateTime.Today;
                    break;
                case 2:
                    // PersianCalendar.GetDayOfWeek returns System.DayOfWeek, where Saturday is 6,
                    // so +1 mod 7 makes Saturday 0. Example: Tuesday (2) gives 3, so min is today
                    // minus 3 days (Saturday) and max is today plus 3 days (Friday).
                    int week = ((int)pc.GetDayOfWeek(DateTime.Today) + 1) % 7;
                    min = DateTime.Today.AddDays(week * -1);
                    max = DateTime.Today.AddDays(6 - week);
                    break;
                case 3:
                    // The DateTime constructor with a calendar reads year, month and day as
                    // Persian values and stores the matching Gregorian instant. max is the first
                    // day of the next month minus one day, so it lands on the month's last day
                    // whether that month has 29, 30 or 31 days.
                    min = new DateTime(year, month, 1, pc);
                    // Month 12 rolls over to month 1 of the next Persian year. Example: month 12
                    // of 1402 gives the first day of 1403, and the day before it is the last day
                    // of 1402.
                    max = (month >= 12) ? new DateTime(year + 1, 1, 1, pc) : new DateTime(year, month + 1, 1, pc);
                    max = max.Value.AddDays(-1);
                    break;
                case 4:
                    // From the first day of this Persian year to the day before the first day of
                    // the next one, so leap years need no special case.
                    min = new DateTime(year, 1, 1, pc);
                    max = new DateTime(year + 1, 1, 1, pc);
                    max = max.Value.AddDays(-1);
                    break;
                case 5:
                    // Because min is passed by ref, a date the caller already chose is kept; only
                    // an empty min falls back to today.
                    max = null;
                    if (min == null)
                    {
                        min = DateTime.Today;
                    }
                    break;
                case 6:
                    // Mirror of case 5: min is cleared, and max keeps the caller's value or
                    // becomes today.
                    min = null;
                    if (max == null)
                    {
                        max = DateTime.Today;
                    }
                    break;
                case 7:
                    min = max = null;
                    break;
            }
        }

        /// <summary>
        /// Same index meanings as SetDatesFa, computed in the Gregorian calendar.
        /// </summary>
        private static void SetDatesEn(int index, ref DateTime? min, ref DateTime? max)
        {
            int year = DateTime.Today.Year;
            int month = DateTime.Today.Month;
            switch (index)
            {
                case 1:
                    min = max = DateTime.Today;
                    break;
                case 2:
                    // Sunday (0) becomes 1 and Saturday (6) becomes 0, so weeks also start on
                    // Saturday here. Example: Wednesday (3) gives 4, so min is 4 days back
                    // (Saturday) and max 2 days ahead (Friday).
                    int week = ((int)DateTime.Today.DayOfWeek + 1) % 7;
                    min = DateTime.Today.AddDays(week * -1);
                    max = DateTime.Today.AddDays(6 - week);
                    break;
                case 3:
                    min = new DateTime(year, month, 1);
                    // December rolls over to 1 January of the next year, and minus one day gives
                    // 31 December.
                    max = (month >= 12) ? new DateTime(year + 1, 1, 1) : new DateTime(year, month + 1, 1);
                    max = max.Value.AddDays(-1);
                    break;
                case 4:
                    min = new DateTime(year, 1, 1);
                    max = new DateTime(year + 1, 1, 1);
                    max = max.Value.AddDays(-1);
                    break;
                case 5:
                    max = null;
                    if (min == null)
                    {
                        min = DateTime.Today;
                    }
                    break;
                case 6:
                    min = null;
                    if (max == null)
                    {
                        max = DateTime.Today;
                    }
                    break;
                case 7:
                    min = max = null;
                    break;
            }
        }

        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1,
            DateTime? date2)
        {
            string date = "";
            if (date2 != null)
            {
                // The shift happens before the branch is chosen, so every condition that binds
                // date2 receives the day after the last chosen date.
                date2 = date2.Value.AddDays(1);
            }
            if (date1 != null && date2 != null)
            {
                date = "WHERE " + field + " BETWEEN ? AND ?";
            }
            else if (date1 == null && date2 != null)
            {
                date = "WHERE " + field + " <= ?";
            }
            else if (date1 != null)
            {
                date = "WHERE " + field + " >= ?";
            }
            else if (query.Contains("@date"))
            {
                // With no date, every WHERE and AND in the text of a query holding the marker is
                // removed; a query without the marker (its condition from AndDateCmd) is left as it is.
                query = query.Replace("WHERE", "");
                query = query.Replace("where", "");
                query = query.Replace("Where", "");
                query = query.Replace("And", "");
                query = query.Replace("and", "");
                query = query.Replace("AND", "");
            }
            date = date.Replace("@field", field);
            // A query without the marker, for example one built with AndDateCmd, is left unchanged
            // here, but the set dates are still bound below and must match its ? marks in number
            // and order.
            query = query.Replace("@date", date);
            // The command uses the shared MainConnection, which must be open, for example through
            // OpenConnection, before the command runs.
            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            if (date1 != null)
            {
                // OleDb ignores parameter names for ? marks and binds by order of addition, so
                // date1 must be added before date2. .Date drops any time of day.
                cmd.Parameters.AddWithValue("@date1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@date2", date2.Value.Date);
            }
            return cmd;
        }

        /// <summary>
        /// Works like GetDateCmd but wraps both the field and each bound value in the SQL date()
        /// function. When neither date is set it removes every WHERE and AND spelling from the
        /// query whether or not it holds the marker.
        /// </summary>
        public static OleDbCommand GetDateCmdWithFunc(string query, string field, DateTime? date1,
            DateTime? date2)
        {
            string date = "";
            if (date2 != null)
            {
                date2 = date2.Value.AddDays(1);
            }
            if (date1 != null && date2 != null)
            {
                date = "WHERE date(" + field + ") BETWEEN date(?) AND date(?)";
            }
            else if (date1 == null && date2 != null)
            {
                date = "WHERE date(" + field + ") <= date(?)";
            }
            else if (date1 != null)
            {
                date = "WHERE date(" + field + ") >= date(?)";
            }
            else
            {
                // string.Replace is case-sensitive, so only the three spellings listed for each
                // keyword are removed.
                query = query.Replace("WHERE", "");
                query = query.Replace("where", "");
                query = query.Replace("Where", "");
                query = query.Replace("And", "");
                query = query.Replace("and", "");
                query = query.Replace("AND", "");
            }
            date = date.Replace("@field", field);
            query = query.Replace("@date", date);
            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@date1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@date2", date2.Value.Date);
            }
            return cmd;
        }

        public static OleDbCommand GetDateCmd(string query, string field, DateTime? date1,
            DateTime? date2, string field2, DateTime? date3,
            DateTime? date4)
        {
            string date = "";
            if (date1 != null && date2 != null)
            {
                date = "(" + field + " BETWEEN ? AND ?)";
            }
            else if (date1 == null && date2 != null)
            {
                date = "(" + field + " <= ?)";
            }
            else if (date1 != null)
            {
                date = "(" + field + " >= ?)";
            }
            else
            {
                query = query.Replace("(@date)", "");
                // With no first range, "And ", "and " and "AND " followed by a space are removed
                // from the whole query, including any joining word meant for the second range.
                query = query.Replace("And ", "");
                query = query.Replace("and ", "");
                query = query.Replace("AND ", "");
            }
            date = date.Replace("@field", field);
            query = query.Replace("@date1", date);
            date = "";
            if (date3 != null && date4 != null)
            {
                date = "(" + field2 + " BETWEEN ? AND ?)";
            }
            else if (date3 == null && date4 != null)
            {
                date = "(" + field2 + " <= ?)";
            }
            else if (date3 != null)
            {
                date = "(" + field2 + " >= ?)";
            }
            else
            {
                query = query.Replace("(@date2)", "");
                query = query.Replace("And ", "");
                query = query.Replace("and ", "");
                query = query.Replace("AND ", "");
            }
            date = date.Replace("@field", field2);
            // By this point "@date1" has already been replaced, and the inserted conditions
            // contain only ? marks, so this Replace reaches only the second marker.
            query = query.Replace("@date2", date);
            OleDbCommand cmd = new OleDbCommand(query, DatabaseHelper.MainConnection);
            if (date1 != null)
            {
                cmd.Parameters.AddWithValue("@date1", date1.Value.Date);
            }
            if (date2 != null)
            {
                cmd.Parameters.AddWithValue("@date2", date2.Value.Date);
            }
            if (date3 != null)
            {
                cmd.Parameters.AddWithValue("@date3", date3.Value.Date);
            }
            if (date4 != null)
            {
                cmd.Parameters.AddWithValue("@date4", date4.Value.Date);
            }
            return cmd;
        }

        /// <summary>
        /// Writes headers to row 1 and each data row from row 2 with OfficeOpenXml, styles the
        /// sheet, saves it to path and opens it with the application registered for the file type.
        /// Any exception, such as the file being locked by another program, shows an error saying
        /// the file is open and cannot be saved, and returns false.
        /// </summary>
        public static bool ExportExcel(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo newFile = new FileInfo(path);
                if (newFile.Exists)
                {
                    newFile.Delete();
                    // A new FileInfo is created after the delete so the package does not work from
                    // the state the old object held for the deleted file.
                    newFile = new FileInfo(path);
                }
                using (var package = new OfficeOpenXml.ExcelPackage(newFile))
                {
                    OfficeOpenXml.ExcelWorksheet worksheet = package.Workbook.Worksheets.Add("Worksheet Name");
                    for (int i = 0; i < headers.Count; i++)
                    {
                        worksheet.Cells[1, i + 1].Value = headers[i];
                    }
                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            if (Classes.StringTools.IsNumber(data[i][j]))
                            {
                                worksheet.Cells[i + 2, j + 1].Value =
                                    Convert.ToDouble(Classes.StringTools.GetExcellNumber(data[i][j]));
                            }
                            else
                            {
                                worksheet.Cells[i + 2, j + 1].Value = data[i][j];
                            }
                        }
                    }
                    // Covers the header row plus every data row, across as many columns as there
                    // are headers. Example: 3 headers and 4 rows give A1:C5. Cells of longer data
                    // rows beyond the last header column are written but not styled here.
                    using (var range = worksheet.Cells[1, 1, data.Count + 1, headers.Count])
                    {
                        range.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        range.Style.Fill.BackgroundColor.SetColor(Color.White);
                        range.Style.Font.Color.SetColor(Color.Black);
                        range.Style.Border.Top.Style =
                            range.Style.Border.Bottom.Style =
                                range.Style.Border.Right.Style = range.Style.Border.Left.Style = OfficeOpenXml.Style.ExcelBorderStyle.Thin;
                        range.Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        range.Style.HorizontalAlignment =
                            OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        range.Style.Font.Name = "Yekan";
                        range.Style.Font.Size = 12;
                    }
                    // The header style is applied after the body style, so its blue fill, bold
                    // text and white font replace the white fill and black font set just above.
                    using (var range = worksheet.Cells[1, 1, 1, headers.Count])
                    {
                        range.Style.Font.Bold = true;
                        range.Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
                        range.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));
                        range.Style.Font.Color.SetColor(Color.White);
                    }
                    worksheet.Cells.AutoFitColumns(0);
                    package.Workbook.Properties.Title = "گزارش";
                    package.Workbook.Properties.Author = "BaseSystem";
                    package.Workbook.Properties.Comments = "";
                    package.Workbook.Properties.Company = "Base System";
                    package.Save();
                    // Runs after Save inside the using block, so the file is complete on disk when
                    // the associated program opens it.
                    System.Diagnostics.Process.Start(package.File.FullName);
                }
            }
            catch
            {
                ValdaLor.Controls.MessageBoxFa.Show("فایل مورد نظر باز است و امکان ذخیره گزارش وجود ندارد",
                    "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same sheet layout as ExportExcel, but every value is written as text, no styling is
        /// applied and the file is not opened afterwards. On any exception it shows a message
        /// saying an update is needed and support should be contacted, then returns false.
        /// </summary>
        public static bool ExportExcelClassic(string path, List<string> headers, List<string[]> data)
        {
            try
            {
                FileInfo newFile = new FileInfo(path);
                if (newFile.Exists)
                {
                    newFile.Delete();
                    newFile = new FileInfo(path);
                }
                using (var package = new OfficeOpenXml.ExcelPackage(newFile))
                {
                    OfficeOpenXml.ExcelWorksheet worksheet = package.Workbook.Worksheets.Add("Worksheet Name");

                    for (int i = 0; i < headers.Count; i++)
                    {
                        worksheet.Cells[1, i + 1].Value = headers[i];
                    }
                    for (int i = 0; i < data.Count; i++)
                    {
                        for (int j = 0; j < data[i].Length; j++)
                        {
                            worksheet.Cells[i + 2, j + 1].Value = data[i][j];
                        }
                    }
                    worksheet.Cells.AutoFitColumns(0);
                    package.Workbook.Properties.Title = "گزارش";
                    package.Workbook.Properties.Author = "BaseSystem";
                    package.Workbook.Properties.Comments = "";
                    package.Workbook.Properties.Company = "Base System";
                    package.Save();
                }
            }
            catch
            {
                ValdaLor.Controls.MessageBoxFa.Show("بروزرسانی لازم است.\r\nبرای کسب اطلاعات بیشتر با پشتیبانی تماس بگیرید",
                    "خطا", ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region Printer

        /// <summary>
        /// Writes Internet Explorer page setup values under HKCU\Software\Microsoft\Internet
        /// Explorer\PageSetup, which WebBrowser printing reads. Nothing is written if the key does
        /// not exist, and registry errors are swallowed. These values are stored as DWORDs.
        /// </summary>
        public static void SetPrinterPage()
        {
            try
            {
                string logPath = "Software" + "\\Microsoft" + "\\Internet Explorer" + "\\PageSetup";
                RegistryKey logKey = Registry.CurrentUser.OpenSubKey(logPath, true);

                if (logKey != null)
                {
                    logKey.SetValue("footer_sopt", 1, RegistryValueKind.DWord);
                    logKey.SetValue("margin_bottom", 9, RegistryValueKind.DWord);
                    logKey.SetValue("margin_left", 1, RegistryValueKind.DWord);
                    logKey.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// RegistryKey.SetValue with a double and no value kind stores the value's ToString text as
        /// a string value, so these margins are saved as text, not as numbers.
        /// </summary>
        public static void SetPrinterMargin()
        {
            try
            {
                string logPath = "Software" + "\\Microsoft" + "\\Internet Explorer" + "\\PageSetup";
                RegistryKey logKey = Registry.CurrentUser.OpenSubKey(logPath, true);

                if (logKey != null)
                {
                    logKey.SetValue("margin_right", 1.00);
                    logKey.SetValue("margin_top", 1.00);
                    logKey.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the footer, sets the header from StringTable and blanks footer_sopt, storing it
        /// here as an empty string value.
        /// </summary>
        public static void SetPrinterHeaderFooter()
        {
            try
            {
                string logPath = "Software" + "\\Microsoft" + "\\Internet Explorer" + "\\PageSetup";
                RegistryKey logKey = Registry.CurrentUser.OpenSubKey(logPath, true);

                if (logKey != null)
                {
                    logKey.SetValue("footer", "");
                    logKey.SetValue("footer_sopt", "");
                    logKey.SetValue("header", StringTable.StringTable.GetString2(783123034 ^ 782748808));
                    logKey.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the shared DisplayData settings; see the three-argument overload for how the format
        /// is built.
        /// </summary>
        public static string ToNumberString(double value, bool money = false)
        {
            return ToNumberString(value, money, Utils.DisplayData);
        }

        /// <summary>
        /// Negative or zero decimals means digits after the point: -2 gives ".00", so 1234.567
        /// becomes "1234.57". A positive value rounds to a multiple of 10^decimals: with 3, 12345.6
        /// rounds 12.3456 to 12, giving 12000, shown as "12,000" for money. Non-money values lose
        /// the comma. Negatives use the second section with a StringTable suffix, then
        /// PersianDateHelper localizes the digits.
        /// </summary>
        public static string ToNumberString(double value, bool money, DisplayInfo info)
        {
            int decimals = ((money) ? info.FormatMoney : info.FormatValue);
            string format = "";
            double v = value;
            if (decimals <= 0)
            {
                for (int i = 0; i < decimals * -1; i++)
                {
                    format += "0";
                }
                format = "." + format;
            }
            else
            {
                format = "#,#";
                // Math.Round without a mode rounds halves to the even neighbour. Example: 12500
                // with 3 decimals gives 12.5, which rounds to 12, so the result is 12000, not
                // 13000.
                v = Math.Round((v / Math.Pow(10, decimals)), 0) * Math.Pow(10, decimals);
            }
            if (!money)
            {
                format = format.Replace(",", "");
            }
            return PersianDateHelper.LocalizeNumberWithSeparator((v).ToString(format + ";" + format + StringTable.StringTable.GetString2(-2029386765 ^ -2030023423)));
        }

        /// <summary>
        /// Same rounding as ToNumberString, but with "###,###" grouping, settings read directly
        /// from DisplayData and no digit localization. leftNegative true uses a single-section
        /// format, so negatives get .NET's leading minus sign instead of the second section with
        /// its suffix.
        /// </summary>
        public static string ToNumberStringList(double value, bool money, bool leftNegative)
        {
            int decimals = ((money) ? DisplayData.FormatMoney : DisplayData.FormatValue);
            string format = "";
            double v = value;
            if (decimals <= 0)
            {
                for (int i = 0; i < decimals * -1; i++)
                {
                    format += "0";
                }
                format = "." + format;
            }
            else
            {
                format = "###,###";
                v = Math.Round((v / Math.Pow(10, decimals)), 0) * Math.Pow(10, decimals);
            }
            if (!money)
            {
                format = format.Replace(",", "");
            }
            if (leftNegative)
            {
                return (v).ToString(format);
            }
            return (v).ToString(format + ";" + format + StringTable.StringTable.GetString2(-1263446301 ^ -1262807023));
        }

        public static string ToNumberStringList(double value, bool money)
        {
            return ToNumberStringList(value, money, false);
        }

        #endregion

        /// <summary>
        /// Replaces DisplayData with a new object loaded by DisplayInfo.Read, so earlier references
        /// to the old object keep the old values.
        /// </summary>
        public static void ReadDisplayInfo()
        {
            DisplayData = new DisplayInfo();
            DisplayData.Read();
        }

        /// <summary>
        /// Opens the main connection and repairs stored settings. It reads one settings row and, if
        /// its '#'-separated value has fewer than 13 parts, rebuilds it from parts 0 to 11 plus
        /// added text and writes it back. If no row exists, it inserts one. Then it runs a series
        /// of scalar queries, each followed by an insert when the result is 0. It closes the
        /// connection at the end.
        /// </summary>
        public static void CorrectItemValues()
        {
            OpenConnection();
            OleDbDataReader reader = new OleDbCommand(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838333464), DatabaseHelper.MainConnection).ExecuteReader();
            DisplayInfo display;
            bool changed;
            if (reader.Read())
            {
                char[] separator = { '#' };
                string[] parts = reader[StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1613330680)].ToString().Split(separator);
                // The loop and the concat read parts 0 through 11, so a value with fewer than 12
                // parts makes the indexing throw.
                if (parts.Length < 13)
                {
                    string value = "";
                    for (int i = 0; i < 10; i++)
                    {
                        value = value + parts[i] + StringTable.StringTable.GetString2(523185688 ^ 523177220);
                    }
                    value += StringTable.StringTable.GetString2(120645507 >> 3 ^ 15487934);
                    value = string.Concat(new string[] { value, parts[10], StringTable.StringTable.GetString2(830306330 - -655362845 ^ 1485676587), parts[11], StringTable.StringTable.GetString2(-(-469257057) ^ 468845705) });
                    DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-702945589 ^ -702954007) + value + StringTable.StringTable.GetString2(206248768 ^ 206256168));
                }
            }
            else
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1635090843));
            }
            // The reader is closed before the next commands run on the same connection.
            reader.Close();
            // Each scalar is unboxed straight to int. A null result, or a result of another
            // numeric type, throws instead of counting as 0.
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(650809123 >> 3 ^ 80937862)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-157420375 ^ -157833627));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1409158987 ^ 1408523497)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227736686));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-1263446301 ^ -1262812591)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1257761383 ^ 1258143609));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756548471)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~-642583602 ^ 642210307));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17358758)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1243953438 ^ 1244622406));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227737496)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(508958356 << 6 ^ -1785725594));
            }
            // display and changed keep these defaults unless the block below runs; only then is
            // display saved at the end.
            display = new DisplayInfo();
            changed = false;
            // When this check finds 0, a row is inserted, then four rows are read in sequence. A
            // column value equal to a StringTable value sets the matching DisplayInfo flag to 1.
            // The Read results are not checked, so fewer rows than four would make a read fail.
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(989523572 >> 3 ^ 123012270)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1105059125 ^ -1104643321));
                display = new DisplayInfo();
                reader = new OleDbCommand(StringTable.StringTable.GetString2(1716354657 ^ 1715938717), DatabaseHelper.MainConnection).ExecuteReader();
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(206248768 ^ 206408918)].ToString() == StringTable.StringTable.GetString2(1065793432 ^ 1065788874))
                {
                    display.Name = 1;
                }
                if (reader[StringTable.StringTable.GetString2(1314539880 ^ 1313871142)].ToString() == StringTable.StringTable.GetString2(-1006833710 ^ -1006830208))
                {
                    display.Logo = 1;
                }
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123639818)].ToString() == StringTable.StringTable.GetString2(1257761383 ^ 1257764917))
                {
                    display.Tel = 1;
                }
                if (reader[StringTable.StringTable.GetString2(1916253098 ^ 1916661732)].ToString() == StringTable.StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485672805))
                {
                    display.FactorGroup = 1;
                }
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437943390)].ToString() == StringTable.StringTable.GetString2(1614549262 ^ 1614545756))
                {
                    display.Address = 1;
                }
                if (reader[StringTable.StringTable.GetString2(1139403553 ^ 1138997103)].ToString() == StringTable.StringTable.GetString2(-2092720775 << 3 ^ 438106522))
                {
                    display.FactorSubGroup = 1;
                }
                reader.Read();
                if (reader[StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17356036)].ToString() == StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1604025988))
                {
                    display.FactorSerial = 1;
                }
                reader.Close();
                changed = true;
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111050012)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603350558));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1320919480 ^ 1320287288)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -174943420));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-1073899485 ^ -1074280787)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123949414));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(~830851839 ^ -831493448)) == 0)
            {
                // The date is built with DateTime.ToShortDateString, so its text follows the
                // current culture's short date pattern.
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(443561907 ^ 444225431) + DateTime.Today.ToShortDateString() + StringTable.StringTable.GetString2(1757446115 ^ 1757548717));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(~-642583602 ^ 642215161)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1573173967 ^ 1573837819));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(102677060 >> 1 ^ 50674936)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1985665206 ^ 1985002224));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-144061167 ^ -144462315)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1985665206 ^ 1985002438));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684036188)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-500968699 ^ -500582877));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1496851848 ^ 1496461486)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -846112773));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1473887095 ^ 1473502899)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-357058059 ^ -356655163));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(121189729 ^ 120804239)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(172830038 ^ 172444172));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-2104748461 ^ -2105115049)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1051817594 << 4 ^ -350416944));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1984767224 ^ 1984384502)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1483675461 ^ 1483046463));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201337081)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-426321768 ^ -425938432));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275111723)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437682294));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-399707475 << 1 ^ -799831770)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1478348767 ^ -1477944120));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(783123034 ^ 782757820)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(718239629 ^ 717560287));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1984767224 ^ 1984383992)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(872718484 ^ 873385976));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1614549262 ^ 1614708552)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580350175));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(7287340 ^ 6635832)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838318436));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-101133407 ^ -101537797)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~1449846254 ^ -1449169193));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445181726)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(960977845 ^ 961359317));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(-357058059 ^ -356659491)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(7287340 ^ 6636984));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1614549262 ^ 1614178662)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1076887155 ^ 1076201127));
            }
            if ((int)DatabaseHelper.ExecuteMainScalar(StringTable.StringTable.GetString2(1942778350 ^ 1942358162)) == 0)
            {
                DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(1474545509 ^ -936097339 ^ -1612843188));
            }
            // Runs on every call, whatever the checks above found.
            DatabaseHelper.ExecuteMainNonQuery(StringTable.StringTable.GetString2(~-642583602 ^ 642217633));
            // The connection is closed before display.Save and before InitValues continues, so
            // later callers of OpenConnection do not reach its already-open branch.
            DatabaseHelper.MainConnection.Close();
            if (changed)
            {
                display.Save();
            }
        }

        /// <summary>
        /// Order matters: CorrectItemValues opens and closes the connection and may save display
        /// flags before ReadDisplayInfo loads DisplayData. The header and footer registry values
        /// are set before any printing.
        /// </summary>
        public static void InitValues()
        {
            CorrectItemValues();
            AccessFormLookup.Initialize();
            SetPrinterHeaderFooter();
            ReadDisplayInfo();
            SMS.ReadDB();
            Pattern.ReadDB();
            AccessFormLookup.DispatchActions();
        }

        /// <summary>
        /// Replaces the word "تومان" in each item with CurrencyLabel.Currency wrapped in
        /// StringTable text. Assigning by index replaces each item with its string form.
        /// </summary>
        public static void EditCheckedListCurrency(ref CheckedListBox clb)
        {
            for (int i = 0; i < clb.Items.Count; i++)
            {
                clb.Items[i] = clb.Items[i].ToString().Replace("تومان",
                    StringTable.StringTable.GetString2(~830851839 ^ -830803268) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(1916253098 ^ 1916240910));
            }
        }

        /// <summary>
        /// Same currency substitution for ListView column headers; the text searched for comes from
        /// StringTable.
        /// </summary>
        public static void EditListViewCurrency(ref ListView lv)
        {
            for (int j = 0; j < lv.Columns.Count; j++)
            {
                lv.Columns[j].Text = lv.Columns[j].Text.Replace(
                    StringTable.StringTable.GetString2(~1362406075 ^ -1363071072),
                    StringTable.StringTable.GetString2(-1105059125 ^ -1105009289) + ValdaLor.Controls.CurrencyLabel.Currency + StringTable.StringTable.GetString2(1145022130 ^ 1145016598));
            }
        }

        /// <summary>
        /// Copies only the files directly in source, not its subfolders, overwriting files of the
        /// same name. A file that fails to copy is skipped silently. CreateDirectory does nothing
        /// if target already exists.
        /// </summary>
        public static void CopyDirectory(string source, string target)
        {
            DirectoryInfo sourceDir = new DirectoryInfo(source);

            Directory.CreateDirectory(target);

            // Copying files
            foreach (FileInfo fileInfo in sourceDir.GetFiles())
            {
                try
                {
                    // Copy existing file to target folder
                    fileInfo.CopyTo(Path.Combine(target, fileInfo.Name), true);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Finding MainConnection already open is treated as fatal: a message is shown, the
        /// connection is closed, the app is restarted and the process ends. If Open fails while a
        /// local copy or offline mode is in use, the user is asked to retry until the connection
        /// opens or they answer No, which ends the process. Otherwise the failure is swallowed and
        /// the connection stays closed.
        /// </summary>
        public static void OpenConnection()
        {
            if (DatabaseHelper.MainConnection.State == ConnectionState.Open)
            {
                ValdaLor.Controls.MessageBoxFa.Show("ارتباط با بانک قبلا باز شده است و امکان باز کردن مجدد وجود ندارد.", "خطای ارتباط با بانک", ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Error);
                DatabaseHelper.MainConnection.Close();
                RestartApp();
                // Environment.Exit ends the process at once. Application.Exit in ExitApp only
                // closes the message loops, and foreground threads could keep the process running.
                Environment.Exit(0);
            }
            else
            {
                try
                {
                    DatabaseHelper.MainConnection.Open();
                }
                catch
                {
                    if (DatabaseHelper.UseLocalCopy || SoftwareSetup.IsOfflineMode)
                    {
                        string msg = "امکان ارتباط با بانک اطلاعاتی وجود ندارد" + "\r\n"
                            + "آیا مجدد تلاش کنیم؟";
                        if (SoftwareSetup.IsOfflineMode)
                        {
                            msg = "امکان ارتباط با پایگاه داده وجود ندارد" + "\r\n"
                            + "آیا مجدد تلاش کنیم؟";
                        }
                        while (true)
                        {
                            if (ValdaLor.Controls.MessageBoxFa.Show(msg,
                                "خطای ارتباط با بانک", ValdaLor.Controls.MessageBoxFaButtons.YesNo,
                                ValdaLor.Controls.MessageBoxFaIcon.Question) == Controls.MBFDialogResult.Yes)
                            {
                                try
                                {
                                    DatabaseHelper.MainConnection.Open();
                                    return;
                                }
                                catch
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        Environment.Exit(0);
                    }
                }
            }
        }

        /// <summary>
        /// Same already-open handling as OpenConnection, but an Open failure on LocalConnection is
        /// not caught and reaches the caller.
        /// </summary>
        public static void OpenConnectionLocal()
        {
            if (DatabaseHelper.LocalConnection.State == ConnectionState.Open)
            {
                ValdaLor.Controls.MessageBoxFa.Show("ارتباط با بانک قبلا باز شده است و امکان باز کردن مجدد وجود ندارد.", "خطای ارتباط با بانک", ValdaLor.Controls.MessageBoxFaButtons.OK,
                    ValdaLor.Controls.MessageBoxFaIcon.Error);
                DatabaseHelper.LocalConnection.Close();
                RestartApp();
                Environment.Exit(0);
            }
            else
            {
                DatabaseHelper.LocalConnection.Open();
            }
        }

        /// <summary>
        /// Starts ServerUrl + ".exe" from the executable's folder and then exits this instance. A
        /// failed start is ignored, so the app still exits.
        /// </summary>
        public static void RestartApp()
        {
            try
            {
                Process.Start(Path.Combine(SoftwareSetup.ExecutableDirectory, SoftwareSetup.ServerUrl + ".exe"));
            }
            catch
            {
            }
            ExitApp();
        }

        /// <summary>
        /// Marks the exit in AutoExit before Application.Exit, which closes the forms and message
        /// loops but does not stop other foreground threads.
        /// </summary>
        public static void ExitApp()
        {
            AutoExit = true;
            Application.Exit();
        }

        public static bool IsConnectedtoInternet()
        {
            // Desc receives the WinINet connection flags and is not read; only the returned bool
            // is used.
            int Desc;
            // Where wininet.dll can't be had (Mono on Linux), no connection is known.
            try { return InternetGetConnectedState(out Desc, 0); }
            catch (DllNotFoundException) { return false; }
        }

        /// <summary>
        /// Builds a two-digit Persian year, month and day followed by maxID. Example: year 1403,
        /// month 2, day 9 and maxID 57 give "03" + "02" + "09" + "57" = "03020957". maxID is not
        /// padded, so its length varies.
        /// </summary>
        public static string GetFactorDate(int maxID)
        {
            PersianCalendar pc = new PersianCalendar();

            string year = pc.GetYear(DateTime.Now).ToString().Substring(2);

            string month = pc.GetMonth(DateTime.Now).ToString("00");

            string day = pc.GetDayOfMonth(DateTime.Now).ToString("00");

            return year + month + day + maxID.ToString("0");
        }

        /// <summary>
        /// Moves the first selected item and renumbers the first column from 1. Sorting is turned
        /// off first, or the list would re-sort and undo the move. A selection must exist, or
        /// SelectedItems[0] throws. Up on the first item or Down on the last gives a position
        /// outside the list, and the insert throws.
        /// </summary>
        public static void MoveListViewItems(ListView sender, MoveDirection direction)
        {
            sender.Sorting = SortOrder.None;
            sender.ListViewItemSorter = null;
            ListViewItem item = sender.SelectedItems[0];
            int newPosition = 0;
            switch (direction)
            {
                case MoveDirection.Up:
                    newPosition = item.Index - 1;
                    break;
                case MoveDirection.Down:
                    newPosition = item.Index + 1;
                    break;
                case MoveDirection.UpEnd:
                    newPosition = 0;
                    break;
                case MoveDirection.DownEnd:
                    newPosition = sender.Items.Count - 1;
                    break;
            }
            // The position is computed from the index before removal. Example: A, B, C with A
            // moved Down gives position 1; after removal B, C remain, and inserting at 1 gives B,
            // A, C. DownEnd uses Count - 1 from before removal, which equals the count after it,
            // so the item goes to the end.
            sender.Items.RemoveAt(item.Index);
            sender.Items.Insert(newPosition, item);
            for (int i = 0; i < sender.Items.Count; i++)
            {
                sender.Items[i].SubItems[0].Text = (i + 1).ToString();
            }
        }

        /// <summary>
        /// Substitutes text in each column header only; item and sub-item text is not touched.
        /// </summary>
        public static void TextReplace(ListView lv, string oldText, string newText)
        {
            for (int j = 0; j < lv.Columns.Count; j++)
            {
                lv.Columns[j].Text = lv.Columns[j].Text.Replace(oldText, newText);
            }
        }

        /// <summary>
        /// Each item is replaced by its ToString text with the substitution, so items that were
        /// objects become plain strings.
        /// </summary>
        public static void TextReplace(ComboBox cmb, string oldText, string newText)
        {
            for (int i = 0; i < cmb.Items.Count; i++)
            {
                cmb.Items[i] = cmb.Items[i].ToString().Replace(oldText, newText);
            }
        }

        /// <summary>
        /// Changes the Text of each direct child and the items of child ComboBoxes. The exact-type
        /// test does not match subclasses, and children of nested containers are not reached.
        /// </summary>
        public static void TextReplace(GroupBox gb, string oldText, string newText)
        {
            foreach (Control item in gb.Controls)
            {
                item.Text = item.Text.Replace(oldText, newText);
                if (item.GetType() == typeof(ComboBox))
                {
                    TextReplace((ComboBox)item, oldText, newText);
                }
            }
        }

        /// <summary>
        /// Substitutes in each item's Text and, when it is not null, its ToolTipText.
        /// </summary>
        public static void TextReplace(ToolStrip ts, string oldText, string newText)
        {
            foreach (var item in ts.Items)
            {
                for (int i = 0; i < ts.Items.Count; i++)
                {
                    ts.Items[i].Text = ts.Items[i].Text.Replace(oldText, newText);
                    if (ts.Items[i].ToolTipText != null)
                    {
                        ts.Items[i].ToolTipText = ts.Items[i].ToolTipText.Replace(oldText, newText);
                    }
                }
            }
        }

        /// <summary>
        /// Walks only the form's direct controls and skips WebBrowser. Exact types decide which
        /// overload also runs, so controls inside panels or other containers besides GroupBox are
        /// not reached. The form's own caption is changed last.
        /// </summary>
        public static void TextReplace(Form form, string oldText, string newText)
        {
            foreach (Control item in form.Controls)
            {
                if (item.GetType() != typeof(WebBrowser))
                {
                    item.Text = item.Text.Replace(oldText, newText);
                    if (item.GetType() == typeof(GroupBox))
                    {
                        TextReplace((GroupBox)item, oldText, newText);
                    }
                    else if (item.GetType() == typeof(ComboBox))
                    {
                        TextReplace((ComboBox)item, oldText, newText);
                    }
                    else if (item.GetType() == typeof(ListView))
                    {
                        TextReplace((ListView)item, oldText, newText);
                    }
                    else if (item.GetType() == typeof(ToolStrip))
                    {
                        TextReplace((ToolStrip)item, oldText, newText);
                    }
                }
            }
            form.Text = form.Text.Replace(oldText, newText);
        }

        /// <summary>
        /// Sets process-wide ServicePointManager values (TLS 1.2 and a connection limit of 9999)
        /// that affect every later web request in the process. It first reads the response as a
        /// gzip stream. Any failure, such as an uncompressed reply, falls back to a second, plain
        /// request decoded as UTF-8.
        /// </summary>
        public static string GetUrlData(string url)
        {
            using (WebClient wClient = new WebClient())
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ServicePointManager.DefaultConnectionLimit = 9999;
                try
                {
                    wClient.Headers.Add("Net" + "work", "WiFi");
                    wClient.Headers[HttpRequestHeader.ContentType] = "Mozilla/4.0 (com" + "patible; MSIE 6.0;)";
                    wClient.Encoding = Encoding.UTF8;
                    wClient.Headers[HttpRequestHeader.AcceptEncoding] = "gzip, deflate";
                    wClient.Headers.Add("Content" + "-Type", "applica" + "tion/js" + "on");
                    // StreamReader decodes as UTF-8 unless a byte order mark says otherwise.
                    // Closing of these readers is left to the WebClient's disposal.
                    return new StreamReader(new GZipStream(wClient.OpenRead(url), CompressionMode.Decompress)).ReadToEnd();
                }
                catch
                {
                    return wClient.DownloadString(url);
                }
            }
        }

        /// <summary>
        /// For each of the three fonts, writes the embedded resource next to the executable if the
        /// file is missing, ignoring write errors, and then loads it into its private collection.
        /// If the file could not be written, AddFontFile throws, and the remaining fonts are not
        /// loaded.
        /// </summary>
        public static void InitSoftwareFonts()
        {
            string fontfile = Path.Combine(SoftwareSetup.ExecutableDirectory, "Yekan.ttf");
            if (!File.Exists(fontfile))
            {
                try
                {
                    File.WriteAllBytes(fontfile, ValdaLor.Sources.MainResource.B_Yekan);
                }
                catch { }
            }
            YekanFonts.AddFontFile(fontfile);
            fontfile = Path.Combine(SoftwareSetup.ExecutableDirectory, "YekanEn.ttf");
            if (!File.Exists(fontfile))
            {
                try
                {
                    File.WriteAllBytes(fontfile, ValdaLor.Sources.MainResource.B_Yekan_En);
                }
                catch { }
            }
            YekanEnFonts.AddFontFile(fontfile);
            fontfile = Path.Combine(SoftwareSetup.ExecutableDirectory, "Koodak.ttf");
            if (!File.Exists(fontfile))
            {
                try
                {
                    File.WriteAllBytes(fontfile, ValdaLor.Sources.MainResource.B_Koodak);
                }
                catch { }
            }
            PfcKoodak.AddFontFile(fontfile);
        }

        /// <summary>
        /// Index map: 0 and 1 are Yekan at 9.5 and 11.5; 2 and 3 are YekanEn at 11 and 13; 4 and 5
        /// are bold Koodak at 10 and 12; 6 is the installed "Yekan" at 9; 7 is Tahoma at 11. Any
        /// other index returns null. An exception, such as an empty collection, falls back to
        /// "Yekan" at 9 by name, which GDI+ replaces with a default family when not installed.
        /// </summary>
        public static Font GetSoftwareFont(int index)
        {
            Font f = null;
            try
            {
                switch (index)
                {
                    case 0:
                        f = new Font(YekanFonts.Families[0], 9.5f);
                        break;
                    case 1:
                        f = new Font(YekanFonts.Families[0], 11.5f);
                        break;
                    case 2:
                        f = new Font(YekanEnFonts.Families[0], 11f);
                        break;
                    case 3:
                        f = new Font(YekanEnFonts.Families[0], 13f);
                        break;
                    case 4:
                        f = new Font(PfcKoodak.Families[0], 10, FontStyle.Bold);
                        break;
                    case 5:
                        f = new Font(PfcKoodak.Families[0], 12, FontStyle.Bold);
                        break;
                    case 6:
                        f = new Font("Yekan", 9);
                        break;
                    case 7:
                        f = new Font("Tahoma", 11);
                        break;
                }
            }
            catch
            {
                f = new Font("Yekan", 9);
            }
            return f;
        }

        /// <summary>
        /// Deletes every file whose extension is ".jpg" in any letter case, directly in
        /// AppDirectory\DatabasePath; subfolders are not searched. A file that cannot be deleted is
        /// skipped, but a missing folder makes Directory.GetFiles throw.
        /// </summary>
        public static void DeletePersonPics()
        {
            foreach (var file in Directory.GetFiles(SoftwareSetup.AppDirectory + "\\" + SoftwareSetup.DatabasePath))
            {
                if (Path.GetExtension(file).ToLower() == ".jpg")
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// UpEnd and DownEnd move the item to the first and last position; Up and Down move it by
        /// one place.
        /// </summary>
        public enum MoveDirection
        {
            Up, Down, UpEnd, DownEnd
        }

        /// <summary>
        /// Logs the exception through LogHelper.TextLogError and neither shows nor rethrows it.
        /// </summary>
        public static void ExceptionHandler(Exception exp)
        {
            ValdaLor.Classes.LogHelper.TextLogError(exp);
        }

    }
}
