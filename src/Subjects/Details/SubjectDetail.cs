/*
 * A DBField entry with inherited ID and name, plus five text fields that start as empty strings,
 * not null.
 */
using ValdaLor.Classes;
using ValdaLor.Code;


namespace Subjects.Details
{
    class SubjectDetail : ValdaLor.Code.DBField
    {
      public string Code = "";
      public string Category = "";

      public string Comment = "";
      public string Reference = "";
      public string Summary = "";
      public SubjectDetail() { }
      
      public SubjectDetail(int id, string name)
      {
          SubID = id; SubName = name;
      }

      /// <summary>
      /// Returns only SubName, so string conversion shows the name and none of the extra fields.
      /// </summary>
      public override string ToString()
      {
          return SubName;
      }
    }
}
