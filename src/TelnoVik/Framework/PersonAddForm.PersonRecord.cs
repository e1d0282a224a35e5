using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Classes;
using ValdaLor.Forms;
using System.Drawing.Printing;
namespace TelnoVik.Framework
{
  public partial class PersonAddForm : LocalForm
  {
    /// <summary>
    /// Exact, case-sensitive comparison with the completion box text, which is not trimmed.
    /// </summary>
    private bool NameMatches(PersonRecord person)
    {
      return person.Name == DetailCompletion03.Text;
    }

    /// <summary>
    /// Each entry shows its Name as display text.
    /// </summary>
    private struct PersonRecord
    {
      public int Id;
      public string Name;
      public int Rank;

      public override string ToString()
      {
        return Name;
      }
    }

    /// <summary>
    /// Holds the reader OnFormLoad reuses for each query.
    /// </summary>
    private class ReaderState
    {
      public OleDbDataReader Reader;

      // The unit of the person row being read: Persons keeps it in DepartmentId (PersonListForm filters on it).
      public bool MatchesRecord(PersonRecord record)
      {
        return record.Id == (int)Reader["DepartmentId"];
      }
    }
  }
}
