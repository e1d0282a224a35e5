/*
 * Adds or edits one Con_Insurance row through a WinForms dialog. Load fills the year and month
 * lists around today's Persian date and loads the staff and insurer lists. It also reads
 * userChangeFee for some software kinds and, when an ID was passed, reads an existing detail or
 * master row and locks its identifying fields. Typing into the price boxes re-runs
 * txt_BPrice_TextChanged, which rebuilds the read-only totals and shares, and btn_Import_Click
 * fills the same boxes from CON_Insurance_Values. Saving validates, checks the person record,
 * finds the master row, rejects duplicates and then inserts or updates. Each database helper opens
 * the shared DatabaseHelper.MainConnection through Utils.OpenConnection and closes it before
 * returning, so the helpers run strictly one after another.
 */
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

using System.Windows.Forms;
namespace TelnoVik.Insurance
{
    public partial class BimehDetailAddForm : LocalForm
    {
        /// <summary>
        /// Flag string read by btn_Import_Click, which tests the characters at indexes 0, 2 and 4
        /// against '1' to route codes 2, 3 and 4; Load replaces the default "0" with a stored value
        /// for the Salary, SalaryPlus and AS software kinds.
        /// </summary>
        private string userChangeFee = "0";

        /// <summary>
        /// A nonzero _bimehDetailID opens an existing detail row for editing. Otherwise a nonzero
        /// _bimehID pre-fills a new detail from its master row, and both zero give a blank new
        /// entry.
        /// </summary>
        int _bimehDetailID, _bimehID;
        public BimehDetailAddForm(int bimehDetailID, int bimehID)
        {
            InitializeComponent();
            _bimehDetailID = bimehDetailID;
            _bimehID = bimehID;
            // The Diskette software kind gets no import, so the button is both hidden and
            // disabled.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Diskette)
            {
                btn_Import.Enabled = btn_Import.Visible = false;
            }
        }

        private void BimehDetailAddForm_Load(object sender, EventArgs e)
        {
            // Set when an ID was given but its row was not found; the form then shows a message
            // and closes instead of staying open empty.
            bool fExit = false;
            PersianCalendar pc = new PersianCalendar();
            int Syear = pc.GetYear(DateTime.Today);
            // Covers twenty years back and ten ahead, 31 entries in all: for Persian year 1403 the
            // list runs from 1383 to 1413.
            for (int i = Syear - 20; i < Syear + 11; i++)
            {
                cmb_E_Year.Items.Add(i.ToString());
            }
            // The list is DropDownList style, so setting Text selects the matching entry rather
            // than typing free text.
            cmb_E_Year.Text = Syear.ToString();
            // Defaults to the previous Persian month. GetMonth is 1-based, so month 1 gives index
            // 0, which wraps to index 11 and steps the year back one entry; month 5 of 1403 ends
            // up on index 3 of 1403. Setting the month index fires
            // cmb_E_Year_SelectedIndexChanged, which rewrites txt_VDay, while the year list has no
            // handler of its own.
            cmb_E_Month.SelectedIndex = pc.GetMonth(DateTime.Today) - 1;
            if (cmb_E_Month.SelectedIndex == 0)
            {
                cmb_E_Month.SelectedIndex = 11;
                cmb_E_Year.SelectedIndex--;
            }
            else
            {
                cmb_E_Month.SelectedIndex--;
            }

            // Staff items show first name, last name and SocialNo separated by spaces, and carry
            // the ID column as Id. The (int) cast requires that column to come back as a 32-bit
            // integer.
            Utils.OpenConnection();
            var VCmd = new OleDbCommand(SqlPr.SQLAS48, DatabaseHelper.MainConnection);
            OleDbDataReader VRead = VCmd.ExecuteReader();
            ComboItem si;
            while (VRead.Read())
            {
                si = new ComboItem();
                si.Text = VRead["FirstName"].ToString() + " " + VRead["LestName"].ToString() + "     " + VRead["SocialNo"].ToString();
                si.Id = (int)VRead["ID"];
                cmb_Staff.Items.Add(si);
            }
            VRead.Close();

            // Insurer items keep Value1 in Code, which txt_SocialNo_TextChanged matches against
            // the typed number, and Value2 and Value3 in Category and Notes, which fill the two
            // read-only percent boxes on selection.
            VCmd = new OleDbCommand(SqlPr.SQLAS52, DatabaseHelper.MainConnection);
            VRead = VCmd.ExecuteReader();
            ComboItem vz;
            while (VRead.Read())
            {
                vz = new ComboItem();
                vz.Text = VRead["FirstName"].ToString();
                vz.Id = (int)VRead["ID"];
                vz.Code = VRead["Value1"].ToString();
                vz.Category = VRead["Value2"].ToString();
                vz.Notes = VRead["Value3"].ToString();
                cmb_Bimegar.Items.Add(vz);
            }
            VRead.Close();

            // Reads the first row of SQLAS64 and keeps one column as the flag string used by the
            // import routing.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                VCmd = new OleDbCommand(SqlPr.SQLAS64, DatabaseHelper.MainConnection);
                VRead = VCmd.ExecuteReader();
                VRead.Read();
                userChangeFee = VRead["QYoicBRgMt"].ToString();
                VRead.Close();
            }

            // Edit mode. The row is fetched by appending the numeric ID to the query text. Setting
            // the month index, txt_VDay and the price boxes each fires txt_BPrice_TextChanged,
            // which overwrites the share boxes. The three share boxes are therefore filled last,
            // after every box that triggers a recompute, so their stored values survive.
            if (_bimehDetailID != 0)
            {
                VCmd = new OleDbCommand(SqlPr.SQLAS49 + _bimehDetailID.ToString(), DatabaseHelper.MainConnection);
                VRead = VCmd.ExecuteReader();
                if (VRead.Read())
                {
                    cmb_E_Year.Text = VRead["EYear"].ToString();
                    cmb_E_Month.SelectedIndex = (int)VRead["EMonth"] - 1;
                    // FromDay is stored as a number and shown zero-padded: 5 becomes "05".
                    txt_Haghash.Text = int.Parse(VRead["FromDay"].ToString()).ToString("00");
                    // Choosing the insurer fires cmb_Bimegar_SelectedIndexChanged, which fills
                    // txt_SocialNo and the percent boxes. The txt_SocialNo change in turn
                    // re-selects the first item with that Code.
                    foreach (ComboItem b in cmb_Bimegar.Items)
                    {
                        if (b.Id == int.Parse(VRead["BimegarID"].ToString()))
                        {
                            cmb_Bimegar.SelectedItem = b;
                            break;
                        }
                    }
                    txt_VDay.Text = VRead["BimePrice"].ToString();
                    txt_BPrice.Text = VRead["Haghash"].ToString();
                    txt_Fee.Text = VRead["LimitedPrice"].ToString();
                    txt_LOwnersPrice.Text = VRead["LimitedOwnerPrice"].ToString();
                    txt_LContractorPrice.Text = VRead["LimitedContractorPrice"].ToString();
                    txt_EOwnersPrice.Text = VRead["ExclePrice"].ToString();
                    txt_WorkerShare.Text = VRead["ExcleOwnerPrice"].ToString();
                    txt_EmployerShare.Text = VRead["ExcleContractorPrice"].ToString();
                    txt_UnemploymentShare.Text = VRead["BimeSen"].ToString();
                    txt_EContractorPrice.Text = VRead["Fee"].ToString();
                    txt_Description.Text = VRead["Description"].ToString();


                    foreach (ComboItem b in cmb_Staff.Items)
                    {
                        if (b.Id == int.Parse(VRead["BimegarID"].ToString()))
                        {
                            cmb_Staff.SelectedItem = b;
                            break;
                        }
                    }
                    // Dates on or before 1900-01-02 count as unset. Saving writes 1900-01-01 for
                    // an empty date, which this test skips. Checking the box enables the picker
                    // through its CheckedChanged handler before the value is set.
                    DateTime d = new DateTime(1900, 1, 2);
                    if ((DateTime)VRead["ExpirDate"] > d)
                    {
                        chk_ExpiredDate.Checked = true;
                        dt_ExpiredDate.Value = (DateTime)VRead["ExpirDate"];
                    }

                    if ((DateTime)VRead["MfkmYKGLSF"] > d)
                    {
                        chk_DayReDate.Checked = true;
                        dt_DayReDate.Value = (DateTime)VRead["MfkmYKGLSF"];
                    }
                }
                else
                {
                    fExit = true;
                }
                VRead.Close();
                // The staff, period and FromDay fields are locked so that the save looks up the
                // same master row the detail was loaded with.
                cmb_Staff.Enabled = cmb_E_Year.Enabled = cmb_E_Month.Enabled = txt_Haghash.Enabled = false;
                txt_SocialNo.Enabled = cmb_Bimegar.Enabled = txt_Person_Percent.Enabled = txt_Contractor_Percent.Enabled = false;
            }
            else if (_bimehID != 0)
            {
                // New detail under a known master: only the period, FromDay and staff come from
                // the master row, and the prices are left for the user or the import button.
                VCmd = new OleDbCommand(SqlPr.SQLAS50 + _bimehID.ToString(), DatabaseHelper.MainConnection);
                VRead = VCmd.ExecuteReader();
                if (VRead.Read())
                {
                    cmb_E_Year.Text = VRead["EYear"].ToString();
                    cmb_E_Month.SelectedIndex = (int)VRead["EMonth"] - 1;
                    txt_Haghash.Text = int.Parse(VRead["FromDay"].ToString()).ToString("00");
                    foreach (ComboItem b in cmb_Staff.Items)
                    {
                        if (b.Id == int.Parse(VRead["BimegarID"].ToString()))
                        {
                            cmb_Staff.SelectedItem = b;
                            break;
                        }
                    }
                }
                else
                {
                    fExit = true;
                }
                VRead.Close();
                cmb_Staff.Enabled = cmb_E_Year.Enabled = cmb_E_Month.Enabled = txt_Haghash.Enabled = false;
            }
            // The command's connection is the shared MainConnection, so this closes the connection
            // that Utils.OpenConnection opened.
            VCmd.Connection.Close();
            // A missing row closes the dialog with OK, not Cancel, after the message.
            if (fExit)
            {
                MessageBoxFa.Show("اطلاعاتی برای ویرایش موجود نمی باشد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The checks run in order, and each returns early with a message: the validator, then the
        /// insurer and staff selections, the person record, the master row and the duplicate test.
        /// Running the validator first makes sure txt_Haghash holds digits before GetBID parses it.
        /// </summary>
        private void btn_Sabt_Click(object sender, EventArgs e)
        {
            if (!XValidProvider.Validate()) { return; }


            if (cmb_Bimegar.SelectedIndex < 0)
            {
                MessageBoxFa.Show("لطفا بیمه گر را انتخاب نمایید", "اشتباه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (cmb_Staff.SelectedIndex < 0)
            {
                MessageBoxFa.Show("لطفا پرسنل را انتخاب نمایید", "اشتباه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // PrsID holds the Id of the selected cmb_Bimegar item. The same value goes to
            // CheckPersonInfo, to the duplicate test and to the PicloorkhPercentID column.
            int PrsID = ((ComboItem)cmb_Bimegar.SelectedItem).Id;

            string StrCheckPerson = CheckPersonInfo(PrsID);

            if (StrCheckPerson != "")
            {
                MessageBoxFa.Show(StrCheckPerson, "اشتباه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // The month is passed 1-based, so index 11 is sent as 12. A result of 0 means no
            // master row matched.
            int BimPD = GetBID(((ComboItem)cmb_Staff.SelectedItem).Id, int.Parse(cmb_E_Year.Text), cmb_E_Month.SelectedIndex + 1, int.Parse(txt_Haghash.Text.Trim()));

            if (BimPD == 0)
            {
                MessageBoxFa.Show("بیمه پایه موجود نمی باشد \r\n با مراجعه به جدول بروزرسانی حق بیمه می توانید این عمل را انجام دهید", "اشتباه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // The current detail ID is excluded, so an edit does not collide with its own row; for
            // a new entry the excluded ID is 0.
            if (ExitBimeDetail(PrsID, BimPD, _bimehDetailID) != 0)
            {
                MessageBoxFa.Show("برای این کارمند بیمه دیگری ثبت شده است", "اشتباه", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            Utils.OpenConnection();
            if (_bimehDetailID == 0)
            {
                // The new ID is the SQLAS51 scalar plus one. If the query or the (int) cast
                // throws, for example on a DBNull result, the empty catch leaves VID at 1.
                var VCmd = new OleDbCommand(SqlPr.SQLAS51, DatabaseHelper.MainConnection);
                int VID = 1;
                try
                {
                    VID = (int)VCmd.ExecuteScalar() + 1;
                }
                catch { }
                // OleDb ignores parameter names here: the Nth parameter added fills the Nth
                // placeholder in VALUES, and that value lands in the Nth listed column. Reordering
                // either list, or the AddWithValue calls below, changes which control feeds which
                // column.
                VCmd = new OleDbCommand(" Insert Into Con_Insurance(ID,BimehMasterID,LastUpdate,FromDay,PicloorkhPercentID,DyhbothCllmnkmVqsskt,DyhbothCZsnskt,Osws,LimitedPrice,ExclePrice,LimitedOwnerPrice,LimitedContractorPrice,ExcleOwnerPrice,ExcleContractorPrice,ExpirDate,MznZKmtqwm,PicloorkhPercent,PicloorkhPercentCarmand,PicmftkXQ,Haghash,BimeSen) VALUES (@ID,@BimehMasterID,@LastUpdate,@FromDay,@PicloorkhPercentID,@PicloorkhPercentCarmand,@PicloorkhPercent,@Osws,@LimitedPrice,@ExclePrice,@LimitedOwnerPrice,@LimitedContractorPrice,@ExcleOwnerPrice,@ExcleContractorPrice,@ExpirDate,@DayRe,@Percent,@PercentC,@Exptn,@Haghash,@BimeSen)", DatabaseHelper.MainConnection);
                VCmd.Parameters.AddWithValue("@ID", VID);
                VCmd.Parameters.AddWithValue("@BimehMasterID", BimPD);
                VCmd.Parameters.AddWithValue("@LastUpdate", DateTime.Today);
                VCmd.Parameters.AddWithValue("@FromDay", txt_Haghash.Text.Trim());
                VCmd.Parameters.AddWithValue("@PicloorkhPercentID", PrsID);
                VCmd.Parameters.AddWithValue("@PicloorkhPercentCarmand", txt_Person_Percent.Text);
                VCmd.Parameters.AddWithValue("@PicloorkhPercent", txt_Contractor_Percent.Text);
                VCmd.Parameters.AddWithValue("@Osws", txt_VDay.Text);
                VCmd.Parameters.AddWithValue("@LimitedPrice", txt_EPrice.Text);
                VCmd.Parameters.AddWithValue("@ExclePrice", txt_LOwnersPrice.Text);
                VCmd.Parameters.AddWithValue("@LimitedOwnerPrice", txt_EOwnersPrice.Text);
                VCmd.Parameters.AddWithValue("@LimitedContractorPrice", txt_WorkerShare.Text);
                VCmd.Parameters.AddWithValue("@ExcleOwnerPrice", txt_EmployerShare.Text);
                VCmd.Parameters.AddWithValue("@ExcleContractorPrice", txt_UnemploymentShare.Text);
                // An empty picker is stored as 1900-01-01, the sentinel that Load's
                // later-than-1900-01-02 test treats as unset.
                if (!dt_ExpiredDate.Value.HasValue)
                {
                    var NullDt = new DateTime(1900, 1, 1);
                    VCmd.Parameters.AddWithValue("@ExpirDate", NullDt);
                }
                else
                {
                    VCmd.Parameters.AddWithValue("@ExpirDate", dt_ExpiredDate.Value.Value);
                }

                if (!dt_DayReDate.Value.HasValue)
                {
                    var NullDt = new DateTime(1900, 1, 1);
                    VCmd.Parameters.AddWithValue("@DayRe", NullDt);
                }
                else
                {
                    VCmd.Parameters.AddWithValue("@DayRe", dt_DayReDate.Value.Value);
                }
                VCmd.Parameters.AddWithValue("@Percent", txt_Fee.Text);
                VCmd.Parameters.AddWithValue("@PercentC", txt_LContractorPrice.Text);
                VCmd.Parameters.AddWithValue("@Exptn", txt_BPrice.Text);
                VCmd.Parameters.AddWithValue("@Haghash", txt_Description.Text.Trim());
                VCmd.Parameters.AddWithValue("@BimeSen", txt_BimeSen.Text);
                // No placeholder takes @Fee: added after the last one, it binds to nothing.
                VCmd.Parameters.AddWithValue("@Fee", txt_EContractorPrice.Text);
                VCmd.ExecuteNonQuery();
            }
            else
            {
                // As with the insert, OleDb fills these placeholders in the order the parameters
                // are added. @ID follows the SET values to match the WHERE clause at the end.
                var VCmd = new OleDbCommand(" Update Con_Insurance SET LastUpdate=@LastUpdate,FromDay=@FromDay,PicloorkhPercentID=@PicloorkhPercentID,DyhbothCllmnkmVqsskt=@DyhbothCllmnkmVqsskt,DyhbothCZsnskt=@DyhbothCZsnskt,Osws=@Osws,LimitedPrice=@LimitedPrice,ExclePrice=@ExclePrice,LimitedOwnerPrice=@LimitedOwnerPrice,LimitedContractorPrice=@LimitedContractorPrice,ExcleOwnerPrice=@ExcleOwnerPrice,ExcleContractorPrice=@ExcleContractorPrice,ExpirDate=@ExpirDate,MznZKmtqwm=@DayRe,PicloorkhPercent=@Percent,PicloorkhPercentCarmand=@PercentC,PicmftkXQ=@Exptn,Haghash=@Haghash,BimeSen=@BimeSen WHERE ID=@ID", DatabaseHelper.MainConnection);
                // These values come from the same controls in the same order as the insert, so
                // both paths write the same columns from the same boxes.
                VCmd.Parameters.AddWithValue("@LastUpdate", DateTime.Today);
                VCmd.Parameters.AddWithValue("@FromDay", txt_Haghash.Text.Trim());
                VCmd.Parameters.AddWithValue("@PicloorkhPercentID", PrsID);
                VCmd.Parameters.AddWithValue("@DyhbothCllmnkmVqsskt", txt_Person_Percent.Text);
                VCmd.Parameters.AddWithValue("@DyhbothCZsnskt", txt_Contractor_Percent.Text);
                VCmd.Parameters.AddWithValue("@Osws", txt_VDay.Text);
                VCmd.Parameters.AddWithValue("@LimitedPrice", txt_EPrice.Text);
                VCmd.Parameters.AddWithValue("@ExclePrice", txt_LOwnersPrice.Text);
                VCmd.Parameters.AddWithValue("@LimitedOwnerPrice", txt_EOwnersPrice.Text);
                VCmd.Parameters.AddWithValue("@LimitedContractorPrice", txt_WorkerShare.Text);
                VCmd.Parameters.AddWithValue("@ExcleOwnerPrice", txt_EmployerShare.Text);
                VCmd.Parameters.AddWithValue("@ExcleContractorPrice", txt_UnemploymentShare.Text);
                if (!dt_ExpiredDate.Value.HasValue)
                {
                    var NullDt = new DateTime(1900, 1, 1);
                    VCmd.Parameters.AddWithValue("@ExpirDate", NullDt);
                }
                else
                {
                    VCmd.Parameters.AddWithValue("@ExpirDate", dt_ExpiredDate.Value.Value);
                }

                if (!dt_DayReDate.Value.HasValue)
                {
                    var NullDt = new DateTime(1900, 1, 1);
                    VCmd.Parameters.AddWithValue("@DayRe", NullDt);
                }
                else
                {
                    VCmd.Parameters.AddWithValue("@DayRe", dt_DayReDate.Value.Value);
                }
                VCmd.Parameters.AddWithValue("@Percent", txt_Fee.Text);
                VCmd.Parameters.AddWithValue("@PercentC", txt_LContractorPrice.Text);
                VCmd.Parameters.AddWithValue("@Exptn", txt_BPrice.Text);
                VCmd.Parameters.AddWithValue("@Haghash", txt_Description.Text.Trim());
                VCmd.Parameters.AddWithValue("@BimeSen", txt_BimeSen.Text);
                VCmd.Parameters.AddWithValue("@ID", _bimehDetailID);
                // The master row is not changed by an edit and no placeholder takes @Fee: added
                // after the last one, they bind to nothing.
                VCmd.Parameters.AddWithValue("@BimehMasterID", BimPD);
                VCmd.Parameters.AddWithValue("@Fee", txt_EContractorPrice.Text);
                VCmd.ExecuteNonQuery();
            }

            // Closes the shared connection and returns OK so the caller can react to the saved
            // row.
            DatabaseHelper.MainConnection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Takes over validation for the controls named below by setting PerformDefault to false. A
        /// failure sets ErrorString and ValidateOK to false and returns, while a pass leaves the
        /// arguments as they came. Controls not named here fall through to the extender's default
        /// check.
        /// </summary>
        private void validProvider_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmb_Staff")
            {
                e.PerformDefault = false;
                if (cmb_Staff.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا یک نفر را انتخاب  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_Haghash")
            {
                e.PerformDefault = false;
                if (txt_Haghash.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه را وارد نمایید";
                    e.ValidateOK = false;
                    return;
                }
                long output;
                // FromDay must parse as a whole number: "05" passes and "5a" fails.
                if (!long.TryParse(txt_Haghash.Text.Trim(), out output))
                {
                    e.ErrorString = "مقدار نا معتبر";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "cmb_Bimegar")
            {
                e.PerformDefault = false;
                if (cmb_Bimegar.SelectedIndex == -1)
                {
                    e.ErrorString = "لطفا بیمه گر را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_VDay")
            {
                e.PerformDefault = false;
                if (txt_VDay.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه پایه را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }

                // A blank entry is caught above, so this only rejects values that GetValue reports
                // as negative.
                if (txt_VDay.GetValue() < 0)
                {
                    e.ErrorString = "مقدار نا معتبر";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_EPrice")
            {
                e.PerformDefault = false;
                if (txt_EPrice.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_LOwnersPrice")
            {
                e.PerformDefault = false;
                if (txt_LOwnersPrice.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث محدود را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_EOwnersPrice")
            {
                e.PerformDefault = false;
                if (txt_EOwnersPrice.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث مازاد را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_WorkerShare")
            {
                e.PerformDefault = false;
                if (txt_WorkerShare.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث محدود کارفرما را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_EmployerShare")
            {
                e.PerformDefault = false;
                if (txt_EmployerShare.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث مازاد کارفرما را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_UnemploymentShare")
            {
                e.PerformDefault = false;
                if (txt_UnemploymentShare.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث محدود پیمانکار را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_EContractorPrice")
            {
                e.PerformDefault = false;
                if (txt_EContractorPrice.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث مازاد پیمانکار را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_Fee")
            {
                e.PerformDefault = false;
                if (txt_Fee.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه حوادث محدود را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt_LContractorPrice")
            {
                e.PerformDefault = false;
                if (txt_LContractorPrice.Text.Trim() == "")
                {
                    e.ErrorString = "لطفا حق بیمه سهم پیمانکار را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dt_ExpiredDate")
            {
                // Both date pickers are marked required in the designer, and a null Value fails
                // here.
                e.PerformDefault = false;
                if (!dt_ExpiredDate.Value.HasValue)
                {
                    e.ErrorString = "لطفا تاریخ انقضا بیمه را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dt_DayReDate")
            {
                e.PerformDefault = false;
                if (!dt_DayReDate.Value.HasValue)
                {
                    e.ErrorString = "لطفا تاریخ انقضا بیمه را مشخص  نمایید";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the ID of the first Con_InsuranceMaster row for this staff ID, year, month and
        /// FromDay whose Belozi, ActiveYN and Selected flags are all true, or 0 when none matches.
        /// The caller treats 0 as "no base insurance".
        /// </summary>
        private int GetBID(int EYID, int Year, int Month, int Haghash)
        {
            int BimPD = 0;
            string StrSql6 = "Select ID From Con_InsuranceMaster where EYID=@EYID And  EYear=@EYear AND  EMonth=@EMonth And Belozi=true And ActiveYN=true And Selected=true And Haghash=@Haghash";
            Utils.OpenConnection();
            var VCmd = new OleDbCommand(StrSql6, DatabaseHelper.MainConnection);
            VCmd.Parameters.AddWithValue("@EYID", EYID);
            VCmd.Parameters.AddWithValue("@EYear", Year);
            VCmd.Parameters.AddWithValue("@EMonth", Month);
            VCmd.Parameters.AddWithValue("@Haghash", Haghash);

            OleDbDataReader VRead = VCmd.ExecuteReader();
            if (VRead.HasRows)
            {
                VRead.Read();
                BimPD = int.Parse(VRead["ID"].ToString());
            }
            VRead.Close();
            DatabaseHelper.MainConnection.Close();
            return BimPD;
        }

        /// <summary>
        /// Returns the ID of another Con_Insurance row with the same PicloorkhPercentID and master
        /// ID, or 0 if none exists. Passing the edited row's ID keeps that row from counting as a
        /// duplicate.
        /// </summary>
        private int ExitBimeDetail(int PrsID, int BimPD, int BimDD)
        {
            int BimPD2 = 0;
            string StrSql6 = "Select ID From Con_Insurance where PicloorkhPercentID=@PicloorkhPercentID And BimehMasterID=@BimehMasterID And ID<>@ID";
            Utils.OpenConnection();
            var VCmd = new OleDbCommand(StrSql6, DatabaseHelper.MainConnection);
            VCmd.Parameters.AddWithValue("@PicloorkhPercentID", PrsID);
            VCmd.Parameters.AddWithValue("@BimehMasterID", BimPD);
            VCmd.Parameters.AddWithValue("@ID", BimDD);
            OleDbDataReader VRead = VCmd.ExecuteReader();
            if (VRead.HasRows)
            {
                VRead.Read();
                BimPD2 = int.Parse(VRead["ID"].ToString());
            }
            VRead.Close();
            DatabaseHelper.MainConnection.Close();
            return BimPD2;
        }

        /// <summary>
        /// Returns the first message whose check fails, or an empty string once every check passes.
        /// A missing COMPONENT row leaves PN empty, so it fails the first check.
        /// </summary>
        private string CheckPersonInfo(int PID)
        {
            long t;
            string PAD = "";
            string PC = "";
            string PS = "";
            string PF = "";
            string PN = "";
            string PAN = "";
            string PAM = "";
            string PRN = "";
            DateTime ST = new DateTime(1900, 1, 1);
            string StrSql6 = "Select  FirstName,LestName,FileNo,NationalCode,FatherName,SocialNo,IDNo,BirthTDate,IDPlace from COMPONENT WHERE ID=@ID";
            Utils.OpenConnection();
            var VCmd = new OleDbCommand(StrSql6, DatabaseHelper.MainConnection);
            VCmd.Parameters.AddWithValue("@ID", PID);
            OleDbDataReader VRead = VCmd.ExecuteReader();
            if (VRead.HasRows)
            {
                VRead.Read();
                PN = VRead["FirstName"].ToString().Trim();
                PAN = VRead["LestName"].ToString().Trim();
                PS = VRead["SocialNo"].ToString().Trim();
                PF = VRead["IDNo"].ToString().Trim();
                PC = VRead["FileNo"].ToString().Trim();
                PAM = VRead["NationalCode"].ToString().Trim();
                PAD = VRead["FatherName"].ToString().Trim();
                ST = (DateTime)VRead["BirthTDate"];
                PRN = VRead["IDPlace"].ToString().Trim();
            }
            VRead.Close();
            DatabaseHelper.MainConnection.Close();
            if (PN == "")
            {
                return "گزارشی برای این پرسنل موجود نمی باشد";
            }

            if (PAN == "")
            {
                return "نام خانوادگی معتبر نمی باشد";
            }

            if (PC == "")
            {
                return "شماره پرونده وارد نشده است";
            }

            if (PAM == "")
            {
                return "کد ملی وارد نشده است";
            }

            if (PS == "")
            {
                return "شماره بیمه اجتماعی وارد نشده است";
            }

            // The social number must parse as a long and be exactly ten characters: "0012345678"
            // passes and "12345" fails on length.
            if (!long.TryParse(PS, out t))
            {
                return "شماره بیمه اجتماعی معتبر نمی باشد";
            }

            if (PS.Length != 10)
            {
                return "طول شماره بیمه اجتماعی معتبر نیست";
            }

            if (PF == "")
            {
                return "شماره شناسنامه وارد نشده است";
            }

            if (!long.TryParse(PF, out t))
            {
                return "شماره شناسنامه معتبر نمی باشد";
            }

            // The ID number must be between eight and ten characters: "1234567" fails and
            // "12345678" passes.
            if (PF.Length < 8 || PF.Length > 10)
            {
                return "طول شماره شناسنامه معتبر نیست";
            }

            if (PAD == "")
            {
                return "نام پدر وارد نشده است";
            }

            if (PRN == "")
            {
                return "محل صدور وارد نشده است";
            }

            // Birth dates before 1900-01-02 are treated as never entered, the same cutoff as the
            // sentinel dates elsewhere in the form.
            DateTime VDt = new DateTime(1900, 1, 2);
            if (ST < VDt)
            {
                return "تاریخ تولد پرسنل وارد نشده است";
            }

            return "";
        }

        /// <summary>
        /// Selects the first insurer whose Code equals the typed text exactly. With no match the
        /// selection is cleared, and cmb_Bimegar_SelectedIndexChanged then returns early on the
        /// null item, so the percent boxes keep their previous text.
        /// </summary>
        private void txt_SocialNo_TextChanged(object sender, EventArgs e)
        {
            bool isFound = false;
            foreach (ComboItem vSocial in cmb_Bimegar.Items)
            {
                if (vSocial.Code == txt_SocialNo.Text)
                {
                    cmb_Bimegar.SelectedItem = vSocial;
                    isFound = true;
                    break;
                }
            }
            if (!isFound)
            {
                cmb_Bimegar.SelectedIndex = -1;
            }
        }

        /// <summary>
        /// Copies the selected insurer's Code and the two percent values into the info boxes.
        /// Writing txt_SocialNo fires txt_SocialNo_TextChanged, which looks the item up again by
        /// Code.
        /// </summary>
        private void cmb_Bimegar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ComboItem vSocial;
                vSocial = (ComboItem)cmb_Bimegar.SelectedItem;
                if (vSocial == null)
                {
                    return;
                }

                txt_SocialNo.Text = vSocial.Code;
                txt_Person_Percent.Text = vSocial.Category;
                txt_Contractor_Percent.Text = vSocial.Notes;

            }
            catch
            {

            }
        }

        /// <summary>
        /// Wired to the month list's SelectedIndexChanged. It writes the day count for the chosen
        /// Persian year and 1-based month into txt_VDay, and that change triggers
        /// txt_BPrice_TextChanged.
        /// </summary>
        private void cmb_E_Year_SelectedIndexChanged(object sender, EventArgs e)
        {
            int GetDay = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmb_E_Year.Text), cmb_E_Month.SelectedIndex + 1);
            txt_VDay.Text = GetDay.ToString();
        }

        /// <summary>
        /// Rebuilds the derived boxes in a chain, each step reading what the earlier step wrote.
        /// For example, BPrice 1000, Fee 200 and VDay 30 give EPrice (1000+200)*30 = 36000. LOwners
        /// 5000 and LContractor 1000 give LPrice 6000 and BimeSen 42000, and EOwners 3000 gives a
        /// total of 45000. The boxes written here have no TextChanged handler, so the method does
        /// not re-enter itself.
        /// </summary>
        private void txt_BPrice_TextChanged(object sender, EventArgs e)
        {
            // A blank field or zero days forces EPrice to 0 instead of computing with missing
            // input.
            if ((txt_BPrice.Text == "") || (txt_VDay.Text == "") || txt_Fee.Text == "" || txt_VDay.GetValue() == 0)
            {
                txt_EPrice.Text = "0";
            }
            else
            {
                txt_EPrice.Text = ((txt_BPrice.GetValue() + txt_Fee.GetValue()) * txt_VDay.GetValue()).ToString();
            }

            if ((txt_LOwnersPrice.Text == "") || (txt_LContractorPrice.Text == ""))
            {
                txt_LPrice.Text = "0";
            }
            else
            {
                txt_LPrice.Text = (txt_LOwnersPrice.GetValue() + txt_LContractorPrice.GetValue()).ToString();
            }

            if ((txt_EPrice.Text == "") || (txt_LPrice.Text == ""))
            {
                txt_BimeSen.Text = "0";
            }
            else
            {
                txt_BimeSen.Text = (txt_EPrice.GetValue() + txt_LPrice.GetValue()).ToString();
            }

            if ((txt_BimeSen.Text == "") || (txt_EOwnersPrice.Text == ""))
            {
                txt_TotalPrice.Text = "0";
            }
            else
            {
                txt_TotalPrice.Text = (txt_BimeSen.GetValue() + txt_EOwnersPrice.GetValue()).ToString();
            }

            if (txt_BimeSen.Text == "")
            {
                txt_WorkerShare.Text = txt_EmployerShare.Text = txt_UnemploymentShare.Text = "0";
            }
            else
            {
                // The shares are 7%, 20% and 3% of BimeSen: for 42000 they come to 2940, 8400 and
                // 1260. Math.Round rounds halves to even by default, so 0.5 becomes 0 and 1.5
                // becomes 2. Any trigger change overwrites share values the user typed by hand.
                txt_WorkerShare.Text = System.Math.Round(txt_BimeSen.GetValue() * 0.07).ToString();
                txt_EmployerShare.Text = System.Math.Round(txt_BimeSen.GetValue() * 0.20).ToString();
                txt_UnemploymentShare.Text = System.Math.Round(txt_BimeSen.GetValue() * 0.03).ToString();
            }
        }

        /// <summary>
        /// Wired to CheckedChanged. Unchecking both disables the picker and clears its value, so
        /// the save writes the 1900-01-01 sentinel instead of a date left over from before.
        /// </summary>
        private void chk_ReleaseDate_Click(object sender, EventArgs e)
        {
            if (chk_DayReDate.Checked)
            {
                dt_DayReDate.Enabled = true;
            }
            else
            {
                dt_DayReDate.Enabled = false;
                dt_DayReDate.Value = null;
            }
        }

        /// <summary>
        /// Same pattern as the previous handler, for the expiry date.
        /// </summary>
        private void chk_Expired_Click(object sender, EventArgs e)
        {
            if (chk_ExpiredDate.Checked)
            {
                dt_ExpiredDate.Enabled = true;
            }
            else
            {
                dt_ExpiredDate.Enabled = false;
                dt_ExpiredDate.Value = null;
            }
        }

        /// <summary>
        /// Runs the same guards as the validator on staff, FromDay and insurer, then reads the
        /// CON_Insurance_Values rows for this insurer and period. The month is sent as a two-digit
        /// string, so month 3 becomes "03".
        /// </summary>
        private void btn_Import_Click(object sender, EventArgs e)
        {
            if (cmb_Staff.SelectedIndex == -1)
            {
                MessageBoxFa.Show("ابتدا بیمه گر را مشخص نمایید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (txt_Haghash.Text.Trim() == "")
            {
                MessageBoxFa.Show("لطفا حق بیمه را وارد نمایید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            long t;
            if (!long.TryParse(txt_Haghash.Text.Trim(), out t))
            {
                MessageBoxFa.Show("مقدار نا معتبر", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (cmb_Bimegar.SelectedIndex == -1)
            {
                MessageBoxFa.Show("لطفا بیمه گر را انتخاب نمایید", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            bool isFound = false;
            int _BimeID = ((ComboItem)cmb_Bimegar.SelectedItem).Id;
            double _BimePrice = 0;
            double hadsabeghatiPrice = 0;
            double sayereHazinehaPrice = 0;
            double takhethPercentPrice = 0;
            double bimehSenawatPrice = 0;
            double _LimitedPrice = 0;
            double _ExcelPrice = 0;
            double _LOwnersPrice = 0;

            string StrTmp = "SELECT Code,Code2, Value1,Value2,Value3,Value4,Value5,Value6,Check1 from CON_Insurance_Values where BimegarID = @BimegarID And EYear=@EYear AND EMonth=@EMonth AND TypeID<>4";
            Utils.OpenConnection();
            var VCmd = new OleDbCommand(StrTmp, DatabaseHelper.MainConnection);
            VCmd.Parameters.AddWithValue("@BimegarID", _BimeID);
            VCmd.Parameters.AddWithValue("@EYear", cmb_E_Year.Text);
            VCmd.Parameters.AddWithValue("@EMonth", (cmb_E_Month.SelectedIndex + 1).ToString("00"));
            OleDbDataReader VRead = VCmd.ExecuteReader();
            while (VRead.Read())
            {
                // Codes are tested in order: exact "1", "2", "3" and "4" first, then substring
                // tests. A code of "15" therefore lands in the "5" branch, and "16" lands in the
                // "6"/"7" branch.
                if (VRead["Code"].ToString() == "1")
                {
                    _BimePrice = double.Parse(VRead["Value1"].ToString());
                }
                else if (VRead["Code"].ToString() == "2")
                {
                    // For codes 2, 3 and 4, a '1' at flag index 0, 2 or 4 adds Value1 to
                    // hadsabeghatiPrice. Any other character adds Value2 to takhethPercentPrice
                    // instead.
                    if (userChangeFee[0] == '1')
                    {
                        hadsabeghatiPrice = hadsabeghatiPrice + double.Parse(VRead["Value1"].ToString());
                    }
                    else
                    {
                        takhethPercentPrice = takhethPercentPrice + double.Parse(VRead["Value2"].ToString());
                    }
                }
                else if (VRead["Code"].ToString() == "3")
                {
                    if (userChangeFee[2] == '1')
                    {
                        hadsabeghatiPrice = hadsabeghatiPrice + double.Parse(VRead["Value1"].ToString());
                    }
                    else
                    {
                        takhethPercentPrice = takhethPercentPrice + double.Parse(VRead["Value2"].ToString());
                    }
                }
                else if (VRead["Code"].ToString() == "4")
                {
                    if (userChangeFee[4] == '1')
                    {
                        hadsabeghatiPrice = hadsabeghatiPrice + double.Parse(VRead["Value1"].ToString());
                    }
                    else
                    {
                        takhethPercentPrice = takhethPercentPrice + double.Parse(VRead["Value2"].ToString());
                    }
                }
                else if (VRead["Code"].ToString().Contains("5"))
                {
                    // Codes containing "5" are summed, while the base price above and the "6"/"7"
                    // branch below keep the value from the last matching row.
                    sayereHazinehaPrice += double.Parse(VRead["Value2"].ToString());
                }
                else if (VRead["Code"].ToString().Contains("6") || VRead["Code"].ToString().Contains("7"))
                {
                    bimehSenawatPrice = double.Parse(VRead["Value1"].ToString());
                }
                else if (VRead["Code"].ToString() != "")
                {
                    // For other non-empty codes, the row's own Check1 flag picks the bucket. A
                    // Check1 text that bool.Parse cannot read throws.
                    if (bool.Parse(VRead["Check1"].ToString()))
                    {
                        hadsabeghatiPrice += double.Parse(VRead["Value1"].ToString());
                    }
                    else
                    {
                        takhethPercentPrice += double.Parse(VRead["Value2"].ToString());
                    }
                }

                // Only the first row sets the day count and the Value4 to Value6 amounts. A blank
                // Value3 falls back to the number of days in the chosen month.
                if (!isFound)
                {
                    if (VRead["Value3"].ToString() != "")
                    {
                        txt_VDay.Text = VRead["Value3"].ToString();
                    }
                    else
                    {
                        int VDay1 = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmb_E_Year.Text), cmb_E_Month.SelectedIndex + 1);
                        txt_VDay.Text = VDay1.ToString();
                    }

                    _LimitedPrice = double.Parse(VRead["Value4"].ToString());
                    _LOwnersPrice = double.Parse(VRead["Value6"].ToString());
                    _ExcelPrice = double.Parse(VRead["Value5"].ToString());
                }
                isFound = true;
            }
            VRead.Close();
            DatabaseHelper.MainConnection.Close();
            if (isFound)
            {
                // The monthly totals are turned into per-day amounts. With _BimePrice 300000 and
                // 30 days, BPrice becomes 10000, and txt_BPrice_TextChanged later multiplies it
                // back as (10000 + Fee) * 30. The greater-than-zero guard keeps the division from
                // producing Infinity.
                double bsen = double.Parse(txt_VDay.Text);
                if (bsen > 0)
                {
                    txt_BPrice.Text = (_BimePrice / bsen).ToString();
                    txt_Fee.Text = (sayereHazinehaPrice / bsen).ToString();
                }
                else
                {
                    txt_BPrice.Text = "0";
                    txt_Fee.Text = "0";
                }
                // Each of the next three boxes fires txt_BPrice_TextChanged. The share boxes are
                // written after them, so the imported shares are not overwritten by the recompute.
                txt_LOwnersPrice.Text = hadsabeghatiPrice.ToString();
                txt_LContractorPrice.Text = bimehSenawatPrice.ToString();
                txt_EOwnersPrice.Text = takhethPercentPrice.ToString();
                txt_WorkerShare.Text = _LimitedPrice.ToString();
                txt_EmployerShare.Text = _LOwnersPrice.ToString();
                txt_UnemploymentShare.Text = _ExcelPrice.ToString();
                MessageBoxFa.Show("فی بیمه ها اضافه شد", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                // Reached when no CON_Insurance_Values row matched. The price boxes are left as
                // they were.
                MessageBoxFa.Show("اطلاعاتی برای این مرجع تعریف نشده است", "", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
        }

        /// <summary>
        /// List entry for both combo boxes. ToString returns Text, which is what the combo boxes
        /// display. Id holds the row key; Code, Category and Notes are filled only for insurer
        /// items and drive the social-number matching and the percent boxes.
        /// </summary>
        private class ComboItem
        {
            public int Id;
            public string Text;
            public string Code;
            public string Category;
            public string Notes;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
