using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// A unit (Departments row): AssetAddForm reads the newest Departments row back as the unit
    /// this screen made.
    /// </summary>
    public class UnitAddForm : RecordAddForm
    {
        private readonly TextBox nameBox;

        public UnitAddForm(int id) : base("Departments", "ID", id, false)
        {
            nameBox = Field("Name", new TextBox());
        }

        protected override bool IsValid()
        {
            return nameBox.Text.Trim() != "";
        }
    }
}
