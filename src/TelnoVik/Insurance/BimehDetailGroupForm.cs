/*
 * Builds the form, stores the TakhfifaatBimeh id that Load reads (zero for a new entry), and hides
 * the mazaya checkbox for the Diskette software.
 */
using System.Windows.Forms;

using Launcher2;

namespace TelnoVik.Insurance
{
    public partial class BimehDetailGroupForm : ValdaLor.Forms.LocalForm
    {
        #region Ctor & Init

        public BimehDetailGroupForm(int bimehID)
        {
            InitializeComponent();
            BimehID = bimehID;
            if (SoftwareSetup.SelectedSoftware == ValdaLor.Classes.Constants.Softwares.Diskette)
            {
                chkIsMazaya.Enabled = chkIsMazaya.Visible = false;
            }
        }

        #endregion
    }
}
