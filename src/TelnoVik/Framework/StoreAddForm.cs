using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// A store of StoreListForm; id 0 adds one.
    /// </summary>
    public class StoreAddForm : LocalForm
    {
        public StoreAddForm(int id)
        {
            Name = "StoreAddForm";
            // The store table and its columns appear only behind hidden names (StoreListForm reads them through Names._...), so the screen stops here.
        }
    }
}
