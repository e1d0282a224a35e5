using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Storehouse
{
    /// <summary>
    /// A store request (StorReq row, listed by RequestListForm); id 0 adds one. The list filters
    /// on reqDateInt, so it is saved with the request date.
    /// </summary>
    public class RequestAddForm : RecordAddForm
    {
        private readonly TextBox numberBox;

        public RequestAddForm(int id, int itemId, string mode) : base("StorReq", "reqID", id, mode == "copy")
        {
            numberBox = Field("reqNumber", new TextBox());
            Also("reqDateInt", Field("reqDate", new DateTimePicker()));
            Field("reqSrcLoc", new TextBox());
            Field("reqDetail", new TextBox());
            Field("reqPriority", new CheckBox());
            // A new request waits for its receipt; RequestListForm sets statA once it is received.
            InsertValue("statP", "True");
            InsertValue("statA", "False");
            InsertValue("statR", "False");
        }

        protected override bool IsValid()
        {
            return numberBox.Text.Trim() != "";
        }
    }
}
