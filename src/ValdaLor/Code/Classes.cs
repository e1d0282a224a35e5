/*
 * Holds two helpers: a ListView column sorter and the barcode/invoice numbering patterns. Pattern
 * entries live in SoftwareSetup.BarcodePatterns and are loaded from and saved to a single
 * "Patterns" row of the Config table as one delimited string. GetFactorNumber expands a pattern
 * code for a date and number. UpdateNumber commits a pattern's TempNumber as its stored maximum
 * and then rewrites the whole list with SaveDB.
 */
namespace ValdaLor.Code
{
    using Core.Shared;
    using static ValdaLor.Classes.Constants;
    using Launcher2;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Globalization;
    using System.Windows.Forms;

    public class ListViewItemComparer : System.Collections.IComparer
    {
        private int col;
        private bool ascending = true;

        public ListViewItemComparer()
        {col = 0;}

        public ListViewItemComparer(int column)
        {
            ascending = true;
            col = column;
        }

        /// <summary>
        /// Clicking the current sort column again flips the direction, while a different column
        /// starts ascending.
        /// </summary>
        public void UpdateComparer(int column)
        {
            if (col == column) ascending = !ascending;
            else ascending = true;
            col = column;
        }
        public int Compare(object x, object y)
        {
            if (x == null && y == null) return 0;
            if (x == null) return ascending ? -1 : 1;
            if (y == null) return ascending ? 1 : -1;
            string sx = ((ListViewItem)x).SubItems[col].Text;
            string sy = ((ListViewItem)y).SubItems[col].Text;

            // A trailing minus is moved to the front so that "5-" parses as -5 and sorts
            // numerically below "3".
            if (sx.Length > 0 && sx[sx.Length - 1] == '-') sx = "-" + sx.Remove(sx.Length - 1);
            if (sy.Length > 0 && sy[sy.Length - 1] == '-') sy = "-" + sy.Remove(sy.Length - 1);

            double dx, dy;
            // Numeric order is used only when both cells parse; otherwise the culture-sensitive
            // string comparison below runs on the unmodified cell text.
            if (double.TryParse(sx, out dx) && double.TryParse(sy, out dy))
            {
                int result = -1;
                if (dx == dy) result = 0;
                else if (dx > dy) result = 1;

                return ascending ? result : result * -1;
            }

            int res = String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            return ascending ? res : res * -1;
        }
    }

    public class Pattern
    {
        public int ID;
        public string Name;
        public string PatternCode;
        public string ResetCode;
        public int Start;
        /// <summary>
        /// -1 and the 2010-01-01 date act as the "nothing stored yet" values, and ReadDB resets a
        /// pattern to them before reading a row.
        /// </summary>
        public int MaxNumber = -1;
        public DateTime MaxDate = new DateTime(2010, 1, 1);
        /// <summary>
        /// Working counter that UpdateNumber copies into MaxNumber; ReadDB seeds it from MaxNumber.
        /// </summary>
        public int TempNumber = -1;

        public Pattern(int id, string name, string pattern, string reset, int start)
        {
            ID = id;
            Name = name;
            PatternCode = pattern;
            ResetCode = reset;
            Start = start;
        }
        public static string GetResetString(int id)
        {
            // Index 0–7 is the reset code, the reverse of GetResetID.
            return new string[] { "هرگز" ,"سالیانه","ماهیانه","هفتگی","روزانه",
             "ساعتی","بر اساس بهترین شماره","دستی"}[id];
        }
        public static int GetResetID(string str)
        {
            switch (str)
            {
                case "هرگز":
                    return 0;
                case "سالیانه":
                    return 1;
                case "ماهیانه":
                    return 2;
                case "هفتگی":
                    return 3;
                case "روزانه":
                    return 4;
                case "ساعتی":
                    return 5;
                case "بر اساس بهترین شماره":
                    return 6;
                case "دستی":
                    return 7;
            }
            // Any unrecognised label maps to reset code 0.
            return 0;
        }
        public static void ReadDB()
        {
            Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM Config WHERE ID='Patterns'", DatabaseHelper.MainConnection);
            OleDbDataReader reader = cmd.ExecuteReader();
            reader.Read();
            string str = reader["Value"].ToString();
            reader.Close();
            DatabaseHelper.MainConnection.Close();
            // Each row is ID, pattern code, reset code, and optionally start, max number and max
            // date.
            string[] rows = str.Split(Utils.SepRows, StringSplitOptions.RemoveEmptyEntries);
            foreach (string row in rows)
            {
                string[] items = row.Split(Utils.SepCols, StringSplitOptions.None);
                int reserv;
                bool b = int.TryParse(items[0], out reserv);
                // A row whose first field is not an integer ends the whole read, so later rows are
                // left unapplied.
                if (!b) return;
                int k = int.Parse(items[0]);
                // Only patterns already present in BarcodePatterns are updated; rows with unknown
                // IDs are ignored.
                foreach (Pattern pat in SoftwareSetup.BarcodePatterns)
                {
                    if (pat.ID == k)
                    {
                        pat.PatternCode = items[1];
                        pat.ResetCode = items[2];
                        pat.Start = 1;
                        // Start falls back to 1 when the row has only three fields.
                        if (items.Length > 3) pat.Start = int.Parse(items[3]);
                        pat.MaxNumber = -1;
                        pat.MaxDate = new DateTime(2010, 1, 1);
                        // Max number and date are read only from full six-field rows; an
                        // unparsable date keeps the 2010 default.
                        if (items.Length == 6)
                        {
                            pat.MaxNumber = int.Parse(items[4]);
                            try { pat.MaxDate = DateTime.Parse(items[5]); }
                            catch { }
                        }
                        pat.TempNumber = pat.MaxNumber;
                        break;
                    }
                }
            }
        }
        public static void SaveDB()
        {
            string ss = Utils.Sep2;
            string str = "";
            Utils.OpenConnection();
            foreach (Pattern pat in SoftwareSetup.BarcodePatterns)
            {
                // Every pattern in BarcodePatterns is written, with Sep1 between patterns and Sep2
                // between fields.
                if (str != "") str = str + Utils.Sep1;
                str = str + pat.ID.ToString() + ss;
                str = str + pat.PatternCode + ss;
                str = str + pat.ResetCode + ss;
                str = str + pat.Start.ToString() + ss;
                str = str + pat.MaxNumber.ToString() + ss;
                // In this custom format the "/" is replaced by the current culture's date
                // separator.
                str = str + pat.MaxDate.ToString("yyyy/MM/dd");
            }
            OleDbCommand cmd = new OleDbCommand("UPDATE Config SET Value = @v WHERE ID='Patterns'", DatabaseHelper.MainConnection);
            cmd.Parameters.AddWithValue("@v", str);
            cmd.ExecuteNonQuery();
            DatabaseHelper.MainConnection.Close();
        }
        public static string GetFactorNumber(DateTime dt, int number, string pat)
        {
            string[] pat1 = { "YY","YYYY","MM","DD","FY","FYYYY","FM","FD","#","###","#####","#######","##########" };
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            // Each entry is the replacement for the token at the same index in pat1: Gregorian
            // parts first, then Persian-calendar parts, then the number zero-padded to widths 3,
            // 5, 7 and 10.
            string[] pat2 = {dt.Year.ToString().Substring(2,2),
                 dt.Year.ToString(),
                 dt.Month.ToString().PadLeft(2,'0'),
                 dt.Day.ToString().PadLeft(2,'0'),
                pc.GetYear(dt).ToString().Substring(2,2),
                 pc.GetYear(dt).ToString(),
                 pc.GetMonth(dt).ToString().PadLeft(2,'0'),
                 pc.GetDayOfMonth(dt).ToString().PadLeft(2,'0'),
                 number.ToString(),
                 number.ToString().PadLeft(3,'0'),
                 number.ToString().PadLeft(5,'0'),
                 number.ToString().PadLeft(7,'0'),
                 number.ToString().PadLeft(10,'0')};
            string str = pat;
            // Walking backwards replaces longer tokens before their prefixes, so YYYY wins over
            // YY, FYYYY over FY and ##### over #. For example, "YYYY-#####" on a 2023 date with
            // number 42 gives "2023-00042".
            for (int i = pat1.Length - 1; i >= 0; i--) str = str.Replace(pat1[i], pat2[i]);
            return str;
        }
        public static void UpdateNumber(FactorPatterns pat)
        {
            int k = 0;
            for(int i=0;i<SoftwareSetup.BarcodePatterns.Length;i++)
                if (SoftwareSetup.BarcodePatterns[i].ID == (int)pat)
                {
                    // If no ID matches, k stays 0 and the first pattern is the one updated.
                    k = i;
                    break;
                }
            SoftwareSetup.BarcodePatterns[k].MaxNumber = SoftwareSetup.BarcodePatterns[k].TempNumber;
            SoftwareSetup.BarcodePatterns[k].MaxDate = DateTime.Today;
            SaveDB();
        }
    }
}
