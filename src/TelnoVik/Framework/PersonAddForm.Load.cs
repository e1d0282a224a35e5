/*
 * Fills a person entry form when it loads, and closes it on cancel. The load handler first adjusts
 * layout and default selections. It then runs one to three queries on a single shared connection:
 * an optional filtered list of person records, a lookup list for some software variants, and, when
 * PersonId is set, the one row that fills every detail control. A ReaderState object holds
 * whichever reader is currently open, so the finally block can close that reader and the
 * connection however the method exits. Each reader is closed before the next command reuses the
 * connection.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using Launcher2;

namespace TelnoVik.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        private void OnFormLoad(object sender, EventArgs e)
        {
            // state is shared by every query below. Its Reader is reassigned on each
            // ExecuteReader, and it also provides the predicate used to find the current person's
            // record near the end of the method.
            ReaderState state = new ReaderState();
            // Variants outside this list show only three photo boxes. The last photo box is hidden
            // and the remaining ones shift one slot along.
            if (SoftwareSetup.SelectedSoftware != Constants.Softwares.Salary &&
                SoftwareSetup.SelectedSoftware != Constants.Softwares.SalaryPlus &&
                SoftwareSetup.SelectedSoftware != Constants.Softwares.AS &&
                SoftwareSetup.SelectedSoftware != Constants.Softwares.Guard)
            {
                PhotoBox04.Visible = PhotoBox04.Enabled = false;
                // Order matters: PhotoBox03's old location is copied into PhotoBox02 before
                // PhotoBox03 is moved onto PhotoBox04's spot. Swapping these two lines would put
                // both boxes at the same place.
                PhotoBox02.Location = PhotoBox03.Location;
                PhotoBox03.Location = PhotoBox04.Location;
            }
            // These defaults need enough designer items in each combo. For example,
            // DetailComboBox06 needs at least 13 items for index 12, or the setter throws
            // ArgumentOutOfRangeException. When PersonId is set, most of these are overwritten
            // later through Text.
            DetailComboBox12.SelectedIndex = 0;
            DetailComboBox01.SelectedIndex = 0;
            DetailComboBox04.SelectedIndex = 0;
            DetailComboBox03.SelectedIndex = 3;
            DetailComboBox05.SelectedIndex = 0;
            DetailComboBox10.SelectedIndex = 0;
            DetailComboBox11.SelectedIndex = 0;
            DetailComboBox08.SelectedIndex = 1;
            DetailComboBox07.SelectedIndex = 0;
            DetailComboBox09.SelectedIndex = 0;
            DetailComboBox06.SelectedIndex = 12;
            // Only setting 1 turns off the Persian format. Any other value leaves DetailDate01
            // with its designer setting.
            if (Utils.DisplayData.EnterDateLanguage == 1)
            {
                DetailDate01.UsePersianFormat = false;
            }
            string filter = "";
            // With ParentId zero or negative, filter stays empty, so the query text is just the
            // two fixed parts and returns unfiltered rows. For ParentId 7, the text "7" is
            // appended after the looked-up prefix.
            if (ParentId > 0)
            {
                filter = StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1044605800) + ParentId;
            }
            // The connection stays open across all queries below and is closed only at the end of
            // this method, including when an exception occurs midway.
            Utils.OpenConnection();
            try
            {
            // The command text is built by concatenation: fixed prefix, then the optional filter,
            // then a fixed suffix.
            OleDbCommand command =
                new OleDbCommand(
                    StringTable.StringTable.GetString2(53269270 ^ 52608916) +
                    filter + StringTable.StringTable.GetString2(1320919480 ^ 1320537466),
                    DatabaseHelper.MainConnection);
            state.Reader = command.ExecuteReader();
            while (state.Reader.Read())
            {
                PersonRecord arrayStructure = new PersonRecord();
                // A plain (int) cast unboxes the column value. The stored value must be exactly
                // Int32, otherwise InvalidCastException ends the load and jumps to finally.
                arrayStructure.Id =
                    (int)
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^
                        228097284)];
                arrayStructure.Name =
                    state.Reader[StringTable.StringTable.GetString2(-500968699 ^ -501021247)].ToString();
                // Rank goes through ToString and int.Parse instead, so any column type whose text
                // is a whole number works. Empty or DBNull text throws FormatException.
                arrayStructure.Rank =
                    int.Parse(
                        state.Reader[StringTable.StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156597916)]
                            .ToString());
                // A record and a combo item are appended in the same loop step, so PersonRecords
                // and DetailComboBox02.Items grow together, one entry per row.
                PersonRecords.Add(arrayStructure);
                DetailComboBox02.Items.Add(
                    state.Reader[StringTable.StringTable.GetString2(1496851848 ^ 1496904524)].ToString());
            }
            state.Reader.Close();
            // When the query returns no rows the combo box has no item at index 0, so nothing is
            // selected.
            if (DetailComboBox02.Items.Count > 0)
            {
                DetailComboBox02.SelectedIndex = 0;
            }
            // The lookup list is loaded only for these six variants. For the others, LookupRecords
            // and DetailCompletion03 keep whatever items they already had.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Rollcall ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Salary ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.SalaryPlus ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Loan ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.AS ||
                SoftwareSetup.SelectedSoftware == Constants.Softwares.Diskette)
            {
                command =
                    new OleDbCommand(
                        StringTable.StringTable.GetString2(1314539880 ^ 1313036328),
                        DatabaseHelper.MainConnection);
                state.Reader = command.ExecuteReader();
                while (state.Reader.Read())
                {
                    PersonRecord arrayStructure2 = new PersonRecord();
                    arrayStructure2.Id =
                        (int)
                        state.Reader[
                            StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -176038108)];
                    arrayStructure2.Name =
                        state.Reader[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1604615034)].ToString();
                    LookupRecords.Add(arrayStructure2);
                    // Unlike DetailComboBox02, this control receives the record object itself
                    // rather than a string.
                    DetailCompletion03.Items.Add(arrayStructure2);
                }
                state.Reader.Close();
            }
            DetailTextBox22.Text =
                DatabaseHelper.GenerateFactorNumber(StringTable.StringTable.GetString2(1314539880 ^ 1313036484),
                    StringTable.StringTable.GetString2(-1843518062 ^ -1843644752),
                    StringTable.StringTable.GetString2(1984767224 ^ 1984233264),
                    StringTable.StringTable.GetString2(~-642583602 ^ 642046549),
                    Constants.FactorPatterns.Member);
            // Any non-zero PersonId, negative included, enters edit mode and loads that person's
            // row.
            if (PersonId != 0)
            {
                command =
                    new OleDbCommand(
                        StringTable.StringTable.GetString2(1208235251 ^ 1208625629) + PersonId,
                        DatabaseHelper.MainConnection);
                state.Reader = command.ExecuteReader();
                // The row's fields are read directly after this single Read, so the query is
                // expected to return the row for PersonId.
                state.Reader.Read();
                // DBNull columns become empty text through ToString, so null fields leave the
                // controls blank rather than failing.
                DetailTextBox02.Text = state.Reader[StringTable.StringTable.GetString2(-1239388477 ^ -1239253187)].ToString();
                DetailTextBox01.Text =
                    state.Reader[StringTable.StringTable.GetString2(-1073899485 ^ -1073772133)].ToString();
                DetailTextBox04.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1201229377)]
                        .ToString();
                // Setting Text on these combos replaces the SelectedIndex defaults chosen at the
                // top of the method.
                DetailComboBox01.Text =
                    state.Reader[StringTable.StringTable.GetString2(594645269 >> 2 ^ 148832421)].ToString();
                DetailTextBox03.Text =
                    state.Reader[StringTable.StringTable.GetString2(-1617412706 ^ -1617827020)].ToString();
                DetailTextBox05.Text =
                    state.Reader[StringTable.StringTable.GetString2(1985665206 ^ 1985154678)].ToString();
                DetailTextBox07.Text =
                    state.Reader[StringTable.StringTable.GetString2(-625316183 ^ -625755669)].ToString();
                DetailTextBox06.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818468295)].ToString();
                DetailTextBox11.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029792107)]
                        .ToString();
                DetailTextBox14.Text =
                    state.Reader[StringTable.StringTable.GetString2(1751747483 ^ 1751145489)].ToString();
                DetailTextBox12.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044072551)]
                        .ToString();
                DetailTextBox08.Text =
                    state.Reader[StringTable.StringTable.GetString2(740378338 ^ 740859630)].ToString();
                DetailTextBox09.Text =
                    state.Reader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1111147380)].ToString();
                DetailTextBox13.Text =
                    state.Reader[StringTable.StringTable.GetString2(~1449846254 ^ -1449341447)].ToString();
                DetailTextBox10.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(101133407)) ^ -101645201)]
                        .ToString();
                DetailTextBox21.Text =
                    state.Reader[StringTable.StringTable.GetString2(-2092720775 << 3 ^ 437596974)].ToString();
                DetailTextBox32.Text = state.Reader[StringTable.StringTable.GetString2(1984767224 ^ 1984232506)]
                    .ToString();
                DetailTextBox22.Text =
                    state.Reader[StringTable.StringTable.GetString2(-1707147642 ^ -1707661086)].ToString();
                DetailTextBox15.Text =
                    state.Reader[StringTable.StringTable.GetString2(~830851839 ^ -830986442)].ToString();
                DetailTextBox20.Text =
                    state.Reader[StringTable.StringTable.GetString2(-1006833710 ^ -1007339316)].ToString();
                DetailComboBox04.Text =
                    state.Reader[StringTable.StringTable.GetString2(1409158987 ^ 1408751541)].ToString();
                // Numeric controls are filled through their Text property with the column's string
                // form, the same way as the text boxes.
                DetailNumeric01.Text =
                    state.Reader[StringTable.StringTable.GetString2(-1073899485 ^ -1074511553)].ToString();
                DetailTextBox28.Text = state.Reader[StringTable.StringTable.GetString2(1942778350 ^ 1942334154)]
                    .ToString();
                DetailComboBox03.Text =
                    state.Reader[StringTable.StringTable.GetString2(1065793432 ^ 1066364590)].ToString();
                DetailTextBox17.Text = state.Reader[StringTable.StringTable.GetString2(1942778350 ^ 1942333592)]
                    .ToString();
                DetailTextBox18.Text =
                    state.Reader[StringTable.StringTable.GetString2(-2104748461 ^ -2105159925)].ToString();
                DetailTextBox16.Text =
                    state.Reader[StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17518808)].ToString();
                DetailTextBox19.Text =
                    state.Reader[StringTable.StringTable.GetString2(-2060120776 ^ -2059610898)].ToString();
                DetailTextBox30.Text =
                    state.Reader[StringTable.StringTable.GetString2(~1967697360 ^ -1967224683)].ToString();
                DetailComboBox05.Text =
                    state.Reader[StringTable.StringTable.GetString2(1080837847 ^ 1080397871)].ToString();
                DetailTextBox23.Text = state.Reader[StringTable.StringTable.GetString2(-625316183 ^ -625756443)]
                    .ToString();
                DetailTextBox24.Text =
                    state.Reader[StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 239621968)]
                        .ToString();
                DetailCompletion02.Text =
                    state.Reader[StringTable.StringTable.GetString2(
                        1984767224 ^ 1985911884)].ToString();
                DetailCompletion01.Text =
                    state.Reader[StringTable.StringTable.GetString2(-157420375 ^ -158061347)]
                        .ToString();
                DetailTextBox26.Text =
                    state.Reader[StringTable.StringTable.GetString2(-399707475 << 1 ^ -800047660)].ToString();
                DetailTextBox25.Text =
                    state.Reader[StringTable.StringTable.GetString2(1409158987 ^ 1408751597)].ToString();
                DetailCompletion03.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1605677838)].ToString();
                DetailTextBox31.Text = state.Reader[StringTable.StringTable.GetString2(-357058059 ^ -356620809)]
                    .ToString();
                DetailComboBox10.Text =
                    state.Reader[StringTable.StringTable.GetString2(~1967697360 ^ -1967224767)].ToString();
                DetailComboBox11.Text =
                    state.Reader[StringTable.StringTable.GetString2(-832621652 ^ -833164998)].ToString();
                DetailComboBox08.Text =
                    state.Reader[StringTable.StringTable.GetString2(~1362406075 ^ -1362981310)].ToString();
                DetailTextBox29.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(-469257057)) ^ 468815911)].ToString();
                DetailComboBox07.Text =
                    state.Reader[StringTable.StringTable.GetString2(973781915 ^ 973300189)].ToString();
                DetailComboBox09.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438019003)]
                        .ToString();
                DetailComboBox06.Text =
                    state.Reader[StringTable.StringTable.GetString2(-844885141 ^ -844248721)].ToString();
                DetailTextBox27.Text =
                    state.Reader[StringTable.StringTable.GetString2(206248768 ^ 205701472)].ToString();
                DetailNumeric02.Text =
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684268418)].ToString();
                DetailTextBox33.Text =
                    state.Reader[StringTable.StringTable.GetString2(1084379799 >> 6 ^ 17519978)].ToString();
                DetailComboBox12.Text = state.Reader[StringTable.StringTable.GetString2(1051817594 << 4 ^ -350309924)]
                    .ToString();
                // Each date control is set only when the column tested in its condition holds a
                // date strictly later than 1900-01-02. A stored 1900-01-01, or 1900-01-02 itself,
                // leaves the control at its default. The (DateTime) cast requires a non-null
                // column.
                DateTime minDate = new DateTime(1900, 1, 2);
                if ((DateTime)
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(-228108386)) ^ 227635668)] >
                    minDate)
                {
                    DetailDate01.Value =
                        (DateTime?)
                        state.Reader[StringTable.StringTable.GetString2(1496851848 ^ 1496448062)];
                }
                if ((DateTime)
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044075585)] > minDate)
                {
                    DetailDate03.Value =
                        (DateTime?)
                        state.Reader[StringTable.StringTable.GetString2(1985665206 ^ 1985151806)];
                }
                if ((DateTime)
                    state.Reader[StringTable.StringTable.GetString2(unchecked(-(2029386765)) ^ -2029791143)] >
                    minDate)
                {
                    DetailDate02.Value =
                        (DateTime?)
                        state.Reader[StringTable.StringTable.GetString2(1757446115 ^ 1758045257)];
                }
                // Find returns the first PersonRecord accepted by state.MatchesRecord, and its
                // Name becomes the combo text. This runs while the reader is still open, before
                // the Close below.
                DetailComboBox02.Text =
                    PersonRecords.Find(state.MatchesRecord).Name;
                state.Reader.Close();
                // The photo path is AppDirectory, a looked-up part, the PersonId, and another
                // looked-up part. ImageLocation is set only when File.Exists finds such a file, so
                // a person without a photo keeps the box's current image.
                if (
                    File.Exists(SoftwareSetup.AppDirectory +
                                StringTable.StringTable.GetString2(-(1601474887) ^ -1602180383) + PersonId +
                                StringTable.StringTable.GetString2(1028852686 + 809886998 ^ 1838321654)))
                {
                    PhotoBox01.ImageLocation = SoftwareSetup.AppDirectory +
                                               StringTable.StringTable.GetString2(
                                                   -1900315197 ^
                                                   -1901020773) + PersonId +
                                               StringTable.StringTable.GetString2(
                                                   unchecked(571327481 + -1657432764) ^ -1085725137);
                }
            }
            }
            finally
            {
                // An exception after ExecuteReader but before a Close would leave a reader open.
                // This check closes it, skipping a null reader (no query ran) or one already
                // closed on the normal path.
                if (state.Reader != null && !state.Reader.IsClosed)
                {
                    state.Reader.Close();
                }
                // MainConnection is the connection every command here used. Closing it in finally
                // ensures no query leaves it open when the handler exits.
                DatabaseHelper.MainConnection.Close();
            }
        }

        /// <summary>
        /// For a form shown with ShowDialog, setting DialogResult to Cancel is what the caller
        /// receives, and Close ends the form without saving anything.
        /// </summary>
        private void OnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
