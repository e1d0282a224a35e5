/*
 * Records fee entries for the person whose id is passed in, using a table of cost items read over
 * DatabaseHelper.MainConnection. SaveEntries scans that table once and matches one column's text
 * against six looked-up fragments, keeping a second column's value for each match in cost1 to
 * cost6. For the first fragment it also keeps the row's amount. It then runs one concatenated
 * command per filled slot against the id, reads a starting sequence number, and inserts numbered
 * entry rows. Which rows it inserts depends on the term in DetailNumeric01 and on
 * DetailComboBox04. The slot strings carry state from the scan through the commands and inserts,
 * and the connection stays open from the first line to the last.
 */
using System;
using System.Data.OleDb;

using Core.Shared;

using ValdaLor.Code;
using ValdaLor.Forms;

namespace TelnoVik.Framework {
	/// <summary>
	/// 人员添加对话框。
	/// </summary>
	public partial class PersonAddForm : LocalForm {

		#region 添加人员的缴费记录

        /// <summary>
        /// 为人员增加费用记录。
        /// </summary>
        /// <param name="id">人员的编号。</param>
        private void SaveEntries(int id) {
            // The connection must be open before the reader and every later command on
            // DatabaseHelper.MainConnection run; it is closed only at the end of the method.
            Utils.OpenConnection();

            // Amount from the row matching the first fragment; it stays 0 when no row matches,
            // which also makes the term-multiplied amount inserted for cost3 equal 0.
            double cost = 0;
            // An empty string means no row matched that slot's fragment, and every later command
            // and insert for that slot is then skipped.
            string cost1 = "";
            string cost2 = "";
            string cost3 = "";
            string cost4 = "";
            string cost5 = "";
            string cost6 = "";
            // Each row returned by this query is tested against all six fragments below.
            OleDbCommand command = new OleDbCommand(StringTable.StringTable.GetString2(1642948), DatabaseHelper.MainConnection);
            OleDbDataReader reader = command.ExecuteReader();
            // The six tests are independent ifs, so a row whose text contains several fragments
            // fills several slots, and a later matching row overwrites an earlier one.
            while (reader.Read()) {
                if (reader[StringTable.StringTable.GetString2(924860)].ToString().Contains(StringTable.StringTable.GetString2(1642994))) {
                    cost1 = reader[StringTable.StringTable.GetString2(1634124)].ToString();
                    // double.Parse throws when the amount text is not a number in the current
                    // culture's format, which ends the save before any command runs.
                    cost = double.Parse(reader[StringTable.StringTable.GetString2(68008)].ToString());
                }

                if (reader[StringTable.StringTable.GetString2(924860)].ToString().Contains(StringTable.StringTable.GetString2(1643032))) {
                    cost2 = reader[StringTable.StringTable.GetString2(1634124)].ToString();
                }

                if (reader[StringTable.StringTable.GetString2(924860)].ToString().Contains(StringTable.StringTable.GetString2(1643070))) {
                    cost3 = reader[StringTable.StringTable.GetString2(1634124)].ToString();
                }

                if (reader[StringTable.StringTable.GetString2(924860)].ToString().Contains(StringTable.StringTable.GetString2(1643122))) {
                    cost4 = reader[StringTable.StringTable.GetString2(1634124)].ToString();
                }

                if (reader[StringTable.StringTable.GetString2(924860)].ToString().Contains(StringTable.StringTable.GetString2(1635904))) {
                    cost5 = reader[StringTable.StringTable.GetString2(1634124)].ToString();
                }

                if (reader[StringTable.StringTable.GetString2(924860)].ToString().Contains(StringTable.StringTable.GetString2(925720))) {
                    cost6 = reader[StringTable.StringTable.GetString2(1634124)].ToString();
                }
            }

            // The reader is closed before running further commands, because an open
            // OleDbDataReader keeps its connection busy.
            reader.Close();

            // Each command is built from a looked-up prefix, the slot value, a looked-up middle
            // part and the person id, and runs once for each non-empty slot.
            if (cost1 != "") {
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638388) + cost1 + StringTable.StringTable.GetString2(942566) + id.ToString(), DatabaseHelper.MainConnection);
                command.ExecuteNonQuery();
            }

            if (cost2 != "") {
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638388) + cost2 + StringTable.StringTable.GetString2(942566) + id.ToString(), DatabaseHelper.MainConnection);
                command.ExecuteNonQuery();
            }

            if (cost3 != "") {
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638388) + cost3 + StringTable.StringTable.GetString2(942566) + id.ToString(), DatabaseHelper.MainConnection);
                command.ExecuteNonQuery();
            }

            if (cost4 != "") {
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638388) + cost4 + StringTable.StringTable.GetString2(942566) + id.ToString(), DatabaseHelper.MainConnection);
                command.ExecuteNonQuery();
            }

            if (cost5 != "") {
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638388) + cost5 + StringTable.StringTable.GetString2(942566) + id.ToString(), DatabaseHelper.MainConnection);
                command.ExecuteNonQuery();
            }

            // The sixth slot is used only when the first item of DetailComboBox04 is selected; the
            // same condition gates its insert further down.
            if (DetailComboBox04.SelectedIndex == 0 && cost6 != "") {
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638388) + cost6 + StringTable.StringTable.GetString2(942566) + id.ToString(), DatabaseHelper.MainConnection);
                command.ExecuteNonQuery();
            }

            // The scalar result seeds the numbering; every insert below increments sequence before
            // using it, so numbers continue from the stored value.
            command = new OleDbCommand(StringTable.StringTable.GetString2(1638708), DatabaseHelper.MainConnection);
            int sequence = 0;
            try {
                // The cast throws when the query returns null, DBNull or a non-int value; the
                // empty catch then leaves sequence at 0, so the first insert gets 1.
                sequence = (int)command.ExecuteScalar();
            } catch {
            }

            // int.Parse throws on text that is not a whole number, such as an empty box; a
            // negative term matches none of the branches below, so only the cost4 to cost6 inserts
            // can run.
            int term = int.Parse(DetailNumeric01.Text);
            // The term selects which of the first three slots get entry rows: 0 gives cost1 and
            // cost2, 1 gives only cost2, 2 gives only cost1, and above 2 gives cost1, cost2 and
            // cost3.
            if (term == 0) {
                if (cost1 != "") {
                    ++sequence;
                    // OleDb binds parameters by position, so the order sequence, slot value, id,
                    // amount must match the placeholders in the looked-up insert text.
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost1);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                    command.ExecuteNonQuery();
                }

                if (cost2 != "") {
                    ++sequence;
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost2);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                    command.ExecuteNonQuery();
                }
            } else if (term == 1) {
                if (cost2 != "") {
                    ++sequence;
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost2);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                    command.ExecuteNonQuery();
                }
            } else if (term == 2) {
                if (cost1 != "") {
                    ++sequence;
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost1);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                    command.ExecuteNonQuery();
                }
            } else if (term > 2) {
                // This is the only branch that inserts cost3, and the only one that passes a
                // nonzero amount.
                if (cost1 != "") {
                    ++sequence;
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost1);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                    command.ExecuteNonQuery();
                }

                if (cost2 != "") {
                    ++sequence;
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost2);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                    command.ExecuteNonQuery();
                }

                if (cost3 != "") {
                    ++sequence;
                    command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost3);
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                    // The amount is the first slot's amount times the term; for example an amount
                    // of 120 and a term of 3 store 360.
                    command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), cost * term);
                    command.ExecuteNonQuery();
                }
            }

            // cost4 and cost5 are inserted for every term. Trace: a stored sequence of 10, term 3,
            // all six slots filled and combo index 0 number cost1 to cost6 as 11 through 16.
            if (cost4 != "") {
                ++sequence;
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost4);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                command.ExecuteNonQuery();
            }

            if (cost5 != "") {
                ++sequence;
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost5);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                command.ExecuteNonQuery();
            }

            // Same combo condition as the earlier command for cost6, so the slot either gets both
            // its command and its entry row or neither.
            if (DetailComboBox04.SelectedIndex == 0 && cost6 != "") {
                ++sequence;
                command = new OleDbCommand(StringTable.StringTable.GetString2(1638792), DatabaseHelper.MainConnection);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1639032), sequence);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1633592), cost6);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(134828), id);
                command.Parameters.AddWithValue(StringTable.StringTable.GetString2(1638680), 0);
                command.ExecuteNonQuery();
            }

            // Closes the connection opened at the start; the reader was closed before the commands
            // ran.
            DatabaseHelper.MainConnection.Close();
        }

		#endregion
	}
}
