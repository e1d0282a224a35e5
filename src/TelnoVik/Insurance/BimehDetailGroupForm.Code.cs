/*
 * Lets the user pick an insurer, a Persian year and month and a code, tick people from a
 * filterable list, and insert one ClacDetailTakelifLtm row per ticked person. Load fills the
 * combos and the in-memory List from the database. When BimehID is nonzero, Load also loads that
 * TakhfifaatBimeh record and locks the period fields. Save runs the validator, resolves the
 * TakhfifaatBimeh auto_kod for the chosen insurer, period and code, and checks the ticked people's
 * stored fields, duplicates and, in mazaya mode, remaining amounts. It then backs up the database
 * and writes the rows, using either the form's values or amounts summed by GetMazaya. ShowList
 * mirrors lvList row for row, so checked-list index i maps to ShowList[i]. The shared
 * MainConnection is opened and closed around each phase.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;

using ValdaLor.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

using TelnoVik.Tools;

using Core.Shared;
using Launcher2;
using TelnoVik.Properties;
using PersianDateUtils;

namespace TelnoVik.Insurance
{
    public partial class BimehDetailGroupForm : LocalForm
    {
        #region Fields

        /// <summary>
        /// Item type for cmbBimeh: insurerId holds the Code_Bime column, and ToString supplies the
        /// combo's display text.
        /// </summary>
        private class InsurerItem
        {
            public int insurerId;
            public string insurerName;

            public override string ToString()
            {
                return insurerName;
            }
        }

        /// <summary>
        /// Used for two kinds of item: cmbNoeTakhfif filter entries (groupId is an auto_kod of a
        /// tafsili=-1 row, or 0 for the show-all entry) and list entries (groupId is an auto_kod of
        /// a tafsili&gt;-1 row, categoryId is its Bimeh column). Because it is a struct, ShowList
        /// holds copies of the List entries.
        /// </summary>
        private struct GroupRecord
        {
            public int groupId;
            public string groupName;
            public int categoryId;

            public override string ToString()
            {
                return groupName;
            }
        }

        /// <summary>
        /// Accumulator filled only by GetMazaya. btnSave maps its fields onto the insert
        /// parameters; all fields start at zero.
        /// </summary>
        private class PremiumBreakdown
        {
            public int installmentCount;
            public double basePremium;
            public double serviceFee;
            public double insurerShare;
            public double taxAmount;
            public double thirdPartyShare;
            public double discountAmount;
            public double stampDuty;
            public double totalPayable;
        }

        /// <summary>
        /// Set by the constructor. Zero means a new entry; any other value makes Load read that
        /// TakhfifaatBimeh row and disable the insurer, year, month and code fields.
        /// </summary>
        private int BimehID;

        /// <summary>
        /// List holds every entry loaded once in Load. ShowList is the filtered subset in the same
        /// order as the rows of lvList, which lets btnSave and CheckEditList turn a checked-list
        /// index into a groupId.
        /// </summary>
        private List<GroupRecord> List = new List<GroupRecord>();
        private List<GroupRecord> ShowList = new List<GroupRecord>();
        /// <summary>
        /// Both are filled from sysprm in Load only for the Salary, SalaryPlus and AS software;
        /// otherwise they stay empty.
        /// </summary>
        private string CodeKar = "";
        /// <summary>
        /// GetMazaya reads the characters at positions 0, 2, 4 and 6 as flags, where '1' routes an
        /// amount to insurerShare. Load pads a 6-character value with "01", so "101000" becomes
        /// "10100001" and position 6 exists.
        /// </summary>
        private string Sansevat6Review = "";
        #endregion

        #region Ctor & Init

        /// <summary>
        /// Builds the combos, loads the entries and the optional existing record, then selects the
        /// first filter entry, which fills lvList. The connection stays open from the first query
        /// until all readers are closed.
        /// </summary>
        private void Bimeh_DetailGroupForm_Load(object sender, EventArgs e)
        {
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();

            // The year list runs from year-20 through year+10, 31 entries. For 1403 that is 1383
            // to 1413, with the current year at index 20.
            int year = persianCalendar.GetYear(DateTime.Today);
            for (int ii = year - 20; ii < year + 11; ii++)
            {
                cmbYear.Items.Add(ii.ToString());
            }
            cmbYear.Text = year.ToString();

            // GetMonth returns 1 to 12, so this is the current month's index. The branch below
            // moves to the previous month: index 0 wraps to 11 and the year index drops by one (20
            // to 19). Each assignment fires cmbMonth_SelectedIndexChanged, which rewrites
            // txtNerkh.
            cmbMonth.SelectedIndex = persianCalendar.GetMonth(DateTime.Today) - 1;
            if (cmbMonth.SelectedIndex == 0)
            {
                cmbMonth.SelectedIndex = 11;
                cmbYear.SelectedIndex--;
            }
            else
            {
                cmbMonth.SelectedIndex--;
            }

            Utils.OpenConnection();
            // Insurers are Person_Prm rows with Code 10 or 130 where either flag is true. The
            // display text is "Code-title-Code_Bime", and the cast requires Code_Bime to be an
            // integer column.
            OleDbDataReader dr = new OleDbCommand("select Code,Title,Code_Bime from Person_Prm where (((Code=10) or (Code=130)) and ((Value_Bool=TRUE) or (erf_Write=TRUE)))", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                InsurerItem L = new InsurerItem();
                L.insurerName = dr["Code"].ToString() + "-" + dr["title"].ToString() + "-" + dr["Code_Bime"].ToString();
                L.insurerId = (int)dr["Code_Bime"];
                cmbBimeh.Items.Add(L);
            }
            dr.Close();

            // groupId 0 is the show-all entry. cmbNoeTakhfif_SelectedIndexChanged treats 0 as no
            // filter.
            GroupRecord S = new GroupRecord();
            S.groupId = 0;
            S.groupName = Constants.TotalKarKoss;
            cmbNoeTakhfif.Items.Add(S);

            // Rows with tafsili=-1 become filter categories whose groupId is compared with the
            // entries' categoryId.
            dr = new OleDbCommand("SELECT auto_kod,name FROM TakhfifaatBimeh WHERE tafsili=-1", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                S = new GroupRecord();
                S.groupId = (int)dr["auto_kod"];
                S.groupName = dr["name"].ToString();
                cmbNoeTakhfif.Items.Add(S);
            }
            dr.Close();
            // Rows with tafsili>-1 become list entries. The name is title, then " - Code_Title"
            // and " - tafsilititle" when each is non-empty, e.g. "T - 12 - D" with both present or
            // just "T" with neither.
            dr = new OleDbCommand("SELECT auto_kod,Code_Title,title,tafsilititle,Bimeh FROM TakhfifaatBimeh WHERE tafsili>-1", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                S = new GroupRecord();
                S.groupId = (int)dr["auto_kod"];
                S.groupName = dr["title"].ToString();
                if (dr["Code_Title"].ToString() != "")
                {
                    S.groupName += " - " + dr["Code_Title"].ToString();
                }
                if (dr["tafsilititle"].ToString() != "")
                {
                    S.groupName += " - " + dr["tafsilititle"].ToString();
                }
                S.categoryId = (int)dr["Bimeh"];
                List.Add(S);
            }
            dr.Close();
            // Outside these three software kinds, Sansevat6Review and CodeKar stay "".
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
            {
                // Ordering by code makes the first Read return code 100 and the second return code
                // 102; the two Read results are not checked.
                dr = new OleDbCommand("Select value_str from sysprm where code=100 or code=102 order by code", DatabaseHelper.MainConnection).ExecuteReader();
                dr.Read();
                Sansevat6Review = dr[0].ToString();
                dr.Read();
                CodeKar = dr[0].ToString();
                dr.Close();
                if (Sansevat6Review.Length == 6)
                {
                    Sansevat6Review += "01";
                }
            }

            // Edit mode: Mah is 1-based, so it is shifted to an index. Code_Koli is shown as five
            // digits (42 becomes "00042"), and the insurer whose insurerId equals the Code column
            // is selected. The period fields are then disabled.
            if (BimehID != 0)
            {
                dr = new OleDbCommand("SELECT * FROM TakhfifaatBimeh WHERE auto_kod=" + BimehID.ToString(), DatabaseHelper.MainConnection).ExecuteReader();
                if (dr.Read())
                {
                    cmbYear.Text = dr["Sanavat"].ToString();
                    cmbMonth.SelectedIndex = (int)dr["Mah"] - 1;
                    txtCodeKoli.Text = int.Parse(dr["Code_Koli"].ToString()).ToString("00000");
                    foreach (InsurerItem L in cmbBimeh.Items)
                    {
                        if (L.insurerId == int.Parse(dr["Code"].ToString()))
                        {
                            cmbBimeh.SelectedItem = L;
                            break;
                        }
                    }
                }
                dr.Close();
                cmbBimeh.Enabled = cmbMonth.Enabled = txtCodeKoli.Enabled = false;
                cmbYear.Enabled = false;
            }
            // The connection is closed before the selection change below, because that handler
            // works only on the in-memory List. The index starts at -1, so setting 0 always fires
            // it and fills lvList.
            DatabaseHelper.MainConnection.Close();
            cmbNoeTakhfif.SelectedIndex = 0;
        }

        #endregion

        #region Main Events

        /// <summary>
        /// The Cancel result tells the caller nothing was written.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Runs its checks in order, each closing the connection and returning on failure:
        /// validator, at least one tick, period lookup, person fields, duplicates, then mazaya
        /// balances. Only after all of them pass does it back up and insert.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Validator.Validate())
            {
                return;
            }
            // Counts ticked items; none ticked stops before any database work.
            if (lvList.CheckedList.CheckedItems.Count == 0)
            {
                MessageBoxFa.Show(Resources.Insurance_BimehDetailGroupForm_NoPersonSelected, Resources.Common_Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            Utils.OpenConnection();

            // The cast is safe to make only because the validator has rejected SelectedIndex -1.
            // txtCodeKoli is validated as a long but parsed here as an int. A result of 0 means no
            // TakhfifaatBimeh row matches the insurer, year, 1-based month and code.
            int takhfifCode = GetTakhfifCode(((InsurerItem)cmbBimeh.SelectedItem).insurerId, int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1, int.Parse(txtCodeKoli.Text.Trim()));
            if (takhfifCode == 0)
            {
                DatabaseHelper.MainConnection.Close();
                MessageBoxFa.Show(Resources.Insurance_BimehDetailGroupForm_NoBimehForThisPeriod, Resources.Common_Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // CheckEditList returns "" when every ticked person passes, or a message starting with
            // the first failing person's name, which is wrapped in the two resource strings.
            string Err = CheckEditList();
            if (Err != "")
            {
                DatabaseHelper.MainConnection.Close();
                MessageBoxFa.Show(Resources.Insurance_BimehDetailGroupForm_ErrorInPersonDetail1 + Err + Resources.Insurance_BimehDetailGroupForm_ErrorInPersonDetail2, Resources.Common_Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // Passing id 0 to GetExistingDetailId makes any existing row with this code and
            // takhfifCode count. The first ticked person already present stops the whole save.
            for (int i = 0; i < lvList.CheckedList.Items.Count; i++)
            {
                if (lvList.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    if (GetExistingDetailId(ShowList[i].groupId, takhfifCode, 0) != 0)
                    {
                        DatabaseHelper.MainConnection.Close();
                        MessageBoxFa.Show(Resources.Insurance_BimehDetailGroupForm_PersonIsNotInListOfPersons1 + ShowList[i].groupName + Resources.Insurance_BimehDetailGroupForm_PersonIsNotInListOfPersons2, Resources.Common_Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                        return;
                    }
                }
            }

            // In mazaya mode every ticked person needs a PersonRemainOMazaya Amount other than 0
            // for the chosen year and month; a missing row also yields 0 and blocks.
            if (chkIsMazaya.Checked)
            {
                for (int i = 0; i < lvList.CheckedList.Items.Count; i++)
                {
                    if (lvList.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                    {
                        if (CheckExistRemainOMazaya(ShowList[i].groupId) == 0)
                        {
                            DatabaseHelper.MainConnection.Close();
                            MessageBoxFa.Show(Resources.Insurance_BimehDetailGroupForm_PersonIsNotInListOfPersons1 + ShowList[i].groupName + Resources.Insurance_BimehDetailGroupForm_PersonNoAdvantages, Resources.Common_Information, MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                            return;
                        }
                    }
                }
            }

            // The backup runs with the connection closed, followed by a 100 ms pause before
            // reopening.
            DatabaseHelper.MainConnection.Close();
            DatabaseHelper.CreateBackup(DatabaseHelper.BackupKind.InsuranceGroupDetail, true);

            System.Threading.Thread.Sleep(100);
            Utils.OpenConnection();

            // Ids are assigned by hand, starting after the current maximum. On an empty table
            // max(id) yields DBNull, the int cast throws, and max stays 0, so the first row gets
            // id 1.
            int max = 0;
            try
            {
                max = (int)DatabaseHelper.ExecuteMainScalar("select max(id) from clacdetailtakelifltm");
            }
            catch { }

            // ProgressMax is the total item count, ticked or not, and only ticked rows advance it.
            ProgressForm progress = new ProgressForm();
            progress.ProgressMax = lvList.CheckedList.Items.Count;
            progress.Show();

            for (int i = 0; i < lvList.CheckedList.Items.Count; i++)
            {
                if (lvList.CheckedList.GetItemCheckState(i) == CheckState.Checked)
                {
                    // OleDb binds parameters by position, not by name, so the AddWithValue calls
                    // in both branches must follow the VALUES order exactly.
                    OleDbCommand cmd = new OleDbCommand("INSERT INTO ClacDetailTakelifLtm (id,takhfifCode,[code],Bimeh,FAzayM,FKarfM,BK,MahB,NahvehA,CC,MeloviatRankJob,SabeghehRankJob,SabeghehPayeh,SabeghehA,FAzayMP,FKarfMP,BKP) VALUES (@id,@takhfifCode,@code,@Bimeh,@FAzayM,@FKarfM,@BK,@MahB,@NahvehA,@CC,@MeloviatRankJob,@SabeghehRankJob,@SabeghehPayeh,@SabeghehA,@FAzayMP,@FKarfMP,@BKP)", DatabaseHelper.MainConnection);
                    cmd.Parameters.AddWithValue("@id", ++max);
                    cmd.Parameters.AddWithValue("@takhfifCode", takhfifCode);
                    cmd.Parameters.AddWithValue("@code", ShowList[i].groupId);

                    // Mazaya mode ignores the groupBox5 fields. t1 and t2 are per-installment
                    // amounts: basePremium 3,000,000 over installmentCount 30 gives t1 = 100,000.
                    // With installmentCount 0 both stay 0 rather than dividing by zero.
                    if (chkIsMazaya.Checked)
                    {
                        PremiumBreakdown L = GetMazaya(ShowList[i].groupId);
                        double t1 = 0, t2 = 0;
                        if (L.installmentCount > 0)
                        {
                            t1 = L.basePremium / L.installmentCount;
                            t2 = L.serviceFee / L.installmentCount;
                        }
                        cmd.Parameters.AddWithValue("@Bimeh", L.installmentCount);
                        cmd.Parameters.AddWithValue("@FAzayM", Numeral.ToNumberStringDouble(t1, true));
                        cmd.Parameters.AddWithValue("@FKarfM", Numeral.ToNumberStringDouble(L.basePremium, true));
                        cmd.Parameters.AddWithValue("@BK", Numeral.ToNumberStringDouble(L.insurerShare, true));
                        cmd.Parameters.AddWithValue("@MahB", Numeral.ToNumberStringDouble(L.thirdPartyShare, true));
                        cmd.Parameters.AddWithValue("@NahvehA", Numeral.ToNumberStringDouble(L.discountAmount, true));
                        cmd.Parameters.AddWithValue("@CC", Numeral.ToNumberStringDouble(L.stampDuty, true));
                        cmd.Parameters.AddWithValue("@MeloviatRankJob", Numeral.ToNumberStringDouble(L.totalPayable, true));
                        // Mazaya rows get fixed values here: rank 0, 1900-01-01 for both dates and
                        // an empty FAzayMP.
                        cmd.Parameters.AddWithValue("@SabeghehRankJob", 0);
                        cmd.Parameters.AddWithValue("@SabeghehPayeh", new DateTime(1900, 1, 1));
                        cmd.Parameters.AddWithValue("@SabeghehA", new DateTime(1900, 1, 1));
                        cmd.Parameters.AddWithValue("@FAzayMP", "");
                        cmd.Parameters.AddWithValue("@FKarfMP", Numeral.ToNumberStringDouble(t2, true));
                        cmd.Parameters.AddWithValue("@BKP", Numeral.ToNumberStringDouble(L.taxAmount, true));
                    }
                    else
                    {
                        // Form mode passes the controls' text as strings; the validator has
                        // checked that these fields are non-empty.
                        cmd.Parameters.AddWithValue("@Bimeh", txtNerkh.Text);
                        cmd.Parameters.AddWithValue("@FAzayM", txt16.Text);
                        cmd.Parameters.AddWithValue("@FKarfM", txt17.Text);
                        cmd.Parameters.AddWithValue("@BK", txt18.Text);
                        cmd.Parameters.AddWithValue("@MahB", txt13.Text);
                        cmd.Parameters.AddWithValue("@NahvehA", txt19.Text);
                        cmd.Parameters.AddWithValue("@CC", txt20.Text);
                        cmd.Parameters.AddWithValue("@MeloviatRankJob", txt21.Text);
                        cmd.Parameters.AddWithValue("@SabeghehRankJob", txt22.Text);
                        // An empty date picker is stored as 1900-01-01, the same value the mazaya
                        // branch writes.
                        if (!dtSayer.Value.HasValue)
                        {
                            DateTime tempdt = new DateTime(1900, 1, 1);
                            cmd.Parameters.AddWithValue("@SabeghehPayeh", tempdt);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@SabeghehPayeh", dtSayer.Value.Value);
                        }
                        if (!dtMazaya.Value.HasValue)
                        {
                            DateTime tempdt = new DateTime(1900, 1, 1);
                            cmd.Parameters.AddWithValue("@SabeghehA", tempdt);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@SabeghehA", dtMazaya.Value.Value);
                        }
                        cmd.Parameters.AddWithValue("@FAzayMP", txtAzayMP.Text.Trim());
                        cmd.Parameters.AddWithValue("@FKarfMP", txt23.Text);
                        cmd.Parameters.AddWithValue("@BKP", txt24.Text);
                    }
                    cmd.ExecuteNonQuery();
                    progress.IncreaseProgress();

                    // A 20 ms pause follows each inserted row.
                    System.Threading.Thread.Sleep(20);
                }
            }

            DatabaseHelper.MainConnection.Close();
            progress.Close();

            // The OK result lets the caller know rows were written.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        #endregion

        #region Local Events

        /// <summary>
        /// Handles the validator's per-control check. Each handled control turns off the default
        /// check, and a failure sets the error text and ValidateOK=false and returns. Controls not
        /// named here get default validation. txtCodeKoli must parse as a long, and txtNerkh must
        /// be at least 1, so 0 days is rejected.
        /// </summary>
        private void Validator_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control.Name == "cmbBimeh")
            {
                e.PerformDefault = false;
                if (cmbBimeh.SelectedIndex == -1)
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtCodeKoli")
            {
                e.PerformDefault = false;
                if (txtCodeKoli.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
                long lng;
                if (!long.TryParse(txtCodeKoli.Text.Trim(), out lng))
                {
                    e.ErrorString = ValidatorTag.Invalid;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtNerkh")
            {
                e.PerformDefault = false;
                if (txtNerkh.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
                if (txtNerkh.GetValue() < 1)
                {
                    e.ErrorString = ValidatorTag.Invalid;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt17")
            {
                e.PerformDefault = false;
                if (txt17.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt18")
            {
                e.PerformDefault = false;
                if (txt18.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt13")
            {
                e.PerformDefault = false;
                if (txt13.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt19")
            {
                e.PerformDefault = false;
                if (txt19.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt20")
            {
                e.PerformDefault = false;
                if (txt20.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt21")
            {
                e.PerformDefault = false;
                if (txt21.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt22")
            {
                e.PerformDefault = false;
                if (txt22.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt23")
            {
                e.PerformDefault = false;
                if (txt23.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txt24")
            {
                e.PerformDefault = false;
                if (txt24.Text.Trim() == "")
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dtSayer")
            {
                e.PerformDefault = false;
                if (!dtSayer.Value.HasValue)
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "dtMazaya")
            {
                e.PerformDefault = false;
                if (!dtMazaya.Value.HasValue)
                {
                    e.ErrorString = ValidatorTag.Required;
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Returns the auto_kod of the first TakhfifaatBimeh row matching insurer, year, month and
        /// code, or 0 when none match. The caller must have MainConnection open.
        /// </summary>
        private int GetTakhfifCode(int Bime, int Year, int Month, int KoliCode)
        {
            int TakhfifCode = 0;
            OleDbCommand Cmd = new OleDbCommand("SELECT auto_kod FROM TakhfifaatBimeh WHERE Code=@Code and Sanavat=@Year and Mah=@Month and Code_Koli=@KoliCode", DatabaseHelper.MainConnection);
            Cmd.Parameters.AddWithValue("@Code", Bime);
            Cmd.Parameters.AddWithValue("@Year", Year);
            Cmd.Parameters.AddWithValue("@Month", Month);
            Cmd.Parameters.AddWithValue("@KoliCode", KoliCode);
            OleDbDataReader Dr = Cmd.ExecuteReader();
            if (Dr.HasRows)
            {
                Dr.Read();
                TakhfifCode = int.Parse(Dr["auto_kod"].ToString());
            }
            Dr.Close();
            return TakhfifCode;
        }

        /// <summary>
        /// Returns the id of the first ClacDetailTakelifLtm row with this code and takhfifCode
        /// whose id differs from the id argument, or 0 if there is none. btnSave passes 0, so any
        /// stored row counts.
        /// </summary>
        private int GetExistingDetailId(int Code, int takhfifCode, int id)
        {
            int check = 0;
            OleDbCommand Cmd = new OleDbCommand("SELECT id FROM ClacDetailTakelifLtm WHERE [code]=@code and takhfifCode=@takhfifCode and id<>@id", DatabaseHelper.MainConnection);
            Cmd.Parameters.AddWithValue("@code", Code);
            Cmd.Parameters.AddWithValue("@takhfifCode", takhfifCode);
            Cmd.Parameters.AddWithValue("@id", id);
            OleDbDataReader Dr = Cmd.ExecuteReader();
            if (Dr.HasRows)
            {
                Dr.Read();
                check = int.Parse(Dr["id"].ToString());
            }
            Dr.Close();
            return check;
        }

        /// <summary>
        /// Loads person data joined with history, keeps rows whose person code equals a ticked
        /// entry's groupId, then checks them in read order and returns the first failure. The
        /// returned text is nname followed by a resource message; "" means everything passed. A
        /// person with several history rows is checked once per row.
        /// </summary>
        private string CheckEditList()
        {
            long temp;
            List<string> _pjsz = new List<string>();
            List<string> marr = new List<string>();
            List<string> karKosBimeKar = new List<string>();
            List<string> karKosBimeKarPors = new List<string>();
            List<string> nnejh = new List<string>();
            List<string> azayMazaya = new List<string>();
            List<string> karfMazaya = new List<string>();
            List<string> karKosMazaya = new List<string>();
            List<string> bbar = new List<string>();
            List<DateTime> asd = new List<DateTime>();

            OleDbDataReader dr = new OleDbCommand("SELECT person.code, nname, pfam, KarKos_Mazaya, Bimeh, code_m, KarKosBimeKar, Azay_Mazaya, Karf_Mazaya, KarKosBimeKarPors, DateAsar FROM person INNER JOIN person_history ON person.code = person_history.code WHERE (person.Checked = FALSE) AND ((person.Last_Order_Ref = 0) OR (person.Last_Order_Ref IS NULL)) AND (person.status <> 2) OR (person.Checked = FALSE) AND ((person.Last_Order_Ref = 0) OR (person.Last_Order_Ref IS NULL)) AND (person_history.date_worked < #01/01/1805#) ORDER BY person_history.date_worked DESC", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
            {
                int kk = int.Parse(dr["code"].ToString());
                bool k = false;
                // Linear scan of the checked list for each reader row, so cost grows with rows ×
                // items.
                for (int i = 0; i < lvList.CheckedList.Items.Count; i++)
                {
                    if (lvList.CheckedList.GetItemCheckState(i) == CheckState.Checked && ShowList[i].groupId == kk)
                    {
                        k = true;
                        break;
                    }
                }
                if (k)
                {
                    nnejh.Add(dr["nname"].ToString().Trim());
                    _pjsz.Add(dr["pfam"].ToString().Trim());
                    karKosMazaya.Add(dr["KarKos_Mazaya"].ToString().Trim());
                    bbar.Add(dr["Bimeh"].ToString().Trim());
                    marr.Add(dr["code_m"].ToString().Trim());
                    karKosBimeKar.Add(dr["KarKosBimeKar"].ToString().Trim());
                    azayMazaya.Add(dr["Azay_Mazaya"].ToString().Trim());
                    karfMazaya.Add(dr["Karf_Mazaya"].ToString().Trim());
                    karKosBimeKarPors.Add(dr["KarKosBimeKarPors"].ToString().Trim());
                    // DateAsar is read by a direct DateTime cast.
                    asd.Add((DateTime)dr["DateAsar"]);
                }
            }
            dr.Close();

            // The checks run in a fixed order, and only the first failing rule is reported.
            for (int i = 0; i < _pjsz.Count; i++)
            {
                if (_pjsz[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterFName;
                }
                if (karKosMazaya[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterKarKosMazaya;
                }
                if (bbar[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_NerkhBimeAster;
                }
                if (marr[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterCodeBime;
                }
                if (azayMazaya[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterAzay;
                }
                // Azay must parse as a long and be exactly 10 characters. Karf below must parse
                // and be 8 to 10 characters: "12345678" passes, "1234567" fails.
                if (!long.TryParse(azayMazaya[i], out temp))
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_InvalidAzay;
                }
                if (azayMazaya[i].Length != 10)
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_TenDigitAzay;
                }
                if (karfMazaya[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterKarf;
                }
                if (!long.TryParse(karfMazaya[i], out temp))
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_InvalidKarf;
                }
                if (karfMazaya[i].Length < 8 || karfMazaya[i].Length > 10)
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_TenDigitKarf;
                }
                if (karKosBimeKar[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterKarKos;
                }
                if (karKosBimeKarPors[i] == "")
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterKarKosPorseshgar;
                }
                // Any date before 1900-01-02 counts as unset, which includes the 1900-01-01
                // placeholder this form writes.
                DateTime TempDate = new DateTime(1900, 1, 2);
                if (asd[i] < TempDate)
                {
                    return nnejh[i] + Resources.Insurance_BimehDetailGroupForm_EnterDateSarayat;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the Amount of the first PersonRemainOMazaya row for this person, year and month,
        /// or 0 when none exists. The year is passed as the combo text and the month as two digits,
        /// so index 2 becomes "03".
        /// </summary>
        private int CheckExistRemainOMazaya(int ax)
        {
            int returnval = 0;
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM PersonRemainOMazaya WHERE Code_Person=@Code and Sanavat=@Year and Mah=@Month", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@Code", ax);
            cmd.Parameters.AddWithValue("@Year", cmbYear.Text);
            cmd.Parameters.AddWithValue("@Month", (cmbMonth.SelectedIndex + 1).ToString("00"));
            OleDbDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                returnval = int.Parse(dr["Amount"].ToString());
            }
            dr.Close();
            return returnval;
        }

        /// <summary>
        /// Sets txtNerkh to the day count of the selected Persian month, e.g. 31 for the first
        /// month. Through its TextChanged event this also reruns calcTotalStartWorker.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            int days = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
            txtNerkh.Text = days.ToString();
        }

        /// <summary>
        /// Runs on TextChanged of txtNerkh, txt16, txt23, txt18, txt24 and txt13, and recomputes
        /// the read-only totals in order, each step reading the text written by the step before.
        /// With txt16=1000, txt23=200, txtNerkh=30: txt17=36,000. With txt18=txt24=500:
        /// txt25=1,000, txt14=37,000, and with txt13=0, txt15=37,000. Then txt19=2,590,
        /// txt20=7,400, txt21=1,110.
        /// </summary>
        private void calcTotalStartWorker(object sender, EventArgs e)
        {
            // A day count of 0 forces txt17 to "0" instead of multiplying.
            if (txt16.Text == "" || txtNerkh.Text == "" || txt23.Text == "" || txtNerkh.GetValue() == 0)
            {
                txt17.Text = "0";
            }
            else
            {
                txt17.Text = ((txt16.GetValue() + txt23.GetValue()) * txtNerkh.GetValue()).ToString();
            }

            if (txt18.Text == "" || txt24.Text == "")
            {
                txt25.Text = "0";
            }
            else
            {
                txt25.Text = (txt18.GetValue() + txt24.GetValue()).ToString();
            }

            if (txt17.Text == "" || txt25.Text == "")
            {
                txt14.Text = "0";
            }
            else
            {
                txt14.Text = (txt17.GetValue() + txt25.GetValue()).ToString();
            }

            if (txt14.Text == "" || txt13.Text == "")
            {
                txt15.Text = "0";
            }
            else
            {
                txt15.Text = (txt14.GetValue() + txt13.GetValue()).ToString();
            }

            if (txt14.Text == "")
            {
                txt19.Text = txt20.Text = txt21.Text = "0";
            }
            else
            {
                // The three shares are 7%, 20% and 3% of txt14. Math.Round rounds half to even by
                // default, so 2.5 becomes 2.
                txt19.Text = Math.Round(txt14.GetValue() * (double)0.07).ToString();
                txt20.Text = Math.Round(txt14.GetValue() * (double)0.2).ToString();
                txt21.Text = Math.Round(txt14.GetValue() * (double)0.03).ToString();
            }
        }

        /// <summary>
        /// Unchecking also clears the date, so btnSave stores 1900-01-01 for it.
        /// </summary>
        private void chkFisrtDate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkFisrtDate.Checked)
            {
                dtMazaya.Enabled = true;
                return;
            }
            dtMazaya.Enabled = false;
            dtMazaya.Value = null;
        }

        /// <summary>
        /// Same pattern for dtSayer: clearing the value makes btnSave store 1900-01-01.
        /// </summary>
        private void chkLastDateSar_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLastDateSar.Checked)
            {
                dtSayer.Enabled = true;
                return;
            }
            dtSayer.Enabled = false;
            dtSayer.Value = null;
        }

        /// <summary>
        /// Rebuilds ShowList from List, then hands lvList the names in the same order, which keeps
        /// checked-list indices aligned with ShowList. The first entry, or a groupId of 0, shows
        /// everything; otherwise only entries whose categoryId equals the selected groupId are
        /// shown.
        /// </summary>
        private void cmbNoeTakhfif_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowList.Clear();
            lvList.TxtSearch.Text = "";

            int x = 0;
            if (cmbNoeTakhfif.SelectedIndex > 0)
            {
                try
                {
                    // If the cast throws, x stays 0 and the full list is shown.
                    x = ((GroupRecord)cmbNoeTakhfif.SelectedItem).groupId;
                }
                catch { }
            }

            foreach (GroupRecord p in List)
            {
                if (x == 0)
                {
                    ShowList.Add(p);
                }
                else if (x == p.categoryId)
                {
                    ShowList.Add(p);
                }
            }

            lvList.SetData(Array.ConvertAll<GroupRecord, string>(ShowList.ToArray(), delegate(GroupRecord p) { return p.groupName; }));
        }

        /// <summary>
        /// In mazaya mode btnSave takes its values from GetMazaya, so the manual-entry box is
        /// disabled while the box is checked.
        /// </summary>
        private void chkTanSazan_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIsMazaya.Checked)
            {
                groupBox5.Enabled = false;
            }
            else
            {
                groupBox5.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the amounts for one person from PersonsBimehMazaya rows (Fieldname, Fieldvalue)
        /// for the chosen year and two-digit month. With no rows everything stays 0, including
        /// installmentCount.
        /// </summary>
        private PremiumBreakdown GetMazaya(int ax)
        {
            bool tr = false;
            PremiumBreakdown L = new PremiumBreakdown();
            L.basePremium = 0;
            L.insurerShare = 0;
            L.taxAmount = 0;
            L.installmentCount = 0;
            L.discountAmount = 0;
            L.stampDuty = 0;
            L.totalPayable = 0;
            L.serviceFee = 0;
            L.thirdPartyShare = 0;

            OleDbCommand cmd = new OleDbCommand("SELECT * FROM PersonsBimehMazaya WHERE Code=@Code and Sanavat=@Year and Mah=@Month", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@Code", ax);
            cmd.Parameters.AddWithValue("@Year", cmbYear.Text);
            cmd.Parameters.AddWithValue("@Month", (cmbMonth.SelectedIndex + 1).ToString("00"));

            OleDbDataReader dr = cmd.ExecuteReader();
            while (dr.Read())
            {
                // The exact-name tests come before the substring tests. FAzayM and the MZD/MIK tax
                // overwrite, so the last row wins. The FKarfM, KarFarmazga, BK and remaining names
                // use flag positions 0, 2, 4 and 6 to choose insurerShare or thirdPartyShare. With
                // flags "10100001", FKarfM and KarFarmazga go to insurerShare, while BK and other
                // names go to thirdPartyShare.
                if (dr["Fieldname"].ToString() == "FAzayM")
                {
                    L.basePremium = Double.Parse(dr["Fieldvalue"].ToString());
                }
                else if (dr["Fieldname"].ToString() == "FKarfM")
                {
                    if (Sansevat6Review[0] == '1')
                    {
                        L.insurerShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                    else
                    {
                        L.thirdPartyShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                }
                else if (dr["Fieldname"].ToString() == "KarFarmazga")
                {
                    if (Sansevat6Review[2] == '1')
                    {
                        L.insurerShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                    else
                    {
                        L.thirdPartyShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                }
                else if (dr["Fieldname"].ToString() == "BK")
                {
                    if (Sansevat6Review[4] == '1')
                    {
                        L.insurerShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                    else
                    {
                        L.thirdPartyShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                }
                else if (dr["Fieldname"].ToString().Contains("BUMI1"))
                {
                    L.serviceFee += Double.Parse(dr["Fieldvalue"].ToString());
                }
                else if (dr["Fieldname"].ToString().Contains("MZD") || dr["Fieldname"].ToString().Contains("MIK"))
                {
                    L.taxAmount = Double.Parse(dr["Fieldvalue"].ToString());
                }
                else if (dr["Fieldname"].ToString() != "")
                {
                    if (Sansevat6Review[6] == '1')
                    {
                        L.insurerShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                    else
                    {
                        L.thirdPartyShare += Double.Parse(dr["Fieldvalue"].ToString());
                    }
                }
                // Per-person values are taken from the first row only. An empty Rokh falls back to
                // the month's day count, which keeps installmentCount above zero for the division
                // in btnSave.
                if (tr != true)
                {
                    if (dr["Rokh"].ToString() != "")
                    {
                        L.installmentCount = int.Parse(dr["Rokh"].ToString());
                    }
                    else
                    {
                        L.installmentCount = PersianDateHelper.GetDaysInPersianMonth(int.Parse(cmbYear.Text), cmbMonth.SelectedIndex + 1);
                    }
                    L.discountAmount = Double.Parse(dr["MeloviatRankJob"].ToString());
                    L.stampDuty = Double.Parse(dr["SabeghehRankJob"].ToString());
                    L.totalPayable = Double.Parse(dr["MeloviatRankJobMazaya"].ToString());
                }
                tr = true;
            }
            dr.Close();
            return L;
        }
        #endregion

    }
}
