/*
 * Partial of the person-entry form holding its validation handler, tab and photo handlers, and
 * Dispose. ValidatePerson is a per-control validator for ValdaLor's validation event: it picks
 * checks by the control's name and reports failures through the event args. UpdateTabs and
 * comboBox2_SelectedIndexChanged reshape the form from combo selections, which changes what
 * ValidatePerson sees, such as the page count at index 55 and whether DetailTextBox15 is enabled.
 * The photo handlers and the code generator read and write files under SoftwareSetup.AppDirectory
 * and the database through DatabaseHelper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;
using TelnoVik;
using Core.Shared;
using Launcher2;

namespace TelnoVik.Framework
{
    public partial class PersonAddForm : LocalForm
    {
        #region _____ Private Methods _____
        /// <summary>
        /// Dispatches on e.Control.Name, so only one branch runs per event. Each branch stops at
        /// its first failed check by setting ErrorString and ValidateOK to false and returning.
        /// When no check fails, ValidateOK is left as it arrived.
        /// </summary>
        private void ValidatePerson(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            // The name controls are checked as a cascade: DetailTextBox02 alone is tested only
            // while 15 and 01 are blank, DetailTextBox15 is tested with 02 only while 01 is blank,
            // and DetailTextBox01 is tested with all three values. For example, with 02="A",
            // 15="B" and 01 blank, the 15 branch queries ("A", "B", "").
            if (e.Control.Name == DetailTextBox02.Name)
            {
                // Turns off the control's built-in validation so that only the checks below decide
                // the result.
                e.PerformDefault = false;

                if (DetailTextBox02.Text.Trim() == string.Empty)
                {
                    // Switches to the first page so the user can see the field that failed.
                    this.tabControl.SelectedIndex = 0;
                    e.ErrorString = @" کد فردی وارد نشده است ";
                    e.ValidateOK = false;
                    return;
                }
                
                // The blank strings stand for the unused filter values, and PersonId is passed as
                // the final argument of the duplicate lookup.
                if (DetailTextBox15.Text.Trim() == string.Empty &&
                    DetailTextBox01.Text.Trim() == string.Empty &&
                    DatabaseHelper.ExistsRecordWithTwoFilters(
                        StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1436985037),
                        StringTable.StringTable.GetString2(-1960410022 + 1388889195 ^ -571647685),
                        DetailTextBox02.Text.Trim(),
                        StringTable.StringTable.GetString2(121189729 ^ 121317207), "",
                        StringTable.StringTable.GetString2(1245393705 + 358627757 ^ 1603894638), "",
                        StringTable.StringTable.GetString2(-(-1235189090) ^ 1235054144), PersonId))
                {
                    this.tabControl.SelectedIndex = 0;
                    e.ErrorString = @" فردی با این کد وجود دارد ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == DetailTextBox15.Name)
            {
                e.PerformDefault = false;

                // The required-name rule applies only for the two program types compared here.
                if (SoftwareSetup.ProgramType == StringTable.StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240761864) ||
                    SoftwareSetup.ProgramType == StringTable.StringTable.GetString2(~1478348767 ^ -1477709866))
                {
                    // TabCount changes with UpdateTabs, which adds or removes two pages, so
                    // whether this rule runs depends on the current DetailComboBox02 choice.
                    if (tabControl.TabCount == 4)
                        if (DetailTextBox15.Text.Trim() == string.Empty)
                        {
                            this.tabControl.SelectedIndex = 0;
                            e.ErrorString = @" نام وارد نشده است ";
                            e.ValidateOK = false;
                            return;
                        }
                }

                // The same duplicate lookup as above, now filtering on both the code and this
                // text, with an empty third value.
                if (DetailTextBox01.Text.Trim() == string.Empty &&
                    DatabaseHelper.ExistsRecordWithTwoFilters(
                        StringTable.StringTable.GetString2(1974873054 >> 2 ^ 494181211),
                        StringTable.StringTable.GetString2(-1392940562 << 6 ^ 1045981822),
                        DetailTextBox02.Text.Trim(),
                        StringTable.StringTable.GetString2(690454965 << 6 ^ 1239580534),
                        DetailTextBox15.Text.Trim(),
                        StringTable.StringTable.GetString2(1084379799 >> 6 ^ 16816370), "",
                        StringTable.StringTable.GetString2(-625316183 ^ -625443445), PersonId))
                {
                    this.tabControl.SelectedIndex = 0;
                    e.ErrorString = @" فردی با این نام وجود دارد ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == DetailTextBox01.Name)
            {
                e.PerformDefault = false;

                // Runs whatever the earlier fields hold, passing all three trimmed values to the
                // lookup.
                if (DatabaseHelper.ExistsRecordWithTwoFilters(
                        StringTable.StringTable.GetString2(120645507 >> 3 ^ 16715100),
                        StringTable.StringTable.GetString2(-484252410 ^ -484379400),
                        DetailTextBox02.Text.Trim(),
                        StringTable.StringTable.GetString2(-1006833710 ^ -1006699036),
                        DetailTextBox15.Text.Trim(),
                        StringTable.StringTable.GetString2(-58935414 ^ -58808782),
                        DetailTextBox01.Text.Trim(),
                        StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044581611), PersonId))
                {
                    this.tabControl.SelectedIndex = 0;
                    e.ErrorString = @" فردی با این نام وجود دارد ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == DetailTextBox22.Name)
            {
                e.PerformDefault = false;
                // Unlike the name fields, this value is required before its uniqueness is checked
                // against PersonId.
                if (DetailTextBox22.Text.Trim() == string.Empty)
                {
                    this.tabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2043945105);
                    e.ValidateOK = false;
                    return;
                }
                // Uses the single-filter ExistsRecord and matches on this field's value alone.
                if (DatabaseHelper.ExistsRecord(
                        StringTable.StringTable.GetString2(53269270 ^ 53854906),
                        StringTable.StringTable.GetString2(-625316183 ^ -625755955),
                        DetailTextBox22.Text.Trim(),
                        StringTable.StringTable.GetString2(53269270 ^ 53395508), PersonId))
                {
                    this.tabControl.SelectedIndex = 0;
                    e.ErrorString = StringTable.StringTable.GetString2(594645269 >> 2 ^ 147158905);
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == DetailNumeric01.Name)
            {
                e.PerformDefault = false;
                // Its failures switch to the third page, where this numeric control lives.
                if (DetailNumeric01.Text.Trim() == string.Empty)
                {
                    this.tabControl.SelectedIndex = 2;
                    e.ErrorString = @" اعتبار بسته وارد نشده است ";
                    e.ValidateOK = false;
                    return;
                }
                // The value must parse as a whole int. Decimals, group separators or values
                // outside the int range fail here.
                if (int.TryParse(DetailNumeric01.Text.Trim(), out int pack) == false)
                {
                    this.tabControl.SelectedIndex = 2;
                    e.ErrorString = @" اعتبار بسته معتبر نمی باشد ";
                    e.ValidateOK = false;
                    return;
                }
            }
            else if (e.Control.Name == DetailTextBox33.Name)
            {
                e.PerformDefault = false;
                // The field is optional, and only a non-blank value is checked for duplicates.
                // This branch leaves the selected tab unchanged.
                if (DetailTextBox33.Text.Trim() != string.Empty)
                    if (DatabaseHelper.ExistsRecord(
                        StringTable.StringTable.GetString2(1496851848 ^ 1495348260),
                        StringTable.StringTable.GetString2(1297863508 ^ 1297223540),
                        DetailTextBox33.Text.Trim(),
                        StringTable.StringTable.GetString2(1573173967 ^ 1573300717), PersonId))
                    {
                        e.ErrorString = @" فردی با این شماره سامانه وجود دارد ";
                        e.ValidateOK = false;
                    }
            }
            else if (e.Control.Name == DetailTextBox31.Name)
            {
                e.PerformDefault = false;

                // A blank value passes, and a non-blank value must be exactly six characters after
                // trimming. No digit check is made, so "abcdef" passes.
                if (DetailTextBox31.Text.Trim() != string.Empty && DetailTextBox31.Text.Trim().Length != 6)
                {
                    e.ErrorString = @" شماره کارت نا معتبر است";
                    e.ValidateOK = false;
                }
            }
        }

        /// <summary>
        /// Both pages are removed first so the Add calls below never list them twice. They are put
        /// back only when the selected record's Id is 2, and they then go to the end of the page
        /// list in that order.
        /// </summary>
        private void UpdateTabs(object sender, EventArgs e)
        {
            var id = PersonRecords[DetailComboBox02.SelectedIndex].Id;
            tabControl.TabPages.Remove(detailsTab);
            tabControl.TabPages.Remove(extraTab);
            // The two numeric fields are enabled only together with the pages that are added back.
            DetailNumeric01.Enabled = false;
            DetailNumeric02.Enabled = false;
            if (id == 2)
            {
                tabControl.TabPages.Add(detailsTab);
                tabControl.TabPages.Add(extraTab);
                DetailNumeric01.Enabled = true;
                DetailNumeric02.Enabled = true;
            }
        }
        private void ChoosePhoto(object sender, EventArgs e)
        {
            // File.Copy is called with overwrite true, so an earlier copy at the target path is
            // replaced. photoPath and ImageLocation are both set in one assignment.
            if (openPhotoDialog.ShowDialog() == DialogResult.OK)
            {
                File.Copy(openPhotoDialog.FileName, SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(-668339857 ^ 766590919 ^ -176039198), true);
                photoPath = PhotoBox01.ImageLocation = SoftwareSetup.AppDirectory + StringTable.StringTable.GetString2(1916253098 ^ 1915660256);
            }
        }
        private void DeletePhoto(object sender, EventArgs e)
        {
            // Nothing changes unless the user answers Yes.
            if (ValdaLor.Controls.MessageBoxFa.Show(" تصویر حذف شود ؟ ", StringTable.StringTable.GetString2(690454965 << 6 ^ 1239444050), ValdaLor.Controls.MessageBoxFaButtons.YesNo,
                    ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.Yes)
            {
                // The path is built from PersonId, so it targets that person's stored photo.
                // File.Delete raises no error when the file is absent.
                File.Delete(SoftwareSetup.AppDirectory + "\\Pictures\\" + (PersonId).ToString() + ".Jpeg");
                // Puts back the built-in placeholder image and clears photoPath.
                PhotoBox01.Image = Properties.Resources.Emp;
                photoPath = string.Empty;
            }
        }
        private void CapturePhoto(object sender, EventArgs e)
        {
            // The dialog result alone decides the outcome. This handler reads only the fixed 1.jpg
            // path under Pictures and writes nothing.
            ValdaLor.Forms.WebcamForm webcamForm = new ValdaLor.Forms.WebcamForm();
            if (webcamForm.ShowDialog() == DialogResult.OK)
            {
                photoPath = PhotoBox01.ImageLocation = SoftwareSetup.AppDirectory + "\\Pictures\\" + @"1.jpg";
            }
        }
        private void bGeneratePersonId_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the connection is opened, the number is generated,
            // and the connection is closed.
            loadCodeButton.Enabled = false;
            ValdaLor.Code.Utils.OpenConnection();
            // The generated value fills DetailTextBox22, the field that ValidatePerson requires
            // and checks for duplicates.
            DetailTextBox22.Text = DatabaseHelper.GenerateFactorNumber(
                StringTable.StringTable.GetString2(1474374209 ^ 916382754 ^ 1634131919),
                StringTable.StringTable.GetString2(-699391404 ^ -699256458),
                StringTable.StringTable.GetString2(-357058059 ^ -356621763),
                StringTable.StringTable.GetString2(-(-228108386) ^ 227638790),
                ValdaLor.Classes.Constants.FactorPatterns.Member);
            // Closes DatabaseHelper.MainConnection directly once the number is in place.
            DatabaseHelper.MainConnection.Close();
            loadCodeButton.Enabled = true;
        }
        private void ShowSelectedRecord(object sender, EventArgs e)
        {
            // Writes into DetailTextBox31, so the formatted Rank must be six characters long to
            // pass the card check in ValidatePerson.
            var control = DetailTextBox31;
            // Find returns null when nothing matches, and the next line would then throw on
            // record.Rank.
            var record = LookupRecords.Find(NameMatches);
            // Rank is formatted with a format string taken from the string table.
            control.Text = record.Rank.ToString(StringTable.StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1085716847));
        }
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any index other than 1, including -1 when nothing is selected, restores the default
            // labels and re-enables the fields.
            if (DetailComboBox12.SelectedIndex != 1)
            {
                typeLabel.Text = "نام ";
                valueLabel.Text = "نام خانوادگی ";
                companyLabel.Enabled = DetailTextBox15.Enabled = true;
                DetailComboBox01.Enabled = true;
                return;
            }
            // Reached only when the index is 1. DetailComboBox01 is reset to its first entry
            // before being locked, and DetailTextBox15 is disabled.
            if (DetailComboBox12.SelectedIndex == 1)
            {
                typeLabel.Text = "نام دوم ";
                valueLabel.Text = "نام اول ";
                companyLabel.Enabled = DetailTextBox15.Enabled = false;
                DetailComboBox01.SelectedIndex = 0;
                DetailComboBox01.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container only on an explicit dispose and then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
