using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// The units (table Departments). PersonListForm's department filter reads a unit's name from
    /// DepartmentName and AssetAddForm, which offers it as an asset's unit, from Name, so both are
    /// written. New rows take the next AutoNumber ID, as AssetAddForm expects.
    /// </summary>
    public class UnitListForm : NameListForm
    {
        public UnitListForm() : base("UnitListForm", "Departments", "ID", "DepartmentName") { }

        protected override void InsertRow(string name)
        {
            Run("INSERT INTO Departments (DepartmentName, Name) VALUES (?, ?)", name, name);
        }

        protected override void UpdateRow(int id, string name)
        {
            Run("UPDATE Departments SET DepartmentName=?, Name=? WHERE ID=?", name, name, id);
        }
    }
}
