/*
 * Runs a five-page import wizard that reads rows from an Excel worksheet, lets the user map
 * worksheet columns to the fields described by an ExcelData object, checks and converts each row,
 * and passes the records to ExcelData.AddToDB. Navigation events drive the work: each forward move
 * from a page starts the next step. Leaving the file page calls getRawData, leaving the mapping
 * page calls prepareExcelData and shows a preview, and leaving the preview runs a database backup
 * and the import. All steps share state through _excelData, which carries the path, sheet index,
 * raw string rows, per-field column indexes and parsed records between them. Moving backward runs
 * no step, and a failing step shows an error and cancels the page switch. A static helper also
 * writes a styled sample workbook from a string grid and opens it.
 */
using TelnoVik.Properties;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Core.Shared;
using PersianDateUtils;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    public class ExcelImportWizardForm : ValdaLor.Forms.LocalForm
    {
        #region Constructors
        /// <summary>
        /// Shared by all steps: getRawData fills RawData, the mapping step writes each field's
        /// Index, prepareExcelData fills FieldsData, and the last step passes FieldsData to
        /// AddToDB. SampleData is only read here.
        /// </summary>
        private ExcelData _excelData;

        /// <summary>
        /// Leaves chk_Update in its designer state, so the update option is shown and its checked
        /// state still feeds UpdateExist.
        /// </summary>
        public ExcelImportWizardForm(ExcelData data)
        {

            InitializeComponent();
            _excelData = data;
        }

        /// <summary>
        /// When isUpdate is false the update checkbox is hidden and disabled, so the user can't
        /// check it and UpdateExist is copied as false.
        /// </summary>
        public ExcelImportWizardForm(ExcelData data, bool isUpdate)
        {

            InitializeComponent();
            _excelData = data;

            chk_Update.Enabled = chk_Update.Visible = isUpdate;
        }

        /// <summary>
        /// Adjusts button texts after a page change, using the index of the page now shown. Index 2
        /// is the mapping page and 3 the preview page, whose Next starts the import. Index 4 is the
        /// result page, where going back is disabled because the import has already run.
        /// </summary>
        private void ExcelWizardPage_AfterSwitchPages(object sender, EasyWizard.AfterSwitchPagesEventArgs e)
        {
            // Any backward move only resets the Next text and returns before the index cases.
            if (e.NewIndex < e.OldIndex)
            {
                Wizard.NextText = "نرفتن به  مرحله بعد";
                return;
            }
            switch (e.NewIndex)
            {
                case 2:
                    Wizard.NextText = "رفتن به مرحله بعد";
                    break;
                case 3:
                    Wizard.NextText = "تبدیل و ورود داده ها";
                    break;
                case 4:
                    Wizard.BackEnabled = false;
                    Wizard.CancelText = "خروج";
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Does the work of each step when the user moves forward, keyed by the page being left.
        /// Setting e.Cancel keeps the wizard on the current page so the user can correct the input.
        /// </summary>
        private void ExcelWizardPage_BeforeSwitchPages(object sender, EasyWizard.BeforeSwitchPagesEventArgs e)
        {
            // Backward moves are never checked and leave _excelData as the last forward pass left
            // it.
            if (e.NewIndex < e.OldIndex)
                return;

            int oldIndex = e.OldIndex;

            switch (oldIndex)
            {

                // Leaving the welcome page lists the target fields on the file page; the list is
                // cleared first so that revisiting the page doesn't duplicate entries.
                case 0:
                    lst_ExcelFields.Items.Clear();
                    foreach (ExcelField item in _excelData.Fields)
                    {
                        ListViewItem itemData = new ListViewItem(new string[] { item.NameFa, item.ValueDesc });

                        lst_ExcelFields.Items.Add(itemData);
                    }
                    break;

                // Leaving the file page runs the checks in order: file, sheet, lock. The options
                // are then copied into _excelData before the sheet is read, because getRawData
                // uses SheetIndex.
                case 1:
                    if (txt_FileName.Text.Trim() == "")
                    {
                        MessageBoxFa.Show("فایل اکسل را انتخاب نمائید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    if (cb_Sheets.SelectedIndex < 0)
                    {
                        MessageBoxFa.Show("برگه اکسل را انتخاب نمائید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    // Checked again here because the file may have been opened by another program
                    // after it was chosen.
                    if (isFileLocked(_excelData.FilePath))
                    {
                        MessageBoxFa.Show("برنامه دیگری از فایل اکسل استفاده می کند", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    _excelData.UpdateExist = chk_Update.Checked;
                    // The combo lists sheets in workbook order, and the shifted value is passed
                    // unchanged to Worksheets[...] in getRawData; e.g. the second sheet gives
                    // SelectedIndex 1 and SheetIndex 2.
                    _excelData.SheetIndex = cb_Sheets.SelectedIndex + 1;
                    // Item 0 of the date format combo is the entry selected on load; any other
                    // choice sends dates through DateTime.TryParse instead of the Shamsi parser.
                    _excelData.ShamsiDate = cbo_DateFormat.SelectedIndex == 0;

                    // Returns false when the sheet has no used range or only a header row.
                    if (!getRawData())
                    {
                        MessageBoxFa.Show("داده ای در فایل انتخاب شده وجود ندارد!", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    break;

                // Leaving the mapping page: getRawData adds one grid row per field in Fields
                // order, so grid row i sets Fields[i].
                case 2:
                    //Call Mapping
                    for (int i = 0; i < grd_Mapping.Rows.Count; i++)
                    {
                        var cell = (DataGridViewComboBoxCell)grd_Mapping[1, i];
                        // The combo items start with the no-match placeholder. Subtracting one
                        // gives -1 for the placeholder and otherwise the position in the raw row
                        // arrays; e.g. items [placeholder, A, B] with B chosen gives 2 - 1 = 1,
                        // i.e. row[1]. IndexOf finds the first equal item, so two headers with the
                        // same title both map to the first.
                        _excelData.Fields[i].Index = cell.Items.IndexOf(cell.Value) - 1;
                        // A required field left unmapped stops the step at the first such field.
                        if (!_excelData.Fields[i].Nullable && _excelData.Fields[i].Index == -1)
                        {
                            MessageBoxFa.Show(_excelData.Fields[i].NameFa + " باید مقداری داشته باشد!", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            e.Cancel = true;
                            return;
                        }
                    }

                    // prepareExcelData fails only when every row has an invalid required field, so
                    // a preview that has some rejected rows still proceeds.
                    if (!prepareExcelData())
                    {
                        MessageBoxFa.Show("فایل اکسل صحیح نمی باشد!", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    showDatainGrid(lst_Preview);
                    break;

                // Leaving the preview page requests a backup before AddToDB writes anything, then
                // the result list shows each record's outcome.
                case 3:
                    DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.ImportExcel, true);
                    _excelData.AddToDB(_excelData.FieldsData, _excelData.UpdateExist);
                    showDatainGrid(lst_Result);
                    break;
                default:
                    break;
            }


        }

        /// <summary>
        /// Item 0 is selected so that dates default to Shamsi. The welcome page shows a style-only
        /// HTML document whose body background points at an image under the application directory.
        /// </summary>
        private void ExcelImportWizardForm_Load(object sender, EventArgs e)
        {
            cbo_DateFormat.SelectedIndex = 0; // Shamsi
            webBrowser1.Location = new Point(0, 40);
            string backImage = Launcher2.SoftwareSetup.AppDirectory + Path.DirectorySeparatorChar + Resources.BackGroundDom.ToString();
            string style = "<style> #body " +
                            "{" +
                            "background-image:url('" + backImage + "');" +
                            "background-repeat:no-repeat;" +
                            "background-position:center;" +
                             "background-size:400px 500px;" +
                            "}";
            style += "</style >";
            webBrowser1.DocumentText = style;
        }

        /// <summary>
        /// Writes the caller's SampleData to the file picked in the save dialog; SampleExcel
        /// reports its own errors.
        /// </summary>
        private void Btn_selectSample_Click(object sender, EventArgs e)
        {
            if (kt_SaveFile.ShowDialog() == DialogResult.OK)
            {
                SampleExcel(kt_SaveFile.FileName, _excelData.SampleData);
            }
        }

        /// <summary>
        /// Treats the file as locked when it can't be opened for read and write with no sharing,
        /// and closes the stream at once in finally. A missing file raises FileNotFoundException,
        /// which is an IOException, so a missing path also counts as locked.
        /// </summary>
        private bool isFileLocked(string sFileName)
        {
            FileInfo file = new FileInfo(sFileName);
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read | FileAccess.Write, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            //file is not locked
            return false;
        }

        /// <summary>
        /// Picks a workbook, stores its path in both the text box and _excelData, and fills the
        /// sheet combo with worksheet names in workbook order. The path is kept even when the
        /// workbook can't be read; the combo then stays empty, and the file page stops at its sheet
        /// check.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            if (kt_Open.ShowDialog() == DialogResult.OK)
            {
                if (isFileLocked(kt_Open.FileName))
                {
                    MessageBoxFa.Show("برنامه دیگری از فایل اکسل استفاده می کند", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                }

                _excelData.FilePath = txt_FileName.Text = kt_Open.FileName;
                cb_Sheets.Items.Clear();

                try
                {
                    using (ExcelPackage package = new ExcelPackage(new FileInfo(_excelData.FilePath)))
                    {
                        ExcelWorkbook workbook = package.Workbook;
                        if (workbook != null)
                        {
                            if (workbook.Worksheets.Count > 0)
                            {
                                foreach (ExcelWorksheet sheet in workbook.Worksheets)
                                {
                                    cb_Sheets.Items.Add(sheet.Name);
                                }
                            }
                            else
                            {
                                MessageBoxFa.Show("فایل اکسل معتبر نمی باشد!", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    MessageBoxFa.Show("فایل اکسل معتبر نمی باشد!", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }

                // A workbook with exactly one sheet has it selected automatically, so the sheet
                // check passes without user action.
                if (cb_Sheets.Items.Count == 1)
                    cb_Sheets.SelectedIndex = 0;
            }
        }
        #endregion

        #region Method For Convert Excel
        /// <summary>
        /// Reads the chosen sheet into RawData and sets up the mapping page. Row 1 holds the column
        /// titles, and only columns with a non-blank title are kept, so RawData arrays are indexed
        /// by kept-column position rather than by worksheet column. Each following row becomes an
        /// array of trimmed cell text, also shown in lst_RawData.
        /// </summary>
        private bool getRawData()//excel file Read from here
        {
            using (ExcelPackage package = new ExcelPackage(new FileInfo(_excelData.FilePath)))
            {
                ExcelWorksheet worksheet = package.Workbook.Worksheets[_excelData.SheetIndex];
                // Dimension is null for a sheet with no used cells.
                if (worksheet.Dimension == null)
                    return false;

                // The row loop below skips the header; e.g. Rows = 5 reads worksheet rows 2 to 5,
                // four records.
                int rowCount = worksheet.Dimension.Rows;
                int colCount = worksheet.Dimension.End.Column;
                _excelData.RawData = new List<string[]>();

                lst_RawData.Columns.Clear();
                cc_Fields.Items.Clear();
                // This placeholder must stay first, because the mapping step subtracts one from
                // the selected item's index so that the placeholder maps to -1.
                cc_Fields.Items.Add("عدم تطبیق");

               // لیست فایل اکسل 
                List<int> realColomns = new List<int>();
                // realColomns collects 1-based worksheet column numbers; e.g. titles in A and C
                // with B blank give [1, 3]. The combo items and raw list columns follow the same
                // order.
                for (int j = 0; j < colCount; j++)
                {
                    try
                    {
                        string colTitle = worksheet.Cells[1, j + 1].Text.Trim();
                        if (colTitle != "")
                        {
                            realColomns.Add(j + 1);
                            ColumnHeader chead = new ColumnHeader() { Text = colTitle, Width = 80 };

                            lst_RawData.Columns.Add(chead);
                            cc_Fields.Items.Add(colTitle);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // define grid header
                if (grd_Mapping.Rows.Count > 0)
                    grd_Mapping.Rows.Clear();

                // Adds one mapping row per field, defaulting to the placeholder. It then
                // preselects the column whose title equals the field name or, failing that, the
                // first title where one string is a prefix of the other.
                foreach (var item in _excelData.Fields)
                {
                    grd_Mapping.Rows.Add(new object[] { item.NameFa, "عدم تطبیق" });
                    bool found = false;
                    foreach (var citem in cc_Fields.Items)
                    {
                        if (item.NameFa == citem.ToString())
                        {
                            grd_Mapping.Rows[grd_Mapping.Rows.Count - 1].Cells[1].Value = citem.ToString();
                            found = true;
                            break;
                        }
                    }
                    if (!found)
                    {
                        foreach (var citem in cc_Fields.Items)
                        {
                            if (item.NameFa.StartsWith(citem.ToString()) || citem.ToString().StartsWith(item.NameFa))
                            {
                                grd_Mapping.Rows[grd_Mapping.Rows.Count - 1].Cells[1].Value = citem.ToString();
                                break;
                            }
                        }
                    }
                }

                lst_RawData.Items.Clear();
                // Every row below the header becomes a record, including rows whose kept cells are
                // all blank; a cell that throws on read is stored as an empty string.
                for (int i = 0; i < rowCount - 1; i++)
                {
                    string[] row = new string[realColomns.Count];
                    for (int j = 0; j < realColomns.Count; j++)
                    {
                        try
                        {
                            row[j] = worksheet.Cells[i + 2, realColomns[j]].Text.Trim();
                        }
                        catch (Exception)
                        {
                            row[j] = "";
                        }
                    }
                    _excelData.RawData.Add(row);
                    ListViewItem item = new ListViewItem(row);
                    lst_RawData.Items.Add(item);
                }
            }

            // False when the sheet has only its header row.
            return _excelData.RawData.Count > 0;
        }

        /// <summary>
        /// Converts each raw row into an ExcelRow whose Values and RawValues hold one entry per
        /// field, in Fields order. Unmapped fields take their DefaultValue with an empty raw
        /// string, a field with a Converter uses it and is never flagged, and others are parsed by
        /// DataType. A failed parse marks the row invalid only for non-nullable fields. Returns
        /// true when at least one row is valid; e.g. 10 rows with all 10 invalid gives 10 &gt; 10,
        /// false.
        /// </summary>
        private bool prepareExcelData()//parsing Excel Data
        {
            int errCount = 0;
            _excelData.FieldsData.Clear();
            foreach (var row in _excelData.RawData)
            {
                ExcelRow record = new ExcelRow();
                record.Desc = "آماده ورود به پایگاه داده";
                string foundField = "";
                foreach (var field in _excelData.Fields)
                {
                    object value = null;
                    if (field.Index == -1)
                    {
                        record.Values.Add(field.DefaultValue);
                        record.RawValues.Add("");
                        continue;
                    }
                    // field.Index comes from the mapping step and stays within the row array,
                    // since the combo lists only kept columns.
                    string strValue = row[field.Index].Trim();
                    if (field.Converter != null)
                    {
                        value = field.Converter(strValue);
                    }
                    else
                    {
                        bool err = false;

                        switch (field.DataType)
                        {
                            case ExcelDataType.String:
                                // An empty string counts as an error, but the empty value is still
                                // stored.
                                if (strValue == "")
                                    err = true;
                                value = strValue;
                                break;
                            case ExcelDataType.Integer:
                                int intValue;
                                // On failure TryParse leaves 0, which is stored, so a nullable
                                // field with bad text imports as 0; the Double case behaves the
                                // same way.
                                err = !int.TryParse(strValue, out intValue);
                                value = intValue;
                                break;
                            case ExcelDataType.Double:
                                double dblValue;
                                err = !double.TryParse(strValue, out dblValue);
                                value = dblValue;
                                break;
                            case ExcelDataType.Date:
                                // Stays today's date when the Shamsi parser throws, while
                                // DateTime.TryParse sets DateTime.MinValue on failure.
                                DateTime dateValue = DateTime.Today;
                                if (_excelData.ShamsiDate)
                                {
                                    try
                                    {
                                        dateValue = PersianDateHelper.ParsePersianDate(strValue);
                                    }
                                    catch
                                    {
                                        err = true;
                                    }
                                }
                                else
                                {
                                    err = !DateTime.TryParse(strValue, out dateValue);
                                }
                                value = dateValue;
                                break;
                            case ExcelDataType.Time:
                                int timeValue = 0;
                                // An invalid time keeps the value 0.
                                err = !Zaman.ValidTime(strValue);
                                if (!err)
                                {
                                    timeValue = Zaman.SetTime(strValue);
                                }
                                value = timeValue;
                                break;
                            default:
                                break;
                        }
                        // For nullable fields the error is ignored and the fallback value set
                        // above is kept; failing names are appended comma-separated after the
                        // prefix.
                        if (err && !field.Nullable)
                        {
                            record.IsValid = false;
                            if (foundField == "")
                                foundField += "اشکال در فیلدها: " + field.NameFa;
                            else
                                foundField += "," + field.NameFa;
                        }
                    }
                    record.Values.Add(value);
                    record.RawValues.Add(strValue);
                }
                // Desc is replaced only when a field failed, so valid rows keep the ready message.
                if (foundField != "")
                {
                    record.Desc = foundField;
                }
                if (!record.IsValid)
                    errCount++;
                _excelData.FieldsData.Add(record);
            }
            // Invalid rows stay in FieldsData and appear in the preview; only the count decides
            // success.
            return _excelData.FieldsData.Count > errCount;
        }

        /// <summary>
        /// Fills a list with a status column followed by one column per field and shows each
        /// record's raw strings. Invalid rows are pink, and for valid rows AddResult picks the
        /// color and message. Failed and ignored rows count as not saved. The labels show the
        /// total, the not-saved count, and the total minus that count as saved.
        /// </summary>
        private void showDatainGrid(ListView lst_Data)
        {
            //Create Header
            int countDesc = 0;
            lst_Data.Columns.Clear();
            ColumnHeader head = new ColumnHeader() { Text = "وضعیت", Width = 100 };
            lst_Data.Columns.Add(head);
            foreach (ExcelField field in _excelData.Fields)
            {
                head = new ColumnHeader() { Text = field.NameFa, Width = 80 };
                lst_Data.Columns.Add(head);
            }

            lst_Data.Items.Clear();
            foreach (ExcelRow row in _excelData.FieldsData)
            {
                ListViewItem item = new ListViewItem();
                if (!row.IsValid)
                {
                    item.BackColor = Color.Pink;
                    countDesc++;
                }
                else
                {
                    switch (row.AddResult)
                    {
                        case AddDBResult.Fail:
                            item.BackColor = Color.Pink;
                            countDesc++;
                            break;
                        case AddDBResult.Insert:
                            row.Desc = "با موفقیت ذخیره شد";
                            break;
                        case AddDBResult.Update:
                            item.BackColor = Color.LightBlue;
                            row.Desc = "با موفقیت ویرایش شد";
                            break;
                        case AddDBResult.Ignored:
                            item.BackColor = Color.Yellow;
                            countDesc++;
                            row.Desc = "عدم ذخیره مجدد ";
                            break;
                        default:
                            break;
                    }
                }
                // A new item has one subitem holding its text, so this sets the status column; the
                // raw values then fill the field columns in Fields order.
                item.SubItems[0].Text = row.Desc;
                item.SubItems.AddRange(row.RawValues.ToArray());
                lst_Data.Items.Add(item);
            }
            stat_TotalInserted.Text = _excelData.FieldsData.Count.ToString();
            stat_TotalError.Text = countDesc.ToString();
            stat_TotalSuccessfuls.Text = (_excelData.FieldsData.Count - countDesc).ToString();
        }

        /// <summary>
        /// Writes a new workbook with one sheet, where row 0 of data becomes the header and the
        /// remaining rows follow. All cells are styled as centered text with borders and the header
        /// is highlighted, then the file is saved and opened with the shell. An existing file at
        /// path is deleted first, and any exception shows an error and returns false.
        /// </summary>
        public static bool SampleExcel(string path, string[,] data)
        {
            try
            {
                FileInfo newFile = new FileInfo(path);
                if (newFile.Exists)
                {
                    newFile.Delete();
                    newFile = new FileInfo(path);
                }
                using (ExcelPackage package = new ExcelPackage(newFile))
                {
                    ExcelWorksheet worksheet;
                    worksheet = package.Workbook.Worksheets.Add("Data");

                    for (int i = 0; i < data.GetLength(1); i++)
                    {
                        worksheet.Cells[1, i + 1].Value = data[0, i];
                    }
                    for (int i = 1; i < data.GetLength(0); i++)
                    {
                        for (int j = 0; j < data.GetLength(1); j++)
                        {
                            worksheet.Cells[i + 1, j + 1].Value = data[i, j];
                        }
                    }

                    using (var range = worksheet.Cells[1, 1, data.GetLength(0), data.GetLength(1)])
                    {
                        range.Style.Fill.PatternType = ExcelFillStyle.Solid;
                        range.Style.Fill.BackgroundColor.SetColor(Color.White);
                        range.Style.Font.Color.SetColor(Color.Black);
                        range.Style.Border.Top.Style = ExcelBorderStyle.Thin;
                        range.Style.Border.Bottom.Style = ExcelBorderStyle.Thin;
                        range.Style.Border.Right.Style = ExcelBorderStyle.Thin;
                        range.Style.Border.Left.Style = ExcelBorderStyle.Thin;
                        range.Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        range.Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        // The text number format keeps values typed into the sample as entered
                        // instead of letting Excel turn them into numbers or dates.
                        range.Style.Numberformat.Format = "@";
                        range.Style.Font.Name = "Tahoma";
                        range.Style.Font.Size = 12;
                    }

                    using (ExcelRange rg = worksheet.Cells[1, 1, 1, data.GetLength(1)])
                    {
                        rg.Style.Font.Bold = true;
                        rg.Style.Fill.PatternType = ExcelFillStyle.Solid;                      //Set Pattern for the background to Solid
                        rg.Style.Fill.BackgroundColor.SetColor(Color.FromArgb(0, 162, 232));   //Set color to bright blue
                        rg.Style.Font.Color.SetColor(Color.White);
                    }
                    worksheet.Cells.AutoFitColumns(0);  //Autofit columns for all cells

                    // lets set the header text 
                    package.Workbook.Properties.Title = "Sample Excel File";
                    package.Workbook.Properties.Author = "Sample Author";
                    // some comments
                    package.Workbook.Properties.Comments = "This experiment of managing huge codes: Formula Sheets";
                    // Add a title and some extended property info
                    package.Workbook.Properties.Company = "ValdaLor - Co.";
                    // save the new spreadsheet
                    package.Save();
                    // Opens the saved file with the program associated with its extension.
                    System.Diagnostics.Process.Start(package.File.FullName);
                }
            }
            catch
            {
                MessageBoxFa.Show("خطا در ایجاد فایل اکسل نمونه", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return false;
            }
            return true;
        }
        #endregion

        #region Designer
        private IContainer components = null;
        private EasyWizard Wizard;
        private EasyWizardPage ExcelWizardPage_SelectFile;
        private EasyWizardPage ExcelWizardPage_Welcome;
        private EasyWizardPage ExcelWizardPage_Mapping;
        private SplitContainer split_SelectFile;
        private ListView lst_ExcelFields;
        private ColumnHeader col_FieldName;
        private ColumnHeader col_FieldDesc;
        private Button btn_SelectSample;
        private Label lbl_Sample;
        private TextBox txt_FileName;
        private Button btn_SelectFile;
        private Label lbl_SelectFile;
        private Label lbl_Sheets;
        private ComboBox cb_Sheets;
        private ComboBox cbo_DateFormat;
        private Label lbl_DateFormat;
        private SplitContainer split_Mapping;
        private GroupBox grp_RawData;
        private ListView lst_RawData;
        private EasyWizardPage ExcelWizardPage_Preview;
        /// <summary>
        /// Dialogs for choosing the workbook to import and where to save the sample file.
        /// </summary>
        private OpenFileDialog kt_Open;
        private SaveFileDialog kt_SaveFile;
        private GroupBox grp_Mapping;
        /// <summary>
        /// Holds one row per entry of _excelData.Fields, in the same order; column 1 is a combo of
        /// the sheet's column titles.
        /// </summary>
        private DataGridView grd_Mapping;
        private CheckBox chk_Update;
        private EasyWizardPage ExcelWizardPage_Result;
        private ListView lst_Result;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lbl_TotalInserted;
        private ToolStripStatusLabel stat_TotalInserted;
        private ToolStripStatusLabel lbl_TotalSuccessfuls;
        private ToolStripStatusLabel stat_TotalSuccessfuls;
        private ToolStripStatusLabel lbl_TotalError;
        private ToolStripStatusLabel stat_TotalError;
        private ListView lst_Preview;
        private WebBrowser webBrowser1;
        private DataGridViewTextBoxColumn col_FieldNameFa;
        /// <summary>
        /// getRawData rebuilds its item list on each sheet read, with the placeholder first.
        /// </summary>
        private DataGridViewComboBoxColumn cc_Fields;

        /// <summary>
        /// Disposes the component container along with the form when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the wizard's page events and the button clicks. The order
        /// passed to Wizard.Pages sets the indexes the page-switch handlers use: welcome 0, file
        /// selection 1, mapping 2, preview 3, result 4.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ExcelImportWizardForm));
            this.kt_Open = new OpenFileDialog();
            this.kt_SaveFile = new SaveFileDialog();
            this.Wizard = new EasyWizard();
            this.ExcelWizardPage_SelectFile = new EasyWizardPage();
            this.split_SelectFile = new SplitContainer();
            this.lst_ExcelFields = new ListView();
            this.col_FieldName = new ColumnHeader();
            this.col_FieldDesc = new ColumnHeader();
            this.chk_Update = new CheckBox();
            this.cbo_DateFormat = new ComboBox();
            this.lbl_DateFormat = new Label();
            this.cb_Sheets = new ComboBox();
            this.lbl_Sheets = new Label();
            this.txt_FileName = new TextBox();
            this.btn_SelectFile = new Button();
            this.lbl_SelectFile = new Label();
            this.btn_SelectSample = new Button();
            this.lbl_Sample = new Label();
            this.ExcelWizardPage_Welcome = new EasyWizardPage();
            this.webBrowser1 = new WebBrowser();
            this.ExcelWizardPage_Result = new EasyWizardPage();
            this.lst_Result = new ListView();
            this.statusStrip = new StatusStrip();
            this.lbl_TotalInserted = new ToolStripStatusLabel();
            this.stat_TotalInserted = new ToolStripStatusLabel();
            this.lbl_TotalSuccessfuls = new ToolStripStatusLabel();
            this.stat_TotalSuccessfuls = new ToolStripStatusLabel();
            this.lbl_TotalError = new ToolStripStatusLabel();
            this.stat_TotalError = new ToolStripStatusLabel();
            this.ExcelWizardPage_Preview = new EasyWizardPage();
            this.lst_Preview = new ListView();
            this.ExcelWizardPage_Mapping = new EasyWizardPage();
            this.split_Mapping = new SplitContainer();
            this.grp_RawData = new GroupBox();
            this.lst_RawData = new ListView();
            this.grp_Mapping = new GroupBox();
            this.grd_Mapping = new DataGridView();
            this.col_FieldNameFa = new DataGridViewTextBoxColumn();
            this.cc_Fields = new DataGridViewComboBoxColumn();
            this.Wizard.SuspendLayout();
            this.ExcelWizardPage_SelectFile.SuspendLayout();
            this.split_SelectFile.Panel1.SuspendLayout();
            this.split_SelectFile.Panel2.SuspendLayout();
            this.split_SelectFile.SuspendLayout();
            this.ExcelWizardPage_Welcome.SuspendLayout();
            this.ExcelWizardPage_Result.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.ExcelWizardPage_Preview.SuspendLayout();
            this.ExcelWizardPage_Mapping.SuspendLayout();
            this.split_Mapping.Panel1.SuspendLayout();
            this.split_Mapping.Panel2.SuspendLayout();
            this.split_Mapping.SuspendLayout();
            this.grp_RawData.SuspendLayout();
            this.grp_Mapping.SuspendLayout();
            ((ISupportInitialize)(this.grd_Mapping)).BeginInit();
            this.SuspendLayout();
            // 
            // kt_Open
            // 
            this.kt_Open.FileName = "openFileDialog1";
            this.kt_Open.Filter = "Excel Files(*.xlsx)|*.xlsx|Excel Files(*.xls)|*.xls";
            // 
            // kt_SaveFile
            // 
            this.kt_SaveFile.FileName = "Sample.xls";
            this.kt_SaveFile.Filter = "Excel Files(*.xls)|*.xls|Excel Files(*.xlsx)|*.xlsx";
            // 
            // Wizard
            // 
            this.Wizard.AutoScroll = true;
            this.Wizard.BackVisible = true;
            this.Wizard.CancelVisible = true;
            this.Wizard.Controls.Add(this.ExcelWizardPage_SelectFile);
            this.Wizard.Controls.Add(this.ExcelWizardPage_Welcome);
            this.Wizard.Controls.Add(this.ExcelWizardPage_Result);
            this.Wizard.Controls.Add(this.ExcelWizardPage_Preview);
            this.Wizard.Controls.Add(this.ExcelWizardPage_Mapping);
            this.Wizard.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Wizard.HeaderFont = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Wizard.HeaderImage = Resources.ValdaLor_64;
            this.Wizard.HeaderTitleFont = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Wizard.Location = new Point(0, 0);
            this.Wizard.Name = "Wizard";
            this.Wizard.NextVisible = true;
            this.Wizard.Pages.AddRange(new EasyWizardPage[] {
            this.ExcelWizardPage_Welcome,
            this.ExcelWizardPage_SelectFile,
            this.ExcelWizardPage_Mapping,
            this.ExcelWizardPage_Preview,
            this.ExcelWizardPage_Result});
            this.Wizard.RightToLeft = RightToLeft.Yes;
            this.Wizard.Size = new Size(834, 396);
            this.Wizard.TabIndex = 0;
            this.Wizard.WelcomeTitleFont = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.Wizard.BeforeSwitchPages += new EasyWizard.BeforeSwitchPagesEventHandler(this.ExcelWizardPage_BeforeSwitchPages);
            this.Wizard.AfterSwitchPages += new EasyWizard.AfterSwitchPagesEventHandler(this.ExcelWizardPage_AfterSwitchPages);
            // 
            // ExcelWizardPage_SelectFile
            // 
            this.ExcelWizardPage_SelectFile.Controls.Add(this.split_SelectFile);
            this.ExcelWizardPage_SelectFile.Description = "فایل اکسل و برگه مورد نظر را انتخاب نمائید";
            this.ExcelWizardPage_SelectFile.DescriptionForeColor = Color.Black;
            this.ExcelWizardPage_SelectFile.Font = new Font("Tahoma", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.ExcelWizardPage_SelectFile.Location = new Point(0, 0);
            this.ExcelWizardPage_SelectFile.Name = "ExcelWizardPage_SelectFile";
            this.ExcelWizardPage_SelectFile.RightToLeft = RightToLeft.Yes;
            this.ExcelWizardPage_SelectFile.Size = new Size(834, 348);
            this.ExcelWizardPage_SelectFile.TabIndex = 11;
            this.ExcelWizardPage_SelectFile.Title = "انتخاب فایل اکسل";
            this.ExcelWizardPage_SelectFile.TitleForeColor = Color.Black;
            // 
            // split_SelectFile
            // 
            this.split_SelectFile.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.split_SelectFile.FixedPanel = FixedPanel.Panel2;
            this.split_SelectFile.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.split_SelectFile.IsSplitterFixed = true;
            this.split_SelectFile.Location = new Point(0, 63);
            this.split_SelectFile.Name = "split_SelectFile";
            // 
            // split_SelectFile.Panel1
            // 
            this.split_SelectFile.Panel1.Controls.Add(this.lst_ExcelFields);
            this.split_SelectFile.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // split_SelectFile.Panel2
            // 
            this.split_SelectFile.Panel2.Controls.Add(this.chk_Update);
            this.split_SelectFile.Panel2.Controls.Add(this.cbo_DateFormat);
            this.split_SelectFile.Panel2.Controls.Add(this.lbl_DateFormat);
            this.split_SelectFile.Panel2.Controls.Add(this.cb_Sheets);
            this.split_SelectFile.Panel2.Controls.Add(this.lbl_Sheets);
            this.split_SelectFile.Panel2.Controls.Add(this.txt_FileName);
            this.split_SelectFile.Panel2.Controls.Add(this.btn_SelectFile);
            this.split_SelectFile.Panel2.Controls.Add(this.lbl_SelectFile);
            this.split_SelectFile.Panel2.Controls.Add(this.btn_SelectSample);
            this.split_SelectFile.Panel2.Controls.Add(this.lbl_Sample);
            this.split_SelectFile.Panel2.RightToLeft = RightToLeft.Yes;
            this.split_SelectFile.Size = new Size(834, 285);
            this.split_SelectFile.SplitterDistance = 509;
            this.split_SelectFile.SplitterWidth = 1;
            this.split_SelectFile.TabIndex = 0;
            // 
            // lst_ExcelFields
            // 
            this.lst_ExcelFields.Columns.AddRange(new ColumnHeader[] {
            this.col_FieldName,
            this.col_FieldDesc});
            this.lst_ExcelFields.Dock = DockStyle.Fill;
            this.lst_ExcelFields.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lst_ExcelFields.FullRowSelect = true;
            this.lst_ExcelFields.GridLines = true;
            this.lst_ExcelFields.HideSelection = false;
            this.lst_ExcelFields.LabelWrap = false;
            this.lst_ExcelFields.Location = new Point(0, 0);
            this.lst_ExcelFields.Name = "lst_ExcelFields";
            this.lst_ExcelFields.RightToLeftLayout = true;
            this.lst_ExcelFields.Size = new Size(509, 285);
            this.lst_ExcelFields.TabIndex = 4;
            this.lst_ExcelFields.UseCompatibleStateImageBehavior = false;
            this.lst_ExcelFields.View = View.Details;
            // 
            // col_FieldName
            // 
            this.col_FieldName.Text = "نام فیلد";
            this.col_FieldName.Width = 100;
            // 
            // col_FieldDesc
            // 
            this.col_FieldDesc.Text = "توضیحات";
            this.col_FieldDesc.Width = 356;
            // 
            // chk_Update
            // 
            this.chk_Update.AutoSize = true;
            this.chk_Update.Location = new Point(20, 42);
            this.chk_Update.Name = "chk_Update";
            this.chk_Update.Size = new Size(154, 17);
            this.chk_Update.TabIndex = 22;
            this.chk_Update.Text = "ویرایش رکوردهای موجود";
            this.chk_Update.UseVisualStyleBackColor = true;
            // 
            // cbo_DateFormat
            // 
            this.cbo_DateFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo_DateFormat.FormattingEnabled = true;
            this.cbo_DateFormat.Items.AddRange(new object[] {
            "شمسی",
            "میلادی"});
            this.cbo_DateFormat.Location = new Point(12, 15);
            this.cbo_DateFormat.Name = "cbo_DateFormat";
            this.cbo_DateFormat.Size = new Size(162, 21);
            this.cbo_DateFormat.TabIndex = 21;
            // 
            // lbl_DateFormat
            // 
            this.lbl_DateFormat.AutoSize = true;
            this.lbl_DateFormat.Location = new Point(180, 18);
            this.lbl_DateFormat.Name = "lbl_DateFormat";
            this.lbl_DateFormat.Size = new Size(50, 13);
            this.lbl_DateFormat.TabIndex = 20;
            this.lbl_DateFormat.Text = "فرمت تاریخ";
            // 
            // cb_Sheets
            // 
            this.cb_Sheets.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Sheets.FormattingEnabled = true;
            this.cb_Sheets.Location = new Point(12, 161);
            this.cb_Sheets.Name = "cb_Sheets";
            this.cb_Sheets.Size = new Size(162, 21);
            this.cb_Sheets.TabIndex = 19;
            // 
            // lbl_Sheets
            // 
            this.lbl_Sheets.AutoSize = true;
            this.lbl_Sheets.Location = new Point(180, 164);
            this.lbl_Sheets.Name = "lbl_Sheets";
            this.lbl_Sheets.Size = new Size(81, 13);
            this.lbl_Sheets.TabIndex = 18;
            this.lbl_Sheets.Text = "برگه اکسل";
            // 
            // txt_FileName
            // 
            this.txt_FileName.BackColor = SystemColors.Info;
            this.txt_FileName.Location = new Point(12, 123);
            this.txt_FileName.Name = "txt_FileName";
            this.txt_FileName.ReadOnly = true;
            this.txt_FileName.RightToLeft = RightToLeft.No;
            this.txt_FileName.Size = new Size(286, 21);
            this.txt_FileName.TabIndex = 16;
            // 
            // btn_SelectFile
            // 
            this.btn_SelectFile.Location = new Point(12, 94);
            this.btn_SelectFile.Name = "btn_SelectFile";
            this.btn_SelectFile.Size = new Size(162, 23);
            this.btn_SelectFile.TabIndex = 15;
            this.btn_SelectFile.Text = "انتخاب فایل";
            this.btn_SelectFile.UseVisualStyleBackColor = true;
            this.btn_SelectFile.Click += new EventHandler(this.btnSelectFile_Click);
            // 
            // lbl_SelectFile
            // 
            this.lbl_SelectFile.AutoSize = true;
            this.lbl_SelectFile.Location = new Point(180, 99);
            this.lbl_SelectFile.Name = "lbl_SelectFile";
            this.lbl_SelectFile.Size = new Size(91, 13);
            this.lbl_SelectFile.TabIndex = 17;
            this.lbl_SelectFile.Text = "انتخاب فایل اکسل";
            // 
            // btn_SelectSample
            // 
            this.btn_SelectSample.Location = new Point(12, 65);
            this.btn_SelectSample.Name = "btn_SelectSample";
            this.btn_SelectSample.Size = new Size(162, 23);
            this.btn_SelectSample.TabIndex = 13;
            this.btn_SelectSample.Text = "ذخیره فایل نمونه";
            this.btn_SelectSample.UseVisualStyleBackColor = true;
            this.btn_SelectSample.Click += new EventHandler(this.Btn_selectSample_Click);
            // 
            // lbl_Sample
            // 
            this.lbl_Sample.AutoSize = true;
            this.lbl_Sample.Location = new Point(180, 70);
            this.lbl_Sample.Name = "lbl_Sample";
            this.lbl_Sample.Size = new Size(121, 13);
            this.lbl_Sample.TabIndex = 14;
            this.lbl_Sample.Text = "دریافت فایل نمونه اکسل";
            // 
            // ExcelWizardPage_Welcome
            // 
            this.ExcelWizardPage_Welcome.Controls.Add(this.webBrowser1);
            this.ExcelWizardPage_Welcome.Description = "ورود اطلاعات از فایل اکسل در چند مرحله";
            this.ExcelWizardPage_Welcome.DescriptionForeColor = Color.Black;
            this.ExcelWizardPage_Welcome.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ExcelWizardPage_Welcome.Location = new Point(0, 0);
            this.ExcelWizardPage_Welcome.Name = "ExcelWizardPage_Welcome";
            this.ExcelWizardPage_Welcome.RightToLeft = RightToLeft.Yes;
            this.ExcelWizardPage_Welcome.Size = new Size(834, 348);
            this.ExcelWizardPage_Welcome.TabIndex = 10;
            this.ExcelWizardPage_Welcome.Title = "ورود اطلاعات از اکسل";
            this.ExcelWizardPage_Welcome.TitleForeColor = Color.Black;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Bottom;
            this.webBrowser1.Location = new Point(0, 65);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(834, 283);
            this.webBrowser1.TabIndex = 2;
            // 
            // ExcelWizardPage_Result
            // 
            this.ExcelWizardPage_Result.Controls.Add(this.lst_Result);
            this.ExcelWizardPage_Result.Controls.Add(this.statusStrip);
            this.ExcelWizardPage_Result.Description = "نتیجه ورود داده ها به پایگاه داده";
            this.ExcelWizardPage_Result.DescriptionForeColor = Color.Black;
            this.ExcelWizardPage_Result.Location = new Point(0, 0);
            this.ExcelWizardPage_Result.Name = "ExcelWizardPage_Result";
            this.ExcelWizardPage_Result.RightToLeft = RightToLeft.Yes;
            this.ExcelWizardPage_Result.Size = new Size(834, 348);
            this.ExcelWizardPage_Result.TabIndex = 14;
            this.ExcelWizardPage_Result.Title = "نتیجه ورود داده ها";
            this.ExcelWizardPage_Result.TitleForeColor = Color.Black;
            // 
            // lst_Result
            // 
            this.lst_Result.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.lst_Result.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lst_Result.FullRowSelect = true;
            this.lst_Result.GridLines = true;
            this.lst_Result.HideSelection = false;
            this.lst_Result.Location = new Point(0, 63);
            this.lst_Result.MultiSelect = false;
            this.lst_Result.Name = "lst_Result";
            this.lst_Result.RightToLeftLayout = true;
            this.lst_Result.ShowItemToolTips = true;
            this.lst_Result.Size = new Size(834, 263);
            this.lst_Result.TabIndex = 10;
            this.lst_Result.UseCompatibleStateImageBehavior = false;
            this.lst_Result.View = View.Details;
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.lbl_TotalInserted,
            this.stat_TotalInserted,
            this.lbl_TotalSuccessfuls,
            this.stat_TotalSuccessfuls,
            this.lbl_TotalError,
            this.stat_TotalError});
            this.statusStrip.Location = new Point(0, 326);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(834, 22);
            this.statusStrip.TabIndex = 9;
            this.statusStrip.Text = "statusStrip1";
            // 
            // lbl_TotalInserted
            // 
            this.lbl_TotalInserted.Name = "lbl_TotalInserted";
            this.lbl_TotalInserted.Size = new Size(96, 17);
            this.lbl_TotalInserted.Text = "تعداد کل رکوردها:";
            // 
            // stat_TotalInserted
            // 
            this.stat_TotalInserted.Name = "stat_TotalInserted";
            this.stat_TotalInserted.Size = new Size(32, 17);
            this.stat_TotalInserted.Text = "0";
            // 
            // lbl_TotalSuccessfuls
            // 
            this.lbl_TotalSuccessfuls.Margin = new Padding(10, 3, 0, 2);
            this.lbl_TotalSuccessfuls.Name = "lbl_TotalSuccessfuls";
            this.lbl_TotalSuccessfuls.Size = new Size(120, 17);
            this.lbl_TotalSuccessfuls.Text = "تعداد رکوردهای موفق:";
            // 
            // stat_TotalSuccessfuls
            // 
            this.stat_TotalSuccessfuls.Name = "stat_TotalSuccessfuls";
            this.stat_TotalSuccessfuls.Size = new Size(32, 17);
            this.stat_TotalSuccessfuls.Text = "0";
            // 
            // lbl_TotalError
            // 
            this.lbl_TotalError.Margin = new Padding(10, 3, 0, 2);
            this.lbl_TotalError.Name = "lbl_TotalError";
            this.lbl_TotalError.Size = new Size(145, 17);
            this.lbl_TotalError.Text = "تعداد رکوردهای ذخیره نشده:";
            // 
            // stat_TotalError
            // 
            this.stat_TotalError.Name = "stat_TotalError";
            this.stat_TotalError.Size = new Size(32, 17);
            this.stat_TotalError.Text = "0";
            // 
            // ExcelWizardPage_Preview
            // 
            this.ExcelWizardPage_Preview.Controls.Add(this.lst_Preview);
            this.ExcelWizardPage_Preview.Description = "داده های آماده ورود را بررسی نمائید";
            this.ExcelWizardPage_Preview.DescriptionForeColor = Color.Black;
            this.ExcelWizardPage_Preview.Location = new Point(0, 0);
            this.ExcelWizardPage_Preview.Name = "ExcelWizardPage_Preview";
            this.ExcelWizardPage_Preview.RightToLeft = RightToLeft.Yes;
            this.ExcelWizardPage_Preview.Size = new Size(430, 208);
            this.ExcelWizardPage_Preview.TabIndex = 13;
            this.ExcelWizardPage_Preview.Title = "پیش نمایش داده ها";
            this.ExcelWizardPage_Preview.TitleForeColor = Color.Black;
            // 
            // lst_Preview
            // 
            this.lst_Preview.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.lst_Preview.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lst_Preview.FullRowSelect = true;
            this.lst_Preview.GridLines = true;
            this.lst_Preview.HideSelection = false;
            this.lst_Preview.Location = new Point(0, 63);
            this.lst_Preview.MultiSelect = false;
            this.lst_Preview.Name = "lst_Preview";
            this.lst_Preview.RightToLeftLayout = true;
            this.lst_Preview.ShowItemToolTips = true;
            this.lst_Preview.Size = new Size(430, 145);
            this.lst_Preview.TabIndex = 11;
            this.lst_Preview.UseCompatibleStateImageBehavior = false;
            this.lst_Preview.View = View.Details;
            // 
            // ExcelWizardPage_Mapping
            // 
            this.ExcelWizardPage_Mapping.Controls.Add(this.split_Mapping);
            this.ExcelWizardPage_Mapping.Description = "ستون های فایل اکسل را با فیلدهای برنامه تطبیق دهید";
            this.ExcelWizardPage_Mapping.DescriptionForeColor = Color.Black;
            this.ExcelWizardPage_Mapping.Location = new Point(0, 0);
            this.ExcelWizardPage_Mapping.Name = "ExcelWizardPage_Mapping";
            this.ExcelWizardPage_Mapping.RightToLeft = RightToLeft.Yes;
            this.ExcelWizardPage_Mapping.Size = new Size(430, 208);
            this.ExcelWizardPage_Mapping.TabIndex = 12;
            this.ExcelWizardPage_Mapping.Title = "تطبیق فیلدها";
            this.ExcelWizardPage_Mapping.TitleForeColor = Color.Black;
            // 
            // split_Mapping
            // 
            this.split_Mapping.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.split_Mapping.FixedPanel = FixedPanel.Panel2;
            this.split_Mapping.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.split_Mapping.IsSplitterFixed = true;
            this.split_Mapping.Location = new Point(0, 63);
            this.split_Mapping.Name = "split_Mapping";
            // 
            // split_Mapping.Panel1
            // 
            this.split_Mapping.Panel1.Controls.Add(this.grp_RawData);
            this.split_Mapping.Panel1.RightToLeft = RightToLeft.Yes;
            // 
            // split_Mapping.Panel2
            // 
            this.split_Mapping.Panel2.Controls.Add(this.grp_Mapping);
            this.split_Mapping.Panel2.RightToLeft = RightToLeft.Yes;
            this.split_Mapping.Size = new Size(430, 145);
            this.split_Mapping.SplitterDistance = 155;
            this.split_Mapping.SplitterWidth = 1;
            this.split_Mapping.TabIndex = 1;
            // 
            // grp_RawData
            // 
            this.grp_RawData.Controls.Add(this.lst_RawData);
            this.grp_RawData.Dock = DockStyle.Fill;
            this.grp_RawData.Location = new Point(0, 0);
            this.grp_RawData.Name = "grp_RawData";
            this.grp_RawData.Size = new Size(155, 145);
            this.grp_RawData.TabIndex = 0;
            this.grp_RawData.TabStop = false;
            this.grp_RawData.Text = "داده های فایل اکسل";
            // 
            // lst_RawData
            // 
            this.lst_RawData.Dock = DockStyle.Fill;
            this.lst_RawData.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lst_RawData.FullRowSelect = true;
            this.lst_RawData.GridLines = true;
            this.lst_RawData.HideSelection = false;
            this.lst_RawData.Location = new Point(3, 17);
            this.lst_RawData.MultiSelect = false;
            this.lst_RawData.Name = "lst_RawData";
            this.lst_RawData.RightToLeftLayout = true;
            this.lst_RawData.Size = new Size(149, 125);
            this.lst_RawData.TabIndex = 5;
            this.lst_RawData.UseCompatibleStateImageBehavior = false;
            this.lst_RawData.View = View.Details;
            // 
            // grp_Mapping
            // 
            this.grp_Mapping.Controls.Add(this.grd_Mapping);
            this.grp_Mapping.Dock = DockStyle.Fill;
            this.grp_Mapping.Location = new Point(0, 0);
            this.grp_Mapping.Name = "grp_Mapping";
            this.grp_Mapping.Size = new Size(274, 145);
            this.grp_Mapping.TabIndex = 0;
            this.grp_Mapping.TabStop = false;
            this.grp_Mapping.Text = "تطبیق فیلدها";
            // 
            // grd_Mapping
            // 
            this.grd_Mapping.AllowUserToAddRows = false;
            this.grd_Mapping.AllowUserToDeleteRows = false;
            this.grd_Mapping.AllowUserToResizeRows = false;
            this.grd_Mapping.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd_Mapping.Columns.AddRange(new DataGridViewColumn[] {
            this.col_FieldNameFa,
            this.cc_Fields});
            this.grd_Mapping.Dock = DockStyle.Fill;
            this.grd_Mapping.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grd_Mapping.Location = new Point(3, 17);
            this.grd_Mapping.MultiSelect = false;
            this.grd_Mapping.Name = "grd_Mapping";
            this.grd_Mapping.RowHeadersVisible = false;
            this.grd_Mapping.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grd_Mapping.ShowCellErrors = false;
            this.grd_Mapping.ShowEditingIcon = false;
            this.grd_Mapping.Size = new Size(268, 125);
            this.grd_Mapping.TabIndex = 3;
            // 
            // col_FieldNameFa
            // 
            this.col_FieldNameFa.HeaderText = "فیلد";
            this.col_FieldNameFa.Name = "col_FieldNameFa";
            this.col_FieldNameFa.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // cc_Fields
            // 
            this.cc_Fields.HeaderText = "ستون اکسل";
            this.cc_Fields.Name = "cc_Fields";
            this.cc_Fields.Width = 140;
            // 
            // ExcelImportWizardForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(834, 396);
            this.Controls.Add(this.Wizard);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(850, 434);
            this.Name = "ExcelImportWizardForm";
            this.Text = "ورود اطلاعات از فایل اکسل";
            this.Load += new EventHandler(this.ExcelImportWizardForm_Load);
            this.Wizard.ResumeLayout(false);
            this.ExcelWizardPage_SelectFile.ResumeLayout(false);
            this.split_SelectFile.Panel1.ResumeLayout(false);
            this.split_SelectFile.Panel2.ResumeLayout(false);
            this.split_SelectFile.Panel2.PerformLayout();
            this.split_SelectFile.ResumeLayout(false);
            this.ExcelWizardPage_Welcome.ResumeLayout(false);
            this.ExcelWizardPage_Result.ResumeLayout(false);
            this.ExcelWizardPage_Result.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ExcelWizardPage_Preview.ResumeLayout(false);
            this.ExcelWizardPage_Mapping.ResumeLayout(false);
            this.split_Mapping.Panel1.ResumeLayout(false);
            this.split_Mapping.Panel2.ResumeLayout(false);
            this.split_Mapping.ResumeLayout(false);
            this.grp_RawData.ResumeLayout(false);
            this.grp_Mapping.ResumeLayout(false);
            ((ISupportInitialize)(this.grd_Mapping)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }

}
