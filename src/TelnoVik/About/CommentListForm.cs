using System.Drawing;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.About
{
    /// <summary>
    /// The comments list of the About menu, opened from MainForm (one instance).
    /// </summary>
    public class CommentListForm : LocalForm
    {
        public CommentListForm()
        {
            Name = "CommentListForm";
            ClientSize = new Size(600, 380);
            // The list stops here: where the comments are kept is named only behind hidden strings.
            ControlTools.SetFormFont(this);
        }
    }
}
