using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// The attendance import: the Excel wizard with its update choice, plus four options on the
    /// file page for how entry and exit times against the shift are counted (ExcelData2.Options):
    /// early entry and late exit as overtime, late entry and early exit as shortfall.
    /// </summary>
    public class ExcelImportRollcallForm : ExcelImportWizardForm
    {
        public ExcelImportRollcallForm(ExcelData2 data)
            : base(data, true)
        {
            Bools options = data.Options;
            Control page = Controls.Find("chk_Update", true)[0].Parent;
            AddOption(page, 0, "اضافه کار برای ورود زودتر از شیفت", v => options.IncTimeWizard1 = v);
            AddOption(page, 1, "کسر کار برای ورود دیرتر از شیفت", v => options.DecTimeWizard1 = v);
            AddOption(page, 2, "اضافه کار برای خروج دیرتر از شیفت", v => options.IncTimeWizard2 = v);
            AddOption(page, 3, "کسر کار برای خروج زودتر از شیفت", v => options.DecTimeWizard2 = v);
        }

        private static void AddOption(Control page, int row, string text, System.Action<bool> set)
        {
            CheckBox box = new CheckBox { AutoSize = true, Location = new Point(20, 195 + 23 * row), Text = text, UseVisualStyleBackColor = true };
            box.CheckedChanged += (sender, e) => set(box.Checked);
            page.Controls.Add(box);
        }
    }
}
