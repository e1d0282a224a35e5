using System.Windows.Forms;
using ValdaLor.Forms;

namespace TelnoVik.Products
{
    /// <summary>
    /// A party (Subs row) of SubListForm; id 0 adds one to the group the list shows (GSubID, 0 for
    /// the root). The group's name is the caption.
    /// </summary>
    public class SubAddForm : RecordAddForm
    {
        private readonly TextBox nameBox;

        public SubAddForm(int subId, int groupId, string groupName) : base("Subs", "SubID", subId, false)
        {
            Text = groupName;
            nameBox = Field("SubName", new TextBox());
            Field("NationalCode", new TextBox());
            Field("IsCustomer", new CheckBox());
            Field("IsVendor", new CheckBox());
            Field("IsEmployee", new CheckBox());
            Field("IsLab", new CheckBox());
            Field("IsBank", new CheckBox());
            Field("BankID", new TextBox());
            InsertValue("GSubID", groupId);
            InsertValue("IsGroup", false);
        }

        protected override bool IsValid()
        {
            return nameBox.Text.Trim() != "";
        }
    }
}
