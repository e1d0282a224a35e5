/*
 * A DBField entry with no fields of its own; the constructor sets the inherited SubID and SubName,
 * and ToString returns the name.
 */
using ValdaLor.Classes;
using ValdaLor.Code;


namespace Subjects.Items
{
    class SubjectItem : ValdaLor.Code.DBField
    {
      public SubjectItem() { }
      
      public SubjectItem(int id, string name)
      {
          SubID = id; SubName = name;
      }

      public override string ToString()
      {
          return SubName;
      }
    }
}
