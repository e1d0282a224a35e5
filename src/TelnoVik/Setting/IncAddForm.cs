/*
 * Edits the pay-rule columns of EasySalaryNom rows: either the rows whose Code matches the id
 * passed in, or, when the id is 0, the rows of one chosen post or the whole table. Load opens the
 * shared DatabaseHelper.MainConnection and fills the post combo. When a gate comparing
 * SoftwareSetup values with DrararelDigitalKeys.UserId passes, it also fills a week-day checklist.
 * In edit mode it reads the row, then closes the connection. cmdOK_Click validates through
 * rulEditing, whose ValidatePro event runs rulIncName_ValidatePro, then builds and runs one
 * parameterised UPDATE. The factor field can be read from a local XML file by hijri and spread to
 * five other fields by txtFac_TextChanged.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Core.Shared;
using Launcher2;

namespace TelnoVik.Setting
{
    /// <summary>
    /// Summary description for IncAdd.
    /// </summary>
    public class IncAddForm : ValdaLor.Forms.LocalForm
    {
        // کد سرفصل درآمد 
        private int IncCode = 0;
        /// <summary>
        /// Container owned by the form; rulEditing is created with it, so Dispose releases the
        /// validator along with the container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValdaLor.Controls.ValidatorExtender rulEditing;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label lblKod;
        private System.Windows.Forms.Label lblTarikh;
        private System.Windows.Forms.Label lblAz;
        private System.Windows.Forms.Label lbl1;
        private ValdaLor.Controls.NumericTextBox txtAz;
        private System.Windows.Forms.Label lblBaTa;
        private System.Windows.Forms.Label label2;
        private ValdaLor.Controls.NumericTextBox txtWLDays;
        private ValdaLor.Controls.NumericTextBox txtHLDays;
        private ValdaLor.Controls.NumericTextBox txtWeeklyWorkTime;
        private System.Windows.Forms.TextBox txtDailyWorkTime;
        private ValdaLor.Controls.NumericTextBox txtStartBalance;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private ValdaLor.Controls.CurrencyLabel currencyLabel1;
        private ValdaLor.Controls.CurrencyLabel currencyLabel2;
        private ValdaLor.Controls.CurrencyLabel currencyLabel3;
        private ValdaLor.Controls.CurrencyLabel currencyLabel4;
        private ValdaLor.Controls.CurrencyLabel currencyLabel5;
        /// <summary>
        /// Week-day checklist whose items carry the day code in PostCode; it is filled, read and
        /// saved only when the UserId gate passes, and is hidden in the constructor otherwise.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cmbNotAllowedDays;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbPost;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Holds only the real posts read from AEIncome, without the "all posts" entry at index 0
        /// of cmbPost; edit mode searches it to map a stored PostCode back to a combo entry.
        /// </summary>
        private System.Collections.Generic.List<structPost> listPost = new System.Collections.Generic.List<structPost>();
        private ValdaLor.Controls.CurrencyLabel lblEbteda;
        private ValdaLor.Controls.NumericTextBox txtFactor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button cmdFactorRefresh;
        private System.Windows.Forms.Button cmdFactorRepeat;

        /// <summary>
        /// ثبت پست جدید
        /// </summary>
        /// <param name="id">کد پست جدید</param>
        public IncAddForm(int id)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Zero means new mode; any other value is the Code of the EasySalaryNom row to edit,
            // and the post choice is locked in that case.
            IncCode = id;
            if (IncCode != 0) //در حالت ویرایش
                cmbPost.Enabled = false;

            // The same gate is tested again in Load and cmdOK_Click; when it fails, the day list
            // and its label are hidden and the form is resized to 430 by 380.
            if (SoftwareSetup.ServerUrl.Contains(DrararelDigitalKeys.UserId) == false &&
                SoftwareSetup.CustomerCode != DrararelDigitalKeys.UserId)
            {
                cmbNotAllowedDays.Visible = false;
                label8.Visible = false;
                this.Size = new System.Drawing.Size(430, 380);
            }
        }

        private void IncAddForm_Load(object sender, System.EventArgs e)
        {
            OleDbDataReader myReader;

            // باز کردن اربتاط با بانک اطلاعاتی 
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand myCmd;

            //-------------
            //پست
            structPost newConstraint = new structPost();
            // Index 0 is a sentinel with code 0 and is never added to listPost; cmdOK_Click treats
            // SelectedIndex 0 as "no post filter".
            newConstraint.PostName = "همه پست ها";
            newConstraint.PostCode = 0;
            cmbPost.Items.Add(newConstraint);
            myCmd = new OleDbCommand("select * from AEIncome", DatabaseHelper.MainConnection);
            myReader = myCmd.ExecuteReader();
            while (myReader.Read())
            {
                newConstraint = new structPost();
                // The cast requires IncCode to come back as a 32-bit integer; any other column
                // type throws InvalidCastException here.
                newConstraint.PostCode = (int)myReader["IncCode"];
                newConstraint.PostName = myReader["IncName"].ToString();
                cmbPost.Items.Add(newConstraint);
                listPost.Add(newConstraint);
            }
            myReader.Close();
            // Starts on the sentinel; edit mode may switch it to the row's post below.
            cmbPost.SelectedIndex = 0;

            //------------------
            //روز ها
            if (SoftwareSetup.ServerUrl.Contains(DrararelDigitalKeys.UserId) ||
                SoftwareSetup.CustomerCode == DrararelDigitalKeys.UserId)
            {
                // Week days are stored as structPost too, so the checklist shows WDName through
                // ToString.
                myCmd = new OleDbCommand("select * from WeekDays", DatabaseHelper.MainConnection);
                myReader = myCmd.ExecuteReader();
                while (myReader.Read())
                {
                    structPost t = new structPost();
                    t.PostName = myReader["WDName"].ToString();
                    t.PostCode = (int)myReader["WDCode"];
                    cmbNotAllowedDays.Items.Add(t);
                }
                myReader.Close();
            }

            //---------------

            if (IncCode != 0) // حل صورتی که ما در قسمت ویرایش باشیم
            {
                // IncCode is an int, so the text joined into the query consists only of digits and
                // an optional sign.
                myCmd = new OleDbCommand("select * from EasySalaryNom where Code=" + IncCode.ToString(), DatabaseHelper.MainConnection);
                myReader = myCmd.ExecuteReader();
                // The result of Read is not checked, so a row with this Code must exist; with
                // none, the field reads below throw.
                myReader.Read();
                txtCode.Text = myReader["Code"].ToString();
                txtWLDays.Text = myReader["WLDays"].ToString();
                txtWeeklyWorkTime.Text = myReader["WeeklyWorkTime"].ToString();
                txtHLDays.Text = myReader["HLDays"].ToString();
                txtStartBalance.Text = myReader["StartBalance"].ToString();
                txtAz.Text = myReader["Az"].ToString();
                txtFactor.Text = myReader["Factor"].ToString();
                // The stored DailyWorkTime is a number that Zaman.GetTimeH turns into display
                // text; cmdOK_Click converts it back with SetTimeH.
                txtDailyWorkTime.Text = ValdaLor.Classes.Zaman.GetTimeH(double.Parse(myReader["DailyWorkTime"].ToString()));
                string st = myReader["NotAllowedDays"].ToString();
                // An empty list becomes "0" so that the int.Parse in the loop below always
                // receives a number.
                if (st == "")
                    st = "0";

                // When the record's PostCode is empty or not among the posts in listPost, the
                // combo keeps its first entry.
                int postCode;
                structPost post = null;
                if (int.TryParse(myReader["PostCode"].ToString(), out postCode))
                    post = listPost.Find(x => x.PostCode == postCode);
                if (post != null)
                    cmbPost.Text = post.PostName;

                // The reader is closed before the loop; the checklist is driven by the string st
                // that was already read.
                myReader.Close();

                // Empty stored values get defaults after loading: StartBalance becomes 1 and Az
                // becomes 24.
                if (txtStartBalance.Text == "")
                    txtStartBalance.Text = "1";

                if (txtAz.Text == "")
                    txtAz.Text = "24";

                if (SoftwareSetup.ServerUrl.Contains(DrararelDigitalKeys.UserId) ||
                SoftwareSetup.CustomerCode == DrararelDigitalKeys.UserId)
                {

                    // st holds comma-separated day codes; for "2,5", the items with PostCode 2 and
                    // 5 are checked. A piece that is not a whole number makes int.Parse throw.
                    string[] n = st.Split(',');

                    for (int i = 0; i < cmbNotAllowedDays.Items.Count; i++)
                    {
                        // Every item was added in Load as a structPost, so the cast holds.
                        structPost sp = (structPost)cmbNotAllowedDays.Items[i];
                        for (int j = 0; j < n.Length; j++)
                        {
                            if (int.Parse(n[j]) == sp.PostCode)
                            {
                                cmbNotAllowedDays.SetItemChecked(i, true);
                                break;
                            }
                        }
                    }
                }
            }
            else // در حالت جدید
            {
                txtCode.Text = "";

                // New mode reads no row; every numeric field starts at 1 and the daily time at 8.
                txtWLDays.Text = txtWeeklyWorkTime.Text = txtHLDays.Text = txtStartBalance.Text = txtAz.Text = txtFactor.Text = "1";
                txtDailyWorkTime.Text = "8";
            }
            // The connection is held only for loading; cmdOK_Click opens it again for the save.
            DatabaseHelper.MainConnection.Close();

        }

        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            // Validate runs the required checks and rulIncName_ValidatePro; any failure returns
            // here, before the connection is opened.
            if (rulEditing.Validate() == false)
                return;
            
            string Days = ""; // لیست روز های رسمی
            string str = "";

            if (SoftwareSetup.ServerUrl.Contains(DrararelDigitalKeys.UserId) ||
                SoftwareSetup.CustomerCode == DrararelDigitalKeys.UserId)
            {
                // Under the gate, at least one day must be checked before anything is written.
                if (cmbNotAllowedDays.CheckedItems.Count == 0)
                {
                    ValdaLor.Controls.MessageBoxFa.Show("حداقل یک روز رسمی باید مشخص شود", "جبران", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information); return;
                }
                foreach (structPost st in cmbNotAllowedDays.CheckedItems)
                {
                    Days += st.PostCode.ToString() + ",";
                }
                // Drops the trailing comma: checked codes 1 and 4 build "1,4," and then "1,4",
                // which is the format Load splits.
                Days = Days.Substring(0, Days.Length - 1);
                str = ",NotAllowedDays=@NotAllowedDays";
            }

            string str2 = "";
            // Chooses the where clause. Editing matches Code, and a new entry with a real post
            // matches PostCode. With the sentinel selected, no where clause is added, so the
            // update applies to every row of EasySalaryNom.
            if (IncCode != 0)
                str2 = " where Code=@Code";
            else if (cmbPost.SelectedIndex > 0)
            {
                structPost st = (structPost)cmbPost.SelectedItem;
                str2 = " where PostCode=" + st.PostCode.ToString();
            }


            ValdaLor.Code.Utils.OpenConnection();
            // OleDb binds parameters by position, not by name. The AddWithValue calls below must
            // therefore follow the placeholder order in this text: the seven fields, then
            // NotAllowedDays when str adds it, then Code when str2 adds it.
            OleDbCommand m = new OleDbCommand("update EasySalaryNom set WLDays=@WLDays,WeeklyWorkTime=@WeeklyWorkTime,HLDays=@HLDays,DailyWorkTime=@DailyWorkTime,StartBalance=@StartBalance,Az=@Az,Factor=@Factor" + str + str2, DatabaseHelper.MainConnection);
            m.Parameters.AddWithValue("@WLDays",txtWLDays.Text);
            m.Parameters.AddWithValue("@WeeklyWorkTime",txtWeeklyWorkTime.Text);
            m.Parameters.AddWithValue("@HLDays", txtHLDays.Text);
            // SetTimeH turns the displayed time back into the stored number that GetTimeH reads in
            // Load.
            m.Parameters.AddWithValue("@DailyWorkTime",ValdaLor.Classes.Zaman.SetTimeH(txtDailyWorkTime.Text));
            m.Parameters.AddWithValue("@StartBalance", txtStartBalance.Text);
            m.Parameters.AddWithValue("@Az", txtAz.Text);
            m.Parameters.AddWithValue("@Factor",txtFactor.Text);

            // Repeats the gate used to build str, so the parameter count matches the placeholders.
            if (SoftwareSetup.ServerUrl.Contains(DrararelDigitalKeys.UserId) ||
                SoftwareSetup.CustomerCode == DrararelDigitalKeys.UserId)
                m.Parameters.AddWithValue("@NotAllowedDays",Days);
          
            if (IncCode != 0)
                m.Parameters.AddWithValue("@Code", IncCode);

            //----------------
             m.ExecuteNonQuery();

            DatabaseHelper.MainConnection.Close();

            // OK tells the caller that the update has run.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Handles five fields by name. Each turns off the default check, then rejects empty text
        /// and text that does not parse: double.TryParse for numbers and Zaman.ValidTimeH for the
        /// daily time. Other controls keep the default check.
        /// </summary>
        private void rulIncName_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            double t;
            if (e.Control.Name == "txtWLDays")
            {
                e.PerformDefault = false;
                if (txtWLDays.Text == "")
                {
                    e.ErrorString = "تعداد روز کار را وارد نمایید";
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(txtWLDays.Text, out t))
                {
                    e.ErrorString = "فرمت مبلغ غیر قابل قبول است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtWeeklyWorkTime")
            {
                e.PerformDefault = false;
                if (txtWeeklyWorkTime.Text == "")
                {
                    e.ErrorString = "ساعت موظفی هفتگی را وارد نمایید";
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(txtWeeklyWorkTime.Text, out t))
                {
                    e.ErrorString = "فرمت مبلغ غیر قابل قبول است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtFactor")
            {
                e.PerformDefault = false;
                if (txtFactor.Text == "")
                {
                    e.ErrorString = "فاکتور جبران را وارد نمایید";
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(txtFactor.Text, out t))
                {
                    e.ErrorString = "فرمت مبلغ غیر قابل قبول است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtDailyWorkTime")
            {
                e.PerformDefault = false;
                if (txtDailyWorkTime.Text == "")
                {
                    e.ErrorString = "ساعت جبران روزانه را وارد نمایید";
                    e.ValidateOK = false;
                    return;
                }
                if (!ValdaLor.Classes.Zaman.ValidTimeH(txtDailyWorkTime.Text))
                {
                    e.ErrorString = "فرمت ساعت غیر قابل قبول است";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == "txtHLDays")
            {
                e.PerformDefault = false;
                if (txtHLDays.Text == "")
                {
                    e.ErrorString = "ساعت موظفی هفتگی را وارد نمایید";
                    e.ValidateOK = false;
                    return;
                }
                if (!double.TryParse(txtHLDays.Text, out t))
                {
                    e.ErrorString = "فرمت مبلغ غیر قابل قبول است";
                    e.ValidateOK = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Tries the XML file at the first path and, on any exception, at the second; if both
        /// attempts throw, a single error message is shown.
        /// </summary>
        private void cmdFactorRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                hijri(1);
            }
            catch
            {
                try
                {
                    hijri(2);
                }
                catch
                {
                    ValdaLor.Controls.MessageBoxFa.Show("خطا در ارتباط با مرکز دریافت کد", "جبران", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                }
            }
        }

        void hijri(int mode)
        {
            // Relative paths resolve against the process working directory; mode 2 looks in a Data
            // folder under bin instead.
            string filePath = @"Data\ss.xml";

            if (mode == 2)
                filePath = @"bin\Data\ss.xml";

            System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(filePath);
            reader.XmlResolver = null;
            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();

            xml.Load(reader);
            // ChildNodes[1] is the second top-level node, which is the root element when the file
            // begins with an XML declaration. The first child element named Version supplies the
            // text.
            System.Xml.XmlNode element = xml.ChildNodes[1];
            for (int i = 0; i < element.ChildNodes.Count; i++)
            {
                if (element.ChildNodes[i].Name == "Version")
                {
                    string Code = element.ChildNodes[i].ChildNodes[0].InnerText;
                    // Setting txtFactor does not recompute the other five fields; that is done by
                    // txtFac_TextChanged, which InitializeComponent hooks only to
                    // cmdFactorRepeat.Click.
                    txtFactor.Text = Code;
                    break;
                }
            }

            // Shown after the loop whether or not a Version element was found.
            ValdaLor.Controls.MessageBoxFa.Show("کد با موفقیت دریافت شد", "جبران", ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
        }  

        /// <summary>
        /// Derives five fields from the factor. A factor of 2 gives WLDays 2.8, WeeklyWorkTime 4,
        /// HLDays 4, StartBalance 32 and Az 32. Text that does not parse leaves all five unchanged.
        /// </summary>
        private void txtFac_TextChanged(object sender, EventArgs e)
        {
            double d;
                if (double.TryParse(txtFactor.Text, out d))
                {
                    txtWLDays.Text = (d * 1.4).ToString();
                    txtWeeklyWorkTime.Text = (d * 2.0).ToString();
                    txtHLDays.Text = (d * 2.0).ToString();
                    txtStartBalance.Text = (d * 16.0).ToString();
                    txtAz.Text = (d * 16.0).ToString();
                }

          
        }
        #region " کد تولید شده توسط سازنده فرم ویندوزی "

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal; base.Dispose runs in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// متد مورد نیاز برای نشان دادن فرم را تغییر ندهید
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncAddForm));
            this.cmdOK = new System.Windows.Forms.Button();
            this.cmdClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmdFactorRepeat = new System.Windows.Forms.Button();
            this.lblEbteda = new ValdaLor.Controls.CurrencyLabel();
            this.txtFactor = new ValdaLor.Controls.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbPost = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbNotAllowedDays = new System.Windows.Forms.CheckedListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.currencyLabel1 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel2 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel3 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel4 = new ValdaLor.Controls.CurrencyLabel();
            this.currencyLabel5 = new ValdaLor.Controls.CurrencyLabel();
            this.txtHLDays = new ValdaLor.Controls.NumericTextBox();
            this.txtAz = new ValdaLor.Controls.NumericTextBox();
            this.txtWeeklyWorkTime = new ValdaLor.Controls.NumericTextBox();
            this.txtStartBalance = new ValdaLor.Controls.NumericTextBox();
            this.txtWLDays = new ValdaLor.Controls.NumericTextBox();
            this.txtDailyWorkTime = new System.Windows.Forms.TextBox();
            this.lblBaTa = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblKod = new System.Windows.Forms.Label();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.lblAz = new System.Windows.Forms.Label();
            this.rulEditing = new ValdaLor.Controls.ValidatorExtender(this.components);
            this.cmdFactorRefresh = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdOK.Location = new System.Drawing.Point(256, 396);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 11;
            this.cmdOK.Text = "ثبت";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdClose.Location = new System.Drawing.Point(337, 396);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(75, 23);
            this.cmdClose.TabIndex = 12;
            this.cmdClose.Text = "انصراف";
            this.cmdClose.UseVisualStyleBackColor = true;
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.cmdFactorRepeat);
            this.groupBox1.Controls.Add(this.lblEbteda);
            this.groupBox1.Controls.Add(this.txtFactor);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbPost);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbNotAllowedDays);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.currencyLabel1);
            this.groupBox1.Controls.Add(this.currencyLabel2);
            this.groupBox1.Controls.Add(this.currencyLabel3);
            this.groupBox1.Controls.Add(this.currencyLabel4);
            this.groupBox1.Controls.Add(this.currencyLabel5);
            this.groupBox1.Controls.Add(this.txtHLDays);
            this.groupBox1.Controls.Add(this.txtAz);
            this.groupBox1.Controls.Add(this.txtWeeklyWorkTime);
            this.groupBox1.Controls.Add(this.txtStartBalance);
            this.groupBox1.Controls.Add(this.txtWLDays);
            this.groupBox1.Controls.Add(this.txtDailyWorkTime);
            this.groupBox1.Controls.Add(this.lblBaTa);
            this.groupBox1.Controls.Add(this.txtCode);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.lbl1);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblKod);
            this.groupBox1.Controls.Add(this.lblTarikh);
            this.groupBox1.Controls.Add(this.lblAz);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 378);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "مشخصات پست جبران";
            // 
            // cmdFactorRepeat
            // 
            this.cmdFactorRepeat.Image = global::TelnoVik.Properties.Resources.Refresh_13;
            this.cmdFactorRepeat.Location = new System.Drawing.Point(72, 84);
            this.cmdFactorRepeat.Name = "cmdFactorRepeat";
            this.cmdFactorRepeat.Size = new System.Drawing.Size(21, 21);
            this.cmdFactorRepeat.TabIndex = 3;
            this.cmdFactorRepeat.UseVisualStyleBackColor = true;
            this.cmdFactorRepeat.Click += new System.EventHandler(this.txtFac_TextChanged);
            // 
            // lblEbteda
            // 
            this.lblEbteda.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEbteda.Location = new System.Drawing.Point(11, 87);
            this.lblEbteda.Name = "lblEbteda";
            this.lblEbteda.Size = new System.Drawing.Size(55, 13);
            this.lblEbteda.TabIndex = 31;
            this.lblEbteda.Text = "ضریب تبدیل";
            // 
            // txtFactor
            // 
            this.txtFactor.AcceptNegative = false;
            this.txtFactor.AccessibleName = "مبلغ";
            this.txtFactor.Format = "#,0;-#,0";
            this.txtFactor.HasDecimal = false;
            this.txtFactor.Location = new System.Drawing.Point(99, 84);
            this.txtFactor.MaxLength = 17;
            this.txtFactor.Name = "txtFactor";
            this.rulEditing.SetRequired(this.txtFactor, true);
            this.txtFactor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFactor.Size = new System.Drawing.Size(138, 21);
            this.txtFactor.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(243, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(106, 13);
            this.label4.TabIndex = 29;
            this.label4.Text = "ضریب تبدیل جبران";
            // 
            // cmbPost
            // 
            this.cmbPost.AccessibleName = "پست";
            this.cmbPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPost.FormattingEnabled = true;
            this.cmbPost.Location = new System.Drawing.Point(72, 30);
            this.cmbPost.Name = "cmbPost";
            this.cmbPost.Size = new System.Drawing.Size(165, 21);
            this.cmbPost.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(243, 33);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "نوع پست فعال";
            // 
            // cmbNotAllowedDays
            // 
            this.cmbNotAllowedDays.AccessibleName = "پست";
            this.cmbNotAllowedDays.FormattingEnabled = true;
            this.cmbNotAllowedDays.Location = new System.Drawing.Point(72, 273);
            this.cmbNotAllowedDays.Name = "cmbNotAllowedDays";
            this.cmbNotAllowedDays.Size = new System.Drawing.Size(165, 84);
            this.cmbNotAllowedDays.TabIndex = 10;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(243, 278);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "روز های استثنا";
            // 
            // currencyLabel1
            // 
            this.currencyLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel1.Location = new System.Drawing.Point(11, 222);
            this.currencyLabel1.Name = "currencyLabel1";
            this.currencyLabel1.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel1.TabIndex = 7;
            this.currencyLabel1.Text = "ساعت";
            // 
            // currencyLabel2
            // 
            this.currencyLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel2.Location = new System.Drawing.Point(11, 195);
            this.currencyLabel2.Name = "currencyLabel2";
            this.currencyLabel2.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel2.TabIndex = 7;
            this.currencyLabel2.Text = "موظفی روزانه";
            // 
            // currencyLabel3
            // 
            this.currencyLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel3.Location = new System.Drawing.Point(11, 168);
            this.currencyLabel3.Name = "currencyLabel3";
            this.currencyLabel3.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel3.TabIndex = 7;
            this.currencyLabel3.Text = "روزهای رسمی";
            // 
            // currencyLabel4
            // 
            this.currencyLabel4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel4.Location = new System.Drawing.Point(11, 141);
            this.currencyLabel4.Name = "currencyLabel4";
            this.currencyLabel4.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel4.TabIndex = 7;
            this.currencyLabel4.Text = "روز های کاری";
            // 
            // currencyLabel5
            // 
            this.currencyLabel5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currencyLabel5.Location = new System.Drawing.Point(11, 114);
            this.currencyLabel5.Name = "currencyLabel5";
            this.currencyLabel5.Size = new System.Drawing.Size(55, 13);
            this.currencyLabel5.TabIndex = 7;
            this.currencyLabel5.Text = "موظفی هفتگی";
            // 
            // txtHLDays
            // 
            this.txtHLDays.AcceptNegative = false;
            this.txtHLDays.AccessibleName = "مبلغ";
            this.txtHLDays.Format = "#,0;-#,0";
            this.txtHLDays.HasDecimal = false;
            this.txtHLDays.Location = new System.Drawing.Point(72, 165);
            this.txtHLDays.MaxLength = 17;
            this.txtHLDays.Name = "txtHLDays";
            this.txtHLDays.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHLDays.Size = new System.Drawing.Size(165, 21);
            this.txtHLDays.TabIndex = 6;
            // 
            // txtAz
            // 
            this.txtAz.AcceptNegative = false;
            this.txtAz.AccessibleName = "مبلغ";
            this.txtAz.Format = "#,0;-#,0";
            this.txtAz.HasDecimal = false;
            this.txtAz.Location = new System.Drawing.Point(72, 219);
            this.txtAz.MaxLength = 17;
            this.txtAz.Name = "txtAz";
            this.txtAz.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAz.Size = new System.Drawing.Size(165, 21);
            this.txtAz.TabIndex = 8;
            // 
            // txtWeeklyWorkTime
            // 
            this.txtWeeklyWorkTime.AcceptNegative = false;
            this.txtWeeklyWorkTime.AccessibleName = "مبلغ";
            this.txtWeeklyWorkTime.Format = "#,0;-#,0";
            this.txtWeeklyWorkTime.HasDecimal = false;
            this.txtWeeklyWorkTime.Location = new System.Drawing.Point(72, 138);
            this.txtWeeklyWorkTime.MaxLength = 17;
            this.txtWeeklyWorkTime.Name = "txtWeeklyWorkTime";
            this.txtWeeklyWorkTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWeeklyWorkTime.Size = new System.Drawing.Size(165, 21);
            this.txtWeeklyWorkTime.TabIndex = 5;
            // 
            // txtStartBalance
            // 
            this.txtStartBalance.AcceptNegative = false;
            this.txtStartBalance.AccessibleName = "مبلغ";
            this.txtStartBalance.Format = "#,0;-#,0";
            this.txtStartBalance.HasDecimal = false;
            this.txtStartBalance.Location = new System.Drawing.Point(72, 192);
            this.txtStartBalance.MaxLength = 17;
            this.txtStartBalance.Name = "txtStartBalance";
            this.txtStartBalance.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtStartBalance.Size = new System.Drawing.Size(165, 21);
            this.txtStartBalance.TabIndex = 7;
            // 
            // txtWLDays
            // 
            this.txtWLDays.AcceptNegative = false;
            this.txtWLDays.AccessibleName = "مبلغ";
            this.txtWLDays.Format = "#,0;-#,0";
            this.txtWLDays.HasDecimal = false;
            this.txtWLDays.Location = new System.Drawing.Point(72, 111);
            this.txtWLDays.MaxLength = 17;
            this.txtWLDays.Name = "txtWLDays";
            this.rulEditing.SetRequired(this.txtWLDays, true);
            this.txtWLDays.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWLDays.Size = new System.Drawing.Size(165, 21);
            this.txtWLDays.TabIndex = 4;
            // 
            // txtDailyWorkTime
            // 
            this.txtDailyWorkTime.AccessibleName = "مجموع ساعت موظفی باید بین 1 تا 32767 دقیقه باشد";
            this.txtDailyWorkTime.Location = new System.Drawing.Point(72, 246);
            this.txtDailyWorkTime.Name = "txtDailyWorkTime";
            this.rulEditing.SetRequired(this.txtDailyWorkTime, true);
            this.txtDailyWorkTime.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDailyWorkTime.Size = new System.Drawing.Size(165, 21);
            this.txtDailyWorkTime.TabIndex = 9;
            // 
            // lblBaTa
            // 
            this.lblBaTa.AutoSize = true;
            this.lblBaTa.Location = new System.Drawing.Point(28, 249);
            this.lblBaTa.Name = "lblBaTa";
            this.lblBaTa.Size = new System.Drawing.Size(38, 13);
            this.lblBaTa.TabIndex = 0;
            this.lblBaTa.Text = "ساعت";
            // 
            // txtCode
            // 
            this.txtCode.AccessibleName = "کد";
            this.txtCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCode.Location = new System.Drawing.Point(72, 57);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(165, 21);
            this.txtCode.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(243, 249);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "ساعت کار روزانه";
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(243, 168);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(119, 13);
            this.lbl1.TabIndex = 0;
            this.lbl1.Text = "روز های غیر کاری پست";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(243, 222);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(117, 13);
            this.label12.TabIndex = 0;
            this.label12.Text = "مقدار ثابت";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(243, 195);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(141, 13);
            this.label15.TabIndex = 0;
            this.label15.Text = "دقيقه در روزحقوق";
            // 
            // lblKod
            // 
            this.lblKod.AutoSize = true;
            this.lblKod.Location = new System.Drawing.Point(243, 141);
            this.lblKod.Name = "lblKod";
            this.lblKod.Size = new System.Drawing.Size(99, 13);
            this.lblKod.TabIndex = 0;
            this.lblKod.Text = "روزهای کاری ثابت";
            // 
            // lblTarikh
            // 
            this.lblTarikh.AutoSize = true;
            this.lblTarikh.Location = new System.Drawing.Point(243, 114);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(103, 13);
            this.lblTarikh.TabIndex = 0;
            this.lblTarikh.Text = "موظفی هفتگی ثابت";
            // 
            // lblAz
            // 
            this.lblAz.AutoSize = true;
            this.lblAz.Location = new System.Drawing.Point(243, 60);
            this.lblAz.Name = "lblAz";
            this.lblAz.Size = new System.Drawing.Size(58, 13);
            this.lblAz.TabIndex = 0;
            this.lblAz.Text = "موجودی از";
            // 
            // rulEditing
            // 
            this.rulEditing.ValidatePro += new System.EventHandler<ValdaLor.Controls.ValidateProEventArgs>(this.rulIncName_ValidatePro);
            // 
            // cmdFactorRefresh
            // 
            this.cmdFactorRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdFactorRefresh.Location = new System.Drawing.Point(12, 396);
            this.cmdFactorRefresh.Name = "cmdFactorRefresh";
            this.cmdFactorRefresh.Size = new System.Drawing.Size(157, 23);
            this.cmdFactorRefresh.TabIndex = 13;
            this.cmdFactorRefresh.Text = "دریافت کد";
            this.cmdFactorRefresh.UseVisualStyleBackColor = true;
            this.cmdFactorRefresh.Click += new System.EventHandler(this.cmdFactorRefresh_Click);
            // 
            // IncAddForm
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdClose;
            this.ClientSize = new System.Drawing.Size(424, 431);
            this.Controls.Add(this.cmdFactorRefresh);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "IncAddForm";
            this.Text = "پست جبران";
            this.Load += new System.EventHandler(this.IncAddForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        /// <summary>
        /// Code-and-name pair used for both posts and week days; ToString returns PostName, which
        /// is the text the combo and the checklist display.
        /// </summary>
        private class structPost
        {
            public int PostCode;
            public string PostName;

            public override string ToString()
            {
                return PostName;
            }
        }
    }
}
