/*
 * Fetches the rows of one report from the main OleDb connection and folds them into a single
 * string. The caller passes a record id and a report type. The type picks a query text from
 * StringTable, and the id is appended to it. Each returned row then adds a segment of the same
 * shape, built from two columns and a formatted amount.
 */
namespace App.Receipts
{
    using Core.Shared;
    using ReportBuilder4;
    using StringTable;
    using System.Data.OleDb;

    internal partial class ReceiptBuilder : PrintDocumentBuilder
    {
        /// <summary>
        /// Only report types 1, 2, 3 and 19 select a query. The id is joined to the looked-up text
        /// as its decimal string, so an id of 42 adds the characters 42 at the end.
        /// </summary>
        public static string QueryReportRows(int id, int reportType)
        {
            string text = "";
            string commandText = "";
            if (reportType == 1)
            {
                commandText = StringTable.GetString2(102677060 >> 1 ^ 50786800) + id;
            }
            else if (reportType == 2)
            {
                commandText = StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1178925307) + id;
            }
            else if (reportType == 3)
            {
                commandText = StringTable.GetString2(-1500320458 ^ -1499768740) + id;
            }
            else if (reportType == 19)
            {
                commandText = StringTable.GetString2(120645507 >> 3 ^ 15705418) + id;
            }
            // ExecuteReader needs DatabaseHelper.MainConnection to be open already, and the reader
            // holds that connection until Close runs in the finally block.
            OleDbCommand command = new OleDbCommand(commandText, DatabaseHelper.MainConnection);
            OleDbDataReader reader = command.ExecuteReader();
            try
            {
            while (reader.Read())
            {
                // Type 19 reads its three columns under different lookup keys from the other
                // types, but the segment keeps the same seven-part layout.
                if (reportType == 19)
                {
                    // The amount field is parsed with double.Parse on its string form, so a null
                    // or non-numeric cell throws.
                    object[] objArray1 = new object[] { text, reader[StringTable.GetString2(-157420375 ^ -157439881)], StringTable.GetString2(1297863508 ^ 1297873718), ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.GetString2(-144061167 ^ -144673929)].ToString()), false), StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235945668), reader[StringTable.GetString2(-2104748461 ^ -2104734865)], StringTable.GetString2(-625316183 ^ -625316583) };
                    // Each pass rebuilds text from the previous text plus the new segment, so
                    // segments appear in the order the reader returns rows.
                    text = string.Concat(objArray1);
                }
                else
                {
                    object[] objArray2 = new object[] { text, reader[StringTable.GetString2(1358075176 ^ 1358637874)], StringTable.GetString2(-(-1163050068) ^ 1163039798), ValdaLor.Code.Utils.ToNumberString(double.Parse(reader[StringTable.GetString2(-(-469257057) ^ 468841735)].ToString()), false), StringTable.GetString2(-1500320458 ^ -1500330668), reader[StringTable.GetString2(~1362406075 ^ -1362425736)], StringTable.GetString2(960977845 ^ 960976901) };
                    text = string.Concat(objArray2);
                }
            }
            }
            finally
            {
                // Close runs even when a row fails inside the loop, so the reader never stays open
                // on the shared connection.
                reader.Close();
            }
            // Returns a lookup prefix followed by the accumulated rows with their last two
            // characters cut off. With no rows, text is empty and only the prefix comes back, and
            // a text of one character is kept whole.
            return (StringTable.GetString2(-(-1577060571) ^ 1577104657) + (text.Length >= 2 ? text.Substring(0, text.Length - 2) : text));
        }

        /// <summary>
        /// Groups amount fields as doubles and descriptive fields as strings, with RowId as the
        /// only integer. It has no methods or initializers, so every field starts at its default
        /// zero or null.
        /// </summary>
        private class ReceiptRow
        {
            public double DueAmount;
            public double TotalAmount;
            public string Unit;
            public string TimeCount;
            public int RowId;
            public string Reference;
            public string Remark;
            public double BalanceAmount;
            public double TaxAmount;
            public double PaidAmount;
            public double CreditAmount;
            public double LimitAmount;
            public string Description;
            public string Category;
            public string Title;
            public string Memo;
            public string Notes;
            public double SubtotalAmount;
            public string Code;
            public double ReserveAmount;
            public double DiscountAmount;
            public double NetAmount;
        }
    }
}
