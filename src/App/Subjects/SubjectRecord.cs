/*
 * Holds one subject as a record, with an ID and name kept in inherited members plus five free-text
 * fields that start as empty strings rather than null.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.WinApp;
using ValdaLor.Windows;
using ValdaLor.EasyToolKit;
using ValdaLor.Code;
using ValdaLor.EasyMsg;
using ValdaLor.EasyReport;
using ValdaLor.EasyTools;

namespace App.Subjects
{
    class SubjectRecord : ValdaLor.Code.DBField
    {
        public String Description = "";
        public String Remarks = "";
        public String Memo = "";
        public String Note = "";
        public String Extra = "";
        public SubjectRecord()
        {

        }
        /// <summary>
        /// Stores the ID and name in the inherited members, while the text fields keep their empty
        /// defaults.
        /// </summary>
        public SubjectRecord(int subId, string subName)
        {
            SubID = subId;
            SubName = subName;
        }

        /// <summary>
        /// Any code that turns the record into text, such as a list control showing it, gets just
        /// the name.
        /// </summary>
        public override string ToString()
        {
            return SubName;
        }


    }
}
