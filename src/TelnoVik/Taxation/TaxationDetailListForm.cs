using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;

namespace TelnoVik.Taxation
{
    /// <summary>
    /// The detail lines (TaxationDetail rows) of one taxation record, or of all records when
    /// taxationId is 0; new lines go through TaxationDetailAddForm.
    /// </summary>
    public class TaxationDetailListForm : ValdaLor.Forms.LocalForm
    {
        private readonly int taxationId;
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false };
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();

        public TaxationDetailListForm(int taxationId)
        {
            this.taxationId = taxationId;
            Name = "TaxationDetailListForm";
            ClientSize = new Size(700, 420);
            var toolBar = new ToolStrip();
            var addButton = new ToolStripButton("ثبت جدید");
            toolBar.Items.Add(addButton);
            var status = new StatusStrip();
            status.Items.Add(countLabel);
            Controls.Add(listView);
            Controls.Add(toolBar);
            Controls.Add(status);
            ControlTools.SetFormFont(this);
            addButton.Click += (s, e) =>
            {
                if (!UserAccess.GetFromTag(Names.GroupAccessName).HasAccess(AccessRules.Add, true)) return;
                if (new TaxationDetailAddForm().ShowDialog() == DialogResult.OK) ShowData();
            };
            Load += (s, e) => ShowData();
        }

        private void ShowData()
        {
            listView.Items.Clear();
            listView.Columns.Clear();
            Utils.OpenConnection();
            var cmd = new OleDbCommand("SELECT ID, TaxationID, SectionID, gov_cost, gov_ten, State FROM TaxationDetail" + (taxationId == 0 ? "" : " WHERE TaxationID = ?") + " ORDER BY ID", DatabaseHelper.MainConnection);
            if (taxationId != 0) cmd.Parameters.AddWithValue("@TaxationID", taxationId);
            OleDbDataReader dr = cmd.ExecuteReader();
            for (int i = 0; i < dr.FieldCount; i++)
                listView.Columns.Add(dr.GetName(i), 90);
            while (dr.Read())
            {
                var cells = new string[dr.FieldCount];
                for (int i = 0; i < cells.Length; i++) cells[i] = dr[i].ToString();
                listView.Items.Add(new ListViewItem(cells));
            }
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            countLabel.Text = listView.Items.Count.ToString();
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(listView);
        }
    }
}
