using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TelnoVik.About
{
    /// <summary>
    /// The version history: the versions that have run on this database (table Version, written
    /// by DatabaseHelper.LogNewerAppVersion), newest first. The program keeps no notes of the
    /// versions. MainForm opens it while the connection is open, so the connection is only
    /// closed here when this form opened it.
    /// </summary>
    public class HistoryForm : LocalForm
    {
        private readonly ListBox versionList = new ListBox { Dock = DockStyle.Fill };

        public HistoryForm()
        {
            Name = "HistoryForm";
            ClientSize = new Size(320, 300);
            Controls.Add(versionList);
            ControlTools.SetFormFont(this);
            Load += (s, e) => LoadVersions();
        }

        private void LoadVersions()
        {
            bool opened = DatabaseHelper.AutoIdentity();
            try
            {
                OleDbDataReader dr = new OleDbCommand("SELECT VName FROM Version", DatabaseHelper.MainConnection).ExecuteReader();
                while (dr.Read())
                    versionList.Items.Insert(0, dr["VName"].ToString());
                dr.Close();
            }
            finally
            {
                DatabaseHelper.CloseIfOpened(opened);
            }
        }
    }
}
