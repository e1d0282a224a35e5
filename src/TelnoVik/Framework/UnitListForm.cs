using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// The units (table Departments, which AssetAddForm offers as an asset's unit). New rows take
    /// the next AutoNumber ID, as AssetAddForm expects.
    /// </summary>
    public class UnitListForm : NameListForm
    {
        public UnitListForm() : base("UnitListForm", "Departments", "ID", "Name") { }

        protected override void InsertRow(string name)
        {
            Run("INSERT INTO Departments (Name) VALUES (?)", name);
        }
    }
}
