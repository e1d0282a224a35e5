/*
 * A dialog that adds one TaxationDetail row for each checked entry, all under one existing
 * Taxation record chosen by employee, year and month. Load fills the Persian-calendar period
 * combos, the employee combo, a section filter and a master list of entries from the Imported
 * table. Picking a section filters that master list into detailEmp and the checked list, and index
 * i of the checked list is read as detailEmp[i] everywhere afterwards. OK checks the input, the
 * employee records and existing details, backs up the database, then inserts rows whose values
 * come either from the text boxes or from NanhGov totals per entry. Each step opens the shared
 * DatabaseHelper.MainConnection through Utils.OpenConnection and closes it on every exit path.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TelnoVik.Tools;
using Core.Shared;
using Launcher2;
using System.Collections.Generic;
using System.Data.OleDb;

namespace TelnoVik.Taxation
{
    public partial class TaxationDetailGroupForm : LocalForm
    {
        /// <summary>
        /// ID of the Taxation row being edited; 0 means none, and a non-zero value makes Load
        /// preselect and lock the period and employee.
        /// </summary>
        int taxationID = 0;
        /// <summary>
        /// Every Imported entry, loaded once in Load; GroupCode holds the showEmployee column that
        /// the section filter compares against.
        /// </summary>
        List<DetailGroup> detailAllEmp = new List<DetailGroup>();
        /// <summary>
        /// Filtered subset of detailAllEmp in the same order as the checked list's items, so a
        /// checked index maps straight to an entry.
        /// </summary>
        List<DetailGroup> detailEmp = new List<DetailGroup>();
        /// <summary>
        /// Stores the taxation ID and, for the Diskette software setup, disables and hides the
        /// per-entry totals checkbox, so OK always takes its values from the text boxes.
        /// </summary>
        public TaxationDetailGroupForm(int tID)
        {
            InitializeComponent();
            taxationID = tID;
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Diskette)
            {
                cbCheckEmployee.Enabled = cbCheckEmployee.Visible = false;
            }
        }

        void TaxationDetailGroupForm_Load(object sender, EventArgs e)
        {
            var pr = new PersianCalendar();
            var pCurrentYear = pr.GetYear(DateTime.Today);
            // Offers 31 years, from 20 before the current Persian year to 10 after it; for 1403
            // that is 1383 through 1413, so the current year sits at index 20.
            for (int i = pCurrentYear - 20; i < pCurrentYear + 11; i++)
            {
                cbYear.Items.Add(i.ToString());
            }
            cbYear.Text = pCurrentYear.ToString();
            // Selects the current month and then steps back one month; in month 1 the index wraps
            // from 0 to 11 and the year index drops by one, so the default period is the previous
            // month.
            cbMonth.SelectedIndex = pr.GetMonth(DateTime.Today) - 1;
            if (cbMonth.SelectedIndex == 0)
            {
                cbMonth.SelectedIndex = 11;
                cbYear.SelectedIndex--;
            }
            else
                cbMonth.SelectedIndex--;
            Utils.OpenConnection();
            // Each employee becomes a ComboEntry whose Code is the Employee ID, listed by last
            // name and then first name.
            var rd = new OleDbCommand("SELECT *,((lastname + ' ')+firstname) AS name1 FROM Employee ORDER BY lastname,firstname", DatabaseHelper.MainConnection).ExecuteReader();
            while (rd.Read())
            {
                ComboEntry item = new ComboEntry();
                item.DisplayText = rd["name1"].ToString() + " (" + rd["FatherName"].ToString();
                // The direct cast needs the ID column to come back as a boxed Int32, or it throws
                // InvalidCastException.
                item.Code = (int)rd["ID"];
                cbEmployee.Items.Add(item);
            }
            rd.Close();
            // Index 0 of the section filter is a Code 0 entry, which
            // CbImportedSelectedIndexChanged reads as no filtering.
            DetailGroup SecItem = new DetailGroup();
            SecItem.Code = 0;
            SecItem.Title = "تمام بخشها";
            cbImported.Items.Add(SecItem);
            rd = new OleDbCommand("SELECT * FROM Section ORDER BY Description", DatabaseHelper.MainConnection).ExecuteReader();
            while (rd.Read())
            {
                SecItem = new DetailGroup();
                SecItem.Code = (int)rd["ID"];
                SecItem.Title = rd["Description"].ToString();
                cbImported.Items.Add(SecItem);
            }
            rd.Close();
            rd = new OleDbCommand("SELECT * FROM Imported ORDER BY name", DatabaseHelper.MainConnection).ExecuteReader();
            while (rd.Read())
            {
                DetailGroup item = new DetailGroup();
                item.Code = (int)rd["ID"];
                item.Title = rd["name"].ToString();
                // The company is appended only when that column's text is not empty, e.g. name and
                // company give "name - company".
                if (rd["company"].ToString() != "")
                    item.Title += " - " + rd["company"].ToString();
                item.GroupCode = (int)rd["showEmployee"];
                detailAllEmp.Add(item);
            }
            rd.Close();
            if (taxationID != 0)
            {
                // Looks up the edited record and selects the employee whose Code equals its
                // SectionID column.
                rd = new OleDbCommand("SELECT * FROM Taxation WHERE ID=" + taxationID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                if (rd.Read())
                {
                    cbYear.Text = rd["thyear"].ToString();
                    cbMonth.SelectedIndex = (int)rd["themonth"] - 1;
                    foreach (ComboEntry em in cbEmployee.Items)
                    {
                        if (em.Code == int.Parse(rd["SectionID"].ToString()))
                        {
                            cbEmployee.SelectedItem = em;
                            break;
                        }
                    }
                }
                rd.Close();
                // When editing, the period and employee are locked so the OK lookup resolves to
                // the same Taxation row.
                cbYear.Enabled = cbMonth.Enabled = cbEmployee.Enabled = false;
            }
            DatabaseHelper.MainConnection.Close();
            // Setting index 0 raises CbImportedSelectedIndexChanged, which fills the checked list;
            // it must follow the Imported load, because detailAllEmp is empty before that.
            cbImported.SelectedIndex = 0;
        }

        void BtnCancelClick(object sender, EventArgs e)
        {
            // Sets the result explicitly before closing the form.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs a fixed sequence of checks, stopping at the first failure with a message and closed
        /// connection, then backs up the database and inserts one row per checked entry.
        /// </summary>
        void BtnOkClick(object sender, EventArgs e)
        {
            // Stops when the validator extender reports a failure; EtxValidatePro rejects an empty
            // employee selection, which the cast below depends on.
            if (!etVal.Validate())
                return;
            if (clbEmp.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show("هیچ کارمندی مشخص نشده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();
            // The month passed is SelectedIndex + 1, so index 0 is month 1; a result of 0 means no
            // Taxation row exists for that employee and period.
            var nTaxID = GetTaxationID(((ComboEntry)(cbEmployee.SelectedItem)).Code, int.Parse((cbYear.Text)), cbMonth.SelectedIndex + 1);
            if (nTaxID == 0)
            {
                DatabaseHelper.MainConnection.Close();
                MessageBoxFa.Show("برای این کارمند و در این بازه زمانی مالیات تعریف نشده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            
            // CheckData returns "" when every checked employee's record passes, otherwise a
            // message naming the first failing one.
            var msg1 = CheckData();
            if (msg1 != "")
            {
                DatabaseHelper.MainConnection.Close();
                MessageBoxFa.Show("اطلاعات " + msg1 + " نامعتبر است." , "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            
            int i;
            // Stops at the first checked entry that already has a detail row with state 0 under
            // this Taxation ID.
            for (i = 0; i < clbEmp.CheckedList.Items.Count; i++)
            {
                if (clbEmp.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                    if (CheckTaxationDetail(detailEmp[i].Code, nTaxID, 0) !=0)
                    {
                        DatabaseHelper.MainConnection.Close();
                        MessageBoxFa.Show("برای کارمند " + detailEmp[i].Title + " اطلاعات مالیات ثبت شده است." , "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
            }
            // With per-entry totals selected, every checked entry must have a NanhGovSurplus row
            // for the period, because NanhGov later sums those rows.
            if (cbCheckEmployee.Checked)
            {
                for (i = 0; i < clbEmp.CheckedList.Items.Count; i++)
                {
                    if ((clbEmp.CheckedList.GetItemCheckState(i) == CheckState.Checked) && (CheckEmployee(detailEmp[i].Code) == 0))
                    {
                        DatabaseHelper.MainConnection.Close();
                        MessageBoxFa.Show("کارمند " + detailEmp[i].Title + " بصورت صحیح در سیستم ایجاد شده است.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                }
            }
            // CreateBackup runs while the main connection is closed; the connection is reopened
            // after a 100 ms pause.
            DatabaseHelper.MainConnection.Close();
            DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.TaxationDetail, true);
            System.Threading.Thread.Sleep(100);
            Utils.OpenConnection();
            var lastID = 0;
            try
            {
                // New IDs continue from the current maximum; if the query or the cast throws, e.g.
                // when MAX yields no number on an empty table, lastID stays 0 and the first row
                // gets ID 1.
                lastID = (int) (DatabaseHelper.ExecuteMainScalar("SELECT MAX(ID) AS LastID FROM TaxationDetail"));
            }
            catch{}
            ProgressForm pr = new ProgressForm();
            // The maximum is the count of all listed items, while the progress only advances for
            // checked ones.
            pr.ProgressMax = clbEmp.CheckedList.Items.Count;
            pr.Show();
            for (var j = 0; j < clbEmp.CheckedList.Items.Count; j++)
            {
                if (clbEmp.CheckedList.GetItemCheckState(j) == CheckState.Checked)
                {
                    var cmd =
                        new OleDbCommand(
                            "INSERT INTO TaxationDetail(ID,TaxationID,SectionID,gov_cost,gov_ten)VALUES(@id,@taxationid,@sectionid,@govcost,@govten) ",
                            DatabaseHelper.MainConnection);
                    // Pre-increment makes IDs consecutive from MAX(ID)+1; with a maximum of 57 and
                    // three checked entries the rows get 58, 59 and 60.
                    cmd.Parameters.AddWithValue("@id", ++lastID);
                    // OleDb binds values by position, so id, taxationid and sectionid fill the
                    // first three placeholders in that order.
                    cmd.Parameters.AddWithValue("@taxationid", nTaxID);
                    cmd.Parameters.AddWithValue("@sectionid", detailEmp[j].Code);
                    if (cbCheckEmployee.Checked)
                    {
                        // NanhGov sums this entry's NanhGovSurplus rows for the chosen period; its
                        // totals are formatted through Numeral.ToNumberStringDouble.
                        var data = NanhGov(detailEmp[j].Code);
                        cmd.Parameters.AddWithValue("@gov", 0);
                        cmd.Parameters.AddWithValue("@pen", 0);
                        cmd.Parameters.AddWithValue("@salary",Numeral.ToNumberStringDouble(data.RowAmount,true));
                        cmd.Parameters.AddWithValue("@price",Numeral.ToNumberStringDouble(data.OtherTotal,true));
                        cmd.Parameters.AddWithValue("@house",Numeral.ToNumberStringDouble(data.DeductibleTotal,true));
                        cmd.Parameters.AddWithValue("@perks",Numeral.ToNumberStringDouble(data.PenaltyTotal,true));
                        cmd.Parameters.AddWithValue("@wife", txtWife.Text.Trim());
                        cmd.Parameters.AddWithValue("@idh", 0);
                        cmd.Parameters.AddWithValue("@fawt", 0);
                        cmd.Parameters.AddWithValue("@divorced", 0);
                        cmd.Parameters.AddWithValue("@handi",Numeral.ToNumberStringDouble(data.ReliefTotal,true));
                        cmd.Parameters.AddWithValue("@exempt",Numeral.ToNumberStringDouble(data.ExemptTotal,true));
                        cmd.Parameters.AddWithValue("@ins",Numeral.ToNumberStringDouble(data.CreditTotal,true));
                        cmd.Parameters.AddWithValue("@saving",Numeral.ToNumberStringDouble(data.ReturnTotal,true));
                        cmd.Parameters.AddWithValue("@donation", 0);
                        cmd.Parameters.AddWithValue("@studies", 0);
                        cmd.Parameters.AddWithValue("@insnetta",Numeral.ToNumberStringDouble(data.WithholdingTotal,true));
                        cmd.Parameters.AddWithValue("@others",Numeral.ToNumberStringDouble(data.AdjustmentTotal,true));
                        cmd.Parameters.AddWithValue("@debit", 0);
                        cmd.Parameters.AddWithValue("@manual",Numeral.ToNumberStringDouble(data.ServiceTotal,true));
                    }
                    else
                    {
                        // Without per-entry totals, every checked entry gets the same text box
                        // values.
                        cmd.Parameters.AddWithValue("@gov", txtGov.Text);
                        cmd.Parameters.AddWithValue("@pen", txtpen.Text);
                        cmd.Parameters.AddWithValue("@salary", txtSalary.Text);
                        cmd.Parameters.AddWithValue("@price", txtPrice.Text);
                        cmd.Parameters.AddWithValue("@house", txtHouse.Text);
                        cmd.Parameters.AddWithValue("@perks", txtPerks.Text);
                        cmd.Parameters.AddWithValue("@wife", txtWife.Text.Trim());
                        cmd.Parameters.AddWithValue("@idh", txtIDH.Text);
                        cmd.Parameters.AddWithValue("@fawt", txtFawt.Text);
                        cmd.Parameters.AddWithValue("@divorced", txtDivorced.Text);
                        cmd.Parameters.AddWithValue("@handi", txtHandi.Text);
                        cmd.Parameters.AddWithValue("@exempt", txtExempt.Text);
                        cmd.Parameters.AddWithValue("@ins", txtIns.Text);
                        cmd.Parameters.AddWithValue("@saving", txtSaving.Text);
                        cmd.Parameters.AddWithValue("@donation", txtDonation.Text);
                        cmd.Parameters.AddWithValue("@studies", txtStudies.Text);
                        cmd.Parameters.AddWithValue("@insnetta", txtInsNetta.Text);
                        cmd.Parameters.AddWithValue("@others", txtOthers.Text);
                        cmd.Parameters.AddWithValue("@debit", txtDebit.Text);
                        cmd.Parameters.AddWithValue("@manual", txtManual.Text);
                    }
                    cmd.ExecuteNonQuery();
                    pr.IncreaseProgress();
                    System.Threading.Thread.Sleep(20);
                }
            }
            DatabaseHelper.MainConnection.Close();
            pr.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Matches the control being validated by Name and, for the employee combo and each numeric
        /// box, turns off default handling and fails only when the selection is missing or the
        /// trimmed text is empty; any other control keeps default handling.
        /// </summary>
        void EtxValidatePro(object sender, ValidateProEventArgs e)
        {
            // Fails when no employee is selected, which keeps the SelectedItem cast in BtnOkClick
            // from getting null.
            if (e.Control.Name == cbEmployee.Name)
            {
                e.PerformDefault = false;
                if (cbEmployee.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا یک کارمند انتخاب کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtSalary.Name)
            {
                // Every numeric box is required here even when per-entry totals are used and its
                // value is not read.
                e.PerformDefault = false;
                if (txtSalary.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حقوق پایه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtPrice.Name)
            {
                e.PerformDefault = false;
                if (txtPrice.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق اولاد کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtHouse.Name)
            {
                e.PerformDefault = false;
                if (txtHouse.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق مسکن کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtPerks.Name)
            {
                e.PerformDefault = false;
                if (txtPerks.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا مزایا و فوق العاده کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtExempt.Name)
            {
                e.PerformDefault = false;
                if (txtExempt.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا مشخص کنید. (17) آیا کارمند معاف از پرداخت مالیات است ؟";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtIDH.Name)
            {
                e.PerformDefault = false;
                if (txtIDH.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا میزان بیمه درمانی کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtFawt.Name)
            {
                e.PerformDefault = false;
                if (txtFawt.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا تعداد فوت برای کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtDivorced.Name)
            {
                e.PerformDefault = false;
                if (txtDivorced.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا تعداد طلاق برای کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtHandi.Name)
            {
                e.PerformDefault = false;
                if (txtHandi.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا نوع و درصد معلولیت برای کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtIns.Name)
            {
                e.PerformDefault = false;
                if (txtIns.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا میزان حق بیمه در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtSaving.Name)
            {
                e.PerformDefault = false;
                if (txtSaving.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا میزان پس انداز در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtStudies.Name)
            {
                e.PerformDefault = false;
                if (txtStudies.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا هزینه های تحصیلی در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtInsNetta.Name)
            {
                e.PerformDefault = false;
                if (txtInsNetta.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق مسکن کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtOthers.Name)
            {
                e.PerformDefault = false;
                if (txtOthers.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا کسور معاف مشخص نشده در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtDebit.Name)
            {
                e.PerformDefault = false;
                if (txtDebit.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا مالیات متعلق در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtManual.Name)
            {
                e.PerformDefault = false;
                if (txtManual.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا مالیات اصلاحی در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtGov.Name)
            {
                e.PerformDefault = false;
                if (txtGov.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا سهم بیمه درمانی سازمان در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtpen.Name)
            {
                e.PerformDefault = false;
                if (txtpen.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حکم کسر از حقوق در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
            else if (e.Control.Name == txtDonation.Name)
            {
                e.PerformDefault = false;
                if (txtDonation.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا تعداد حق بیمه در این ماه کارمند را مشخص کنید.";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Returns the ID of the newest Taxation row whose SectionID equals the given employee ID
        /// for that year and month, or 0 when there is none.
        /// </summary>
        int GetTaxationID(int employeeid, int taxYear, int taxMonth)
        {
            int taxid = 0;
            // TOP 1 with ORDER BY ID DESC picks the highest ID when several rows match the same
            // employee and period.
            OleDbCommand cmd =
                new OleDbCommand(
                    "SELECT TOP 1 * FROM Taxation WHERE SectionID = @sectionID AND thyear = @thYear AND themonth = @teMonth ORDER BY ID DESC",
                    DatabaseHelper.MainConnection);
            // OleDb binds these by position, so the order of the AddWithValue calls must match the
            // placeholders in the SQL.
            cmd.Parameters.AddWithValue("@sectionID", employeeid);
            cmd.Parameters.AddWithValue("@thYear", taxYear);
            cmd.Parameters.AddWithValue("@teMonth", taxMonth);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                taxid = int.Parse(dr["ID"].ToString());
            }
            dr.Close();
            return taxid;
        }

        /// <summary>
        /// Returns the ID of the first TaxationDetail row for this employee, taxation and state, or
        /// 0 when none exists; BtnOkClick treats non-zero as a duplicate.
        /// </summary>
        int CheckTaxationDetail(int employeeid, int taxid, int state)
        {
            int res = 0;
            OleDbCommand cmd =
                new OleDbCommand("SELECT * FROM TaxationDetail WHERE SectionID = @sectionID AND TaxationID = @taxationID AND State = @state",
                    DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@sectionID", employeeid);
            cmd.Parameters.AddWithValue("@taxationID", taxid);
            cmd.Parameters.AddWithValue("@state", state);
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                res = int.Parse(dr["ID"].ToString());
            }
            dr.Close();
            return res;
        }

        /// <summary>
        /// Scans every Employee row, keeps those whose ID matches a checked entry's Code, then
        /// checks their fields in a fixed order and returns the first failure message prefixed with
        /// the last name, or "" when all pass.
        /// </summary>
        private string CheckData()
        {
            List<string> names = new List<string>();
            List<string> nationalids = new List<string>();
            List<string> banknos = new List<string>();
            List<DateTime> cdates = new List<DateTime>();
            List<string> sssid = new List<string>();
            List<string> childcount = new List<string>();
            List<string> fathernames = new List<string>();
            List<string> birthplaces = new List<string>();
            List<DateTime> birthdates = new List<DateTime>();
            
            var rd = new OleDbCommand("SELECT * FROM Employee",DatabaseHelper.MainConnection).ExecuteReader();
            while (rd.Read())
            {
                var empid = int.Parse(rd["ID"].ToString());
                var check = false;
                // Linear search over the checked list for each employee, so the cost grows with
                // employees times listed entries.
                for (int i = 0; i < clbEmp.CheckedList.Items.Count; i++)
                {
                    if ((clbEmp.CheckedList.GetItemCheckState(i) == CheckState.Checked) && (detailEmp[i].Code == empid))
                    {
                        check = true;
                        break;
                    }
                }
                if (check)
                {
                    names.Add(rd["lastname"].ToString().Trim());
                    nationalids.Add(rd["NationalID"].ToString().Trim());
                    banknos.Add(rd["banknumber"].ToString().Trim());
                    sssid.Add(rd["sssid"].ToString().Trim());
                    // A null date column makes this cast throw, which BtnOkClick does not catch.
                    cdates.Add((DateTime) rd["authoritybirthdate"]);
                    childcount.Add(rd["childcount"].ToString().Trim());
                    fathernames.Add(rd["FatherName"].ToString().Trim());
                    birthplaces.Add(rd["birthplace"].ToString().Trim());
                    birthdates.Add((DateTime) rd["BirthDate"]);
                }
            }
            rd.Close();
            // All nine lists gain one item per kept employee, so cdates.Count bounds every index.
            for (int i = 0; i < cdates.Count; i++)
            {
                if (nationalids[i] == "")
                {
                    return names[i] + " - خالی است کد ملی";
                }
                long aa;
                // An ID that is not a whole number gets the same message as an empty one.
                if (!long.TryParse(nationalids[i],out aa))
                {
                    return names[i] + " - خالی است کد ملی";
                }
                // Length must be 8 to 13 characters; "0012345678" (10) passes, "1234567" (7)
                // fails.
                if ((nationalids[i].Length < 8) || (nationalids[i].Length > 13))
                {
                    return names[i] + " فرمت کد ملی نامعتبر برای ";
                }
                if (banknos[i] == "")
                {
                    return names[i] + " فیلد شماره حساب بانکی خالی است برای ";
                }
                if (sssid[i] == "")
                {
                    return names[i] + " فیلد شماره شناسنامه خالی است برای ";
                }
                if (childcount[i] == "")
                {
                    return names[i] + " فیلد تعداد فرزندان خالی است برای ";
                }
                if (fathernames[i] == "")
                {
                    return names[i] + " فیلد نام پدر خالی است برای ";
                }
                if (birthplaces[i] == "")
                {
                    return names[i] + " فیلد محل تولد خالی است برای ";
                }
                // A date earlier than 1900-01-02 counts as empty, so 1900-01-01 fails.
                DateTime baseD = new DateTime(1900, 1, 2);
                if (birthdates[i] < baseD)
                {
                    return names[i] + " فیلد تاریخ تولد خالی است برای ";
                }
                if (cdates[i] < baseD)
                {
                    return names[i] + " فیلد تاریخ صدور شناسنامه خالی است برای ";
                }
            }
            return "";
        }

        /// <summary>
        /// Rebuilds detailEmp and the checked list for the chosen section; index 0 (Code 0) keeps
        /// every entry, any other index keeps only entries whose GroupCode equals the section's
        /// Code.
        /// </summary>
        void CbImportedSelectedIndexChanged(object sender, EventArgs e)
        {
            detailEmp.Clear();
            // Clears the search text before new data is loaded into the list.
            clbEmp.TxtSearch.Text = "";
            int showempid = 0;
            if (cbImported.SelectedIndex > 0)
            {
                try
                {
                    showempid = ((DetailGroup)cbImported.SelectedItem).Code;
                }
                catch { }
            }
            foreach (DetailGroup e1 in detailAllEmp)
            {
                // With section Code 4, only Imported entries whose showEmployee is 4 are kept;
                // with 0, all are kept.
                if (showempid == 0)
                    detailEmp.Add(e1);
                else if (showempid == e1.GroupCode)
                    detailEmp.Add(e1);
            }
            // Checked-list items come from detailEmp in order, which keeps the index mapping used
            // by BtnOkClick and CheckData.
            clbEmp.SetData(Array.ConvertAll(detailEmp.ToArray(), p => p.Title));
        }

        /// <summary>
        /// Returns the ID of one NanhGovSurplus row for this employee in the selected year and
        /// month, or 0 when none exists.
        /// </summary>
        int CheckEmployee(int employeeid)
        {
            int res = 0;
            OleDbCommand cmd =
                new OleDbCommand("SELECT TOP 1 ID FROM NanhGovSurplus WHERE EmpID = @ID AND year = @Year AND month = @Month",
                    DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@ID", employeeid);
            cmd.Parameters.AddWithValue("@Year", cbYear.Text);
            // The month is sent as two-digit text; index 2 gives "03", and the year is sent as the
            // combo's text.
            cmd.Parameters.AddWithValue("@Month", (cbMonth.SelectedIndex + 1).ToString("00"));
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                res = int.Parse(dr["ID"].ToString());
            }
            dr.Close();
            return res;
        }

        /// <summary>
        /// Sums txti over this employee's NanhGovSurplus rows for the period, joined to
        /// NanhGovBorders, into TaxTotals fields chosen by isInLarge and by which fixed phrase
        /// Description contains.
        /// </summary>
        TaxTotals NanhGov(int empid)
        {
            TaxTotals retData = new TaxTotals();
            OleDbCommand cmd = new OleDbCommand(@"SELECT isInLarge,Description,txti,wife,Employee.BirthDate 
FROM Employee 
INNER JOIN NanhGovSurplus ON Employee.ID = NanhGovSurplus.EmpID
INNER JOIN NanhGovBorders ON NanhGovSurplus.BorderID = NanhGovBorders.ID
WHERE EmpID=@ID AND year=@Year AND month=@Month", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@ID", empid);
            cmd.Parameters.AddWithValue("@Year", cbYear.Text);
            cmd.Parameters.AddWithValue("@Month", (cbMonth.SelectedIndex + 1).ToString("00"));
            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // isInLarge must read as "True" or "False" text, or bool.Parse throws.
                if (bool.Parse(dr["isInLarge"].ToString()))
                {
                    // Phrases are tested in the order written, so a description holding two of
                    // them counts only toward the first; an isInLarge row that matches none goes
                    // to OtherTotal.
                    if (dr["Description"].ToString().Contains("حقوق پایه"))
                        retData.DeductibleTotal += double.Parse(dr["txti"].ToString());
                    else if (dr["Description"].ToString().Contains("حداقل معیشت"))
                        retData.ReliefTotal += double.Parse(dr["txti"].ToString());
                    else if (dr["Description"].ToString().Contains("مسکن"))
                        retData.ExemptTotal += double.Parse(dr["txti"].ToString());
                    else if (dr["Description"].ToString().Contains("بازنشستگی"))
                        retData.CreditTotal += double.Parse(dr["txti"].ToString());
                    else if (dr["Description"].ToString().Contains("بیمه شغل"))
                        retData.ReturnTotal += double.Parse(dr["txti"].ToString());
                    else if (dr["Description"].ToString().Contains("پرداختی خانه"))
                        retData.WithholdingTotal += double.Parse(dr["txti"].ToString());
                    else if (dr["Description"].ToString().Contains("معافیت دو"))
                        retData.AdjustmentTotal += double.Parse(dr["txti"].ToString());
                    else
                        retData.OtherTotal += double.Parse(dr["txti"].ToString());
                }
                else if (dr["Description"].ToString().Contains("حقوق پایه"))
                    retData.ServiceTotal += double.Parse(dr["txti"].ToString());
                else if (dr["Description"].ToString().Contains("حداقل معیشت"))
                    retData.PenaltyTotal += double.Parse(dr["txti"].ToString());
                // RowAmount is overwritten on each row, so it holds the last row's wife value, or
                // 0 when no row matched.
                retData.RowAmount = double.Parse(dr["wife"].ToString());
            }
            dr.Close();
            return retData;
        }
        /// <summary>
        /// Employee combo item; ToString returns DisplayText so the combo shows it, and Code holds
        /// the Employee ID.
        /// </summary>
        class ComboEntry
        {
            public int Code;
            public string DisplayText;
            public override string ToString()
            {
                return DisplayText;
            }
        }
        /// <summary>
        /// Value type used both for section filter items, with Code as the section ID, and for
        /// Imported entries, with Code as the entry ID and GroupCode as its showEmployee value.
        /// </summary>
        struct DetailGroup
        {
            public int Code;
            public string Title;
            public int GroupCode;
            public override string ToString()
            {
                return Title;
            }
        }
        /// <summary>
        /// Totals from NanhGov; every field starts at 0, so a bucket with no matching rows is
        /// written as 0.
        /// </summary>
        class TaxTotals
        {
            public double OtherTotal;
            public double DeductibleTotal;
            public double ReliefTotal;
            public double ExemptTotal;
            public double CreditTotal;
            public double ReturnTotal;
            public double WithholdingTotal;
            public double AdjustmentTotal;
            public double ServiceTotal;
            public double PenaltyTotal;
            public double RowAmount;
        }
    }
}
