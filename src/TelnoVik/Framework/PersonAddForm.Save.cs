/*
 * Saves the person entered in the form to the database, either as a new row or over the row
 * identified by PersonId. Once the validator accepts the input, the method opens the shared main
 * connection. When PersonId is 0 it derives a new id from a scalar query, inserts the row and
 * stores that id back into PersonId; otherwise it updates the existing row. Both branches bind the
 * same control values in the same order, write empty dates as 1 January 1900, and copy a chosen
 * photo to a file named by the id. The connection is then closed, extra entries may be saved under
 * the same id, and the form closes with an OK result.
 */
#region

using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Forms;
using Launcher2;
using Strings = StringTable.StringTable;

#endregion

namespace TelnoVik.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        /// <summary>
        /// All SQL text and parameter names come from the string table by number, so the insert and
        /// update commands are defined by those entries, and the control values here are bound to
        /// them in a fixed order.
        /// </summary>
        private void SaveButtonClick(object sender, EventArgs e)
        {
            // Validation is the only gate: on false nothing else runs, so no connection is opened
            // and the form stays open with its input unchanged.
            if (validator.Validate())
            {
                // The combo's selected index is used directly as an index into PersonRecords, so
                // the combo items must be listed in the same order as that list; the Id of the
                // matching entry is what gets stored, not the combo text.
                var departmentId = PersonRecords[DetailComboBox02.SelectedIndex].Id;
                // Opens DatabaseHelper.MainConnection, which both commands below run on and which
                // is closed again after either branch.
                ValdaLor.Code.Utils.OpenConnection();
                // A PersonId of 0 marks a person not yet saved, so a new row is inserted; any
                // other value updates the row with that id.
                if (PersonId == 0)
                {
                    // The scalar result of this query, plus one, becomes the id of the new row.
                    var maxCmd = new OleDbCommand(Strings.GetString2(410608), DatabaseHelper.MainConnection);
                    var newPID = 1;
                    // If the scalar cannot be cast to int, for example when it comes back as
                    // DBNull, the exception is caught and newPID keeps its default of 1; a result
                    // of 41 gives 42.
                    try {newPID = (int) maxCmd.ExecuteScalar() + 1; } catch {}
                    // OleDb binds parameters by position rather than by name, so the order of the
                    // AddWithValue calls below must match the placeholder order in this command
                    // text, with the id first.
                    var cmd = new OleDbCommand(Strings.GetString2(418606), DatabaseHelper.MainConnection);
                    cmd.Parameters.AddWithValue(Strings.GetString2(134828), newPID);
                    cmd.Parameters.AddWithValue(Strings.GetString2(405846), DetailTextBox02.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414616), DetailTextBox04.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(411762), DetailTextBox01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414640), DetailTextBox03.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414664), DetailTextBox05.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414692), DetailTextBox21.Text.Trim());
                    // The department is bound as the Id found above, not as text, unlike most
                    // neighbouring values, which are trimmed control text.
                    cmd.Parameters.AddWithValue(Strings.GetString2(411262), departmentId);
                    cmd.Parameters.AddWithValue(Strings.GetString2(414718), DetailComboBox01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414742), DetailTextBox06.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414774), DetailTextBox08.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414816), DetailTextBox09.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414842), DetailTextBox13.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414880), DetailTextBox07.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414918), DetailTextBox12.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414952), DetailTextBox11.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414990), DetailTextBox14.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415028), DetailTextBox10.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(404906), DetailTextBox22.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(411728), DetailTextBox15.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415056), DetailTextBox20.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415094), DetailComboBox04.Text.Trim());
                    // The numeric control is passed as its trimmed Text, so the command receives a
                    // string rather than a decimal value.
                    cmd.Parameters.AddWithValue(Strings.GetString2(415126), DetailNumeric01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415154), DetailTextBox28.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415190), DetailComboBox03.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415226), DetailTextBox17.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415256), DetailTextBox18.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415288), DetailTextBox16.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415326), DetailCompletion03.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415350), DetailTextBox19.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415376), DetailTextBox30.Text.Trim());
                    // User.CurrentUser.ID is stored with the record in both the insert and the
                    // update branch.
                    cmd.Parameters.AddWithValue(Strings.GetString2(405958), User.CurrentUser.ID);
                    cmd.Parameters.AddWithValue(Strings.GetString2(415410), DetailComboBox05.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415450), DetailTextBox23.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415492), DetailTextBox24.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415530), DetailCompletion02.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415564), DetailCompletion01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415592), DetailTextBox26.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415618), DetailTextBox25.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422402), DetailTextBox31.Text.Trim());
                    // An empty date control is written as 1 January 1900 instead of a null, so
                    // each of the three date parameters always carries a DateTime value.
                    if (DetailDate01.Value.HasValue)
                        cmd.Parameters.AddWithValue(Strings.GetString2(422434), DetailDate01.Value.Value);
                    else
                    {
                        var d = new DateTime(1900, 1, 1);
                        cmd.Parameters.AddWithValue(Strings.GetString2(422434), d);
                    }
                    cmd.Parameters.AddWithValue(Strings.GetString2(422468), DetailComboBox06.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422498), DetailTextBox27.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422538), DetailComboBox07.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422580), DetailComboBox11.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422618), DetailComboBox10.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422660), DetailComboBox09.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422706), DetailComboBox08.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422738), DetailTextBox29.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422770), DetailNumeric02.Text.Trim());
                    // DetailDate03 is bound before DetailDate02; with positional binding this
                    // order counts, and the update branch repeats it.
                    if (DetailDate03.Value.HasValue)
                        cmd.Parameters.AddWithValue(Strings.GetString2(422808), DetailDate03.Value.Value);
                    else
                    {
                        var d = new DateTime(1900, 1, 1);
                        cmd.Parameters.AddWithValue(Strings.GetString2(422808), d);
                    }
                    if (DetailDate02.Value.HasValue)
                        cmd.Parameters.AddWithValue(Strings.GetString2(422844), DetailDate02.Value.Value);
                    else
                    {
                        var d = new DateTime(1900, 1, 1);
                        cmd.Parameters.AddWithValue(Strings.GetString2(422844), d);
                    }
                    cmd.Parameters.AddWithValue(Strings.GetString2(415648), DetailComboBox12.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415674), DetailTextBox32.Text.Trim());
                    // This is the last field value; a column added to the insert needs a matching
                    // entry in the update list, which binds the same fields in the same order.
                    cmd.Parameters.AddWithValue(Strings.GetString2(422876), DetailTextBox33.Text.Trim());

                    // Runs the insert; the photo copy and the id assignment below happen only if
                    // it does not throw.
                    cmd.ExecuteNonQuery();

                    // An empty photoPath means no photo was chosen. Otherwise the file is copied
                    // to a path made from the app directory, a string-table prefix, the new id and
                    // a string-table suffix, and any file already at that path is replaced; with
                    // id 42 the name holds 42 between those two pieces.
                    if (photoPath != "")
                        File.Copy(photoPath, SoftwareSetup.AppDirectory + Strings.GetString2(771160) + newPID + Strings.GetString2(687890), true);
                    // Storing the new id lets SaveEntries below receive it, and a later save from
                    // this same form instance takes the update branch instead of inserting again.
                    PersonId = newPID;
                }
                else
                {
                    // The update binds the same values in the same order as the insert, except
                    // that the id moves from first to last, matching where its placeholder sits in
                    // this command text under positional binding.
                    var cmd =
                        new OleDbCommand(Strings.GetString2(422902), DatabaseHelper.MainConnection);
                    cmd.Parameters.AddWithValue(Strings.GetString2(405846), DetailTextBox02.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414616), DetailTextBox04.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(411762), DetailTextBox01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414640), DetailTextBox03.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414664), DetailTextBox05.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414692), DetailTextBox21.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(411262), departmentId);
                    cmd.Parameters.AddWithValue(Strings.GetString2(414718), DetailComboBox01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414742), DetailTextBox06.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414774), DetailTextBox08.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414816), DetailTextBox09.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414842), DetailTextBox13.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414880), DetailTextBox07.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414918), DetailTextBox12.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414952), DetailTextBox11.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(414990), DetailTextBox14.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415028), DetailTextBox10.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(404906), DetailTextBox22.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(411728), DetailTextBox15.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415056), DetailTextBox20.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415094), DetailComboBox04.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415126), DetailNumeric01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415154), DetailTextBox28.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415190), DetailComboBox03.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415226), DetailTextBox17.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415256), DetailTextBox18.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415288), DetailTextBox16.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415326), DetailCompletion03.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415350), DetailTextBox19.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415376), DetailTextBox30.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(405958), User.CurrentUser.ID);
                    cmd.Parameters.AddWithValue(Strings.GetString2(415410), DetailComboBox05.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415450), DetailTextBox23.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415492), DetailTextBox24.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415530), DetailCompletion02.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415564), DetailCompletion01.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415592), DetailTextBox26.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415618), DetailTextBox25.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422402), DetailTextBox31.Text.Trim());
                    // Same 1 January 1900 substitution as in the insert branch, applied to all
                    // three dates here as well.
                    if (DetailDate01.Value.HasValue)
                        cmd.Parameters.AddWithValue(Strings.GetString2(422434), DetailDate01.Value.Value);
                    else
                    {
                        var d = new DateTime(1900, 1, 1);
                        cmd.Parameters.AddWithValue(Strings.GetString2(422434), d);
                    }
                    cmd.Parameters.AddWithValue(Strings.GetString2(422468), DetailComboBox06.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422498), DetailTextBox27.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422538), DetailComboBox07.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422580), DetailComboBox11.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422618), DetailComboBox10.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422660), DetailComboBox09.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422706), DetailComboBox08.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422738), DetailTextBox29.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422770), DetailNumeric02.Text.Trim());
                    if (DetailDate03.Value.HasValue)
                        cmd.Parameters.AddWithValue(Strings.GetString2(422808), DetailDate03.Value.Value);
                    else
                    {
                        var d = new DateTime(1900, 1, 1);
                        cmd.Parameters.AddWithValue(Strings.GetString2(422808), d);
                    }
                    if (DetailDate02.Value.HasValue)
                        cmd.Parameters.AddWithValue(Strings.GetString2(422844), DetailDate02.Value.Value);
                    else
                    {
                        var d = new DateTime(1900, 1, 1);
                        cmd.Parameters.AddWithValue(Strings.GetString2(422844), d);
                    }
                    cmd.Parameters.AddWithValue(Strings.GetString2(415648), DetailComboBox12.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(415674), DetailTextBox32.Text.Trim());
                    cmd.Parameters.AddWithValue(Strings.GetString2(422876), DetailTextBox33.Text.Trim());
                    // The existing PersonId is bound after all field values, as the final
                    // positional parameter.
                    cmd.Parameters.AddWithValue(Strings.GetString2(134828), PersonId);
                    // Runs the update for the existing row; the photo is copied only if this does
                    // not throw.
                    cmd.ExecuteNonQuery();

                    // Copies the chosen photo to the file named by the existing id, replacing an
                    // earlier photo for this person if one is there.
                    if(photoPath != "")
                        File.Copy(photoPath, SoftwareSetup.AppDirectory + Strings.GetString2(771160) + PersonId + Strings.GetString2(687890), true);
                }
				// The main connection is closed here on both branches, before SaveEntries runs.
				DatabaseHelper.MainConnection.Close();
                // Extra entries are saved only when the selected software is one of these three
                // values.
                if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary || SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus || SoftwareSetup.SelectedSoftware == Constants.Softwares.AS)
                {
                    // SaveEntries runs only when the tab control has more than two tabs. It is
                    // given PersonId, which after an insert already holds the new id.
                    if (tabControl.TabCount > 2)
                        SaveEntries(PersonId);
                }
                // Setting DialogResult to OK tells the code that showed this form as a dialog that
                // the save went through; Close then shuts the form.
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
