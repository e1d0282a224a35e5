/*
 * Builds two backslash-delimited text files for one invoice head record identified by fpHead and
 * writes them into a timestamped subfolder of a user-chosen directory. On load, the form reads
 * that head row once to fill three read-only boxes. When the user creates the data, it reopens the
 * shared MainConnection, gets the head text from GetHead and the detail text from GetBody, and
 * then closes the connection. It then builds both file names from the invoice-type box and a value
 * derived from the total box, so the text shown in those boxes feeds the output names directly.
 */
using System;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.IO;
using ValdaLor;
using ValdaLor.Controls;
using Core.Shared;
using Lookups;
using PersianDateUtils;

namespace TelnoVik.Taxation
{
    public partial class TaxationDisketForm : ValdaLor.Forms.LocalForm
    {

        /// <summary>
        /// The id is kept in fpHead and drives every query in the form; an id of 0 makes Load skip
        /// its query, but CreateFile still queries with Id=0.
        /// </summary>
        public TaxationDisketForm(int id)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            fpHead = id;
        }

        #region 窗体加载
        private void TaxationDisketForm_Load(object sender, EventArgs e)
        {
            // Load and CreateFile each open and close the shared connection themselves, so nothing
            // stays open between user actions.
            ValdaLor.Code.Utils.OpenConnection();

            if (fpHead != 0)
            {
                string sqlHead = "SELECT * FROM TaxationDisketHead WHERE Id=" + fpHead.ToString();
                OleDbDataReader rsHead = new OleDbCommand(sqlHead, DatabaseHelper.MainConnection).ExecuteReader();

                if (rsHead.Read())
                {
                    // The date box shows the in-date and out-date joined by " -- ", for example
                    // "2020-01-01 -- 2020-01-31" when both values render that way.
                    txtPath.Text = rsHead["TaxationDisketHead_InDate"].ToString() + " -- " + rsHead["TaxationDisketHead_OutDate"].ToString();
                    txtInvoice.Text = rsHead["TaxationDisketHead_Invoice"].ToString();

                    // txtCntHead's displayed text is later parsed back by CreateFile to build the
                    // file names, so changing this formatting changes the output names.
                    txtCntHead.Text = PersianDateHelper.TeensWord(rsHead["TaxationDisketHead_CntHead"].ToString());
                }

                rsHead.Close();
            }

            DatabaseHelper.MainConnection.Close();
        }
        #endregion

        #region 打开文件夹
        /// <summary>
        /// A trailing backslash is added after a folder is picked, so a chosen "D:\Data" becomes
        /// "D:\Data\".
        /// </summary>
        private void btnOpenDir_Click(object sender, EventArgs e)
        {
            if (fbdlg.ShowDialog() == DialogResult.OK)
            {
                txtDirPath.Text = fbdlg.SelectedPath;
                if (txtDirPath.Text[txtDirPath.Text.Length - 1] != '\\')
                    txtDirPath.Text += @"\";
            }
        }
        #endregion

        #region 创建税控盘数据
        /// <summary>
        /// A missing directory is reported and the form stays open; any exception from CreateFile,
        /// including a failed DateTime cast on a null date column, shows the failure message and
        /// also leaves the form open.
        /// </summary>
        private void btnCreateFile_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(txtDirPath.Text))
            {
                try
                {
                    CreateFile(txtDirPath.Text);

                    MessageBoxFa.Show("创建成功", "提示");
                    // The form closes only after both files were written without an exception.
                    this.Close();
                }
                catch
                {
                    MessageBoxFa.Show("创建失败", "警告");
                    return;
                }
            }
            else
            {
                MessageBoxFa.Show("选择的目录不存在", "提示");
                return;
            }
        }
        #endregion

        #region 创建文件
        private void CreateFile(string path)
        {
            // GetHead and GetBody both read through MainConnection, so they must run after it is
            // opened here and before the Close below.
            ValdaLor.Code.Utils.OpenConnection();

            string head = GetHead();
            string body = GetBody();

            DatabaseHelper.MainConnection.Close();

            string TypeId = txtInvoice.Text;

            // The total box text is passed to GetMonthNumberFromName and formatted with two
            // decimals under the current culture, so a returned 3 gives "3.00" and a head file
            // name like "BC" + TypeId + "3.00.TXT".
            string Num = PersianDateHelper.GetMonthNumberFromName(txtCntHead.Text).ToString("F2");

            DateTime date = DateTime.Now;

            string _Path = path;

            // Typed paths may lack the trailing backslash that btnOpenDir_Click adds, so it is
            // appended here as well.
            if (!_Path.EndsWith("\\"))
            {
                _Path += @"\";
            }

            // The subfolder name carries the time to the minute; for example, 14:05 ends in
            // "1405". Two runs in the same minute reuse the folder, and FileMode.Create overwrites
            // the files inside it.
            _Path = Path.Combine(_Path, "税控盘" + date.ToString("yyyyMMddHHmm"));
            Directory.CreateDirectory(_Path);

            string headPath = _Path + @"\" + "BC" + TypeId + Num + @".TXT";
            string bodyPath = _Path + @"\" + "MX" + TypeId + Num + @".TXT";

            // Encoding.UTF8 makes the writer emit a byte order mark at the start of each file;
            // when a query returns no rows, the file holds only that mark.
            System.IO.StreamWriter headFile = new System.IO.StreamWriter(System.IO.File.Open(headPath, FileMode.Create), Encoding.UTF8);
            headFile.Write(head);
            headFile.Close();
           
            System.IO.StreamWriter bodyFile = new System.IO.StreamWriter(System.IO.File.Open(bodyPath, FileMode.Create), Encoding.UTF8);
            bodyFile.Write(body);
            bodyFile.Close();
        }
        #endregion

        #region 创建盘 组织回车格式

        #region 得到数据源
        /// <summary>
        /// Each head row becomes one line of fields, each followed by a backslash, including the
        /// last, and then a newline; for example, the fields "A" and "B" give "A\B\". Several
        /// columns go through CodeLookup methods instead of being written raw.
        /// </summary>
        private string GetHead()
        {
            string str5 = "";
            // A date column counts as present only when it is later than January 2 of year 0x76c;
            // otherwise an empty field, a lone backslash, keeps later fields in their positions.
            DateTime minValue = new DateTime(0x76c, 1, 2);

            string sqlHead = "SELECT TaxationDisketHead_InvoiceNo,TaxationDisketHead_TaxNum,TaxationDisketHead_ProductName,TaxationDisketHead_Num,TaxationDisketHead_Price,TaxationDisketHead_Money,TaxationDisketHead_CntHead,TaxationDisketHead_Tax,TaxationDisketHead_Bill_CustomerNo,TaxationDisketHead_Bill_CustomerName,TaxationDisketHead_Bill_Address,TaxationDisketHead_Bill_GoBank,TaxationDisketHead_InAccountDate,TaxationDisketHead_InDate,TaxationDisketHead_OutDate,TaxationDisketHead_OpFlag,TaxationDisketHead_SignFlag,TaxationDisketHead_Print,TaxationDisketHead_Clerk,TaxationDisketHead_Operator,TaxationDisketHead_Checker,TaxationDisketHead_Payee,TaxationDisketHead_SalesDate,TaxationDisketHead_outAccountDate FROM TaxationDisketHead  WHERE Id=" + fpHead.ToString();
            OleDbDataReader rsHead = new OleDbCommand(sqlHead, DatabaseHelper.MainConnection).ExecuteReader();

            while (rsHead.Read())
            {
                str5 = str5 + CodeLookup.ParseFlag(rsHead["TaxationDisketHead_InvoiceNo"].ToString()).ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_TaxNum"].ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_ProductName"].ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_Num"].ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_Price"].ToString() + @"\";

                if ((DateTime)rsHead["TaxationDisketHead_InAccountDate"] > minValue)
                {
                    // The text " 0:00:00" is removed only when the localized date contains it
                    // literally, which drops a midnight time from the field.
                    str5 = str5 + PersianDateHelper.LocalizeDate((DateTime)rsHead["TaxationDisketHead_InAccountDate"]).Replace(" 0:00:00", "") + @"\";
                }
                else
                {
                    str5 = str5 + @"\";
                }
                str5 = str5 + rsHead["TaxationDisketHead_CntHead"].ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_Tax"].ToString() + @"\";
                str5 = str5 + CodeLookup.ParseLevel(rsHead["TaxationDisketHead_InDate"].ToString()).ToString() + @"\";
                str5 = str5 + CodeLookup.ParseTier(rsHead["TaxationDisketHead_OutDate"].ToString()).ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_OpFlag"].ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_SignFlag"].ToString() + @"\";
                str5 = str5 + CodeLookup.ParseRegion(rsHead["TaxationDisketHead_Print"].ToString()).ToString() + @"\";
                // The two empty fields here are fixed placeholders; removing either shifts every
                // following field in the line.
                str5 += @"\";
                str5 += @"\";
                str5 = str5 + rsHead["TaxationDisketHead_Clerk"].ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_Operator"].ToString() + @"\";
                str5 = str5 + CodeLookup.ParseCategory(rsHead["TaxationDisketHead_Checker"].ToString()).ToString() + @"\";
                str5 = str5 + rsHead["TaxationDisketHead_Payee"].ToString() + @"\";
                str5 = str5 + CodeLookup.ParseStage(rsHead["TaxationDisketHead_Bill_CustomerNo"].ToString()).ToString() + @"\";

                if ((DateTime)rsHead["TaxationDisketHead_SalesDate"] > minValue)
                {
                    str5 = str5 + PersianDateHelper.LocalizeDate((DateTime)rsHead["TaxationDisketHead_SalesDate"]).Replace(" 0:00:00", "") + @"\";
                }
                else
                {
                    str5 = str5 + @"\";
                }

                if ((DateTime)rsHead["TaxationDisketHead_outAccountDate"] > minValue)
                {
                    str5 = str5 + PersianDateHelper.LocalizeDate((DateTime)rsHead["TaxationDisketHead_outAccountDate"]).Replace(" 0:00:00", "") + @"\";
                }
                else
                {
                    str5 = str5 + @"\";
                }

                // Environment.NewLine ends each record, so the line break depends on the platform.
                str5 += System.Environment.NewLine;
            }
            rsHead.Close();

            return (str5);
        }
        /// <summary>
        /// Each detail row becomes one line, but unlike the head rows, the last field ends with the
        /// newline instead of a backslash. The rows are selected with the same Id filter as the
        /// head.
        /// </summary>
        private string GetBody()
        {
            string str6 = "";

            string sqlBody = "SELECT TaxationDisketBody_TaxNum,TaxationDisketBody_Num,TaxationDisketBody_Price,TaxationDisketBody_Money,TaxationDisketBody_Tax,TaxationDisketBody_Name,TaxationDisketBody_RealRate,TaxationDisketBody_RealTax,TaxationDisketBody_PFDBZ,TaxationDisketBody_Field01,TaxationDisketBody_Field02,TaxationDisketBody_Field03,TaxationDisketBody_Field04,TaxationDisketBody_Field05,TaxationDisketBody_Field06,TaxationDisketBody_Field07,TaxationDisketBody_Field08,TaxationDisketBody_Field09,TaxationDisketBody_Field10,TaxationDisketBody_Field11,TaxationDisketBody_Field12,TaxationDisketBody_Field13,TaxationDisketBody_Field14,TaxationDisketBody_Field15,TaxationDisketBody_Field16 FROM TaxationDisketBody  WHERE Id=" + fpHead.ToString();
            OleDbDataReader rsBody = new OleDbCommand(sqlBody, DatabaseHelper.MainConnection).ExecuteReader();

            while (rsBody.Read())
            {
                str6 = str6 + rsBody["TaxationDisketBody_TaxNum"].ToString() + @"\";
                // The runs of bare backslashes in this method are empty placeholder fields: one
                // after TaxNum, three after Num, seven after Price and three after Field09. Their
                // counts set the position of every later field.
                str6 += @"\";
                str6 = str6 + CodeLookup.ParseMode(rsBody["TaxationDisketBody_Num"].ToString()).ToString() + @"\";
                str6 += @"\";
                str6 += @"\";
                str6 += @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Price"].ToString() + @"\";
                str6 += @"\";
                str6 += @"\";
                str6 += @"\";
                str6 += @"\";
                str6 += @"\";
                str6 += @"\";
                str6 += @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Money"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Tax"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Name"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_RealRate"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_RealTax"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_PFDBZ"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field01"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field02"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field03"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field04"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field05"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field06"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field07"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field08"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field09"].ToString() + @"\";
                str6 += @"\";
                str6 += @"\";
                str6 += @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field10"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field11"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field12"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field13"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field14"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field15"].ToString() + @"\";
                str6 = str6 + rsBody["TaxationDisketBody_Field16"].ToString() + System.Environment.NewLine;
            }
            rsBody.Close();

            return (str6);
        }
        #endregion

        #endregion

        #region 退出
        /// <summary>
        /// btnExit is also the form's CancelButton, so Escape triggers this close without creating
        /// any files.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
