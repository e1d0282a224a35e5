using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Core.Shared;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Forms;
using PersianDateUtils;

namespace TelnoVik.Tools
{
    /// <summary>
    /// The telephone list: every person's name, phone, mobile and address (table Persons), with
    /// the search box filtering the rows in memory as the other lists do.
    /// </summary>
    public class TellListForm : LocalForm
    {
        private readonly ToolStrip searchToolbar = new ToolStrip();
        private readonly ToolStripTextBox searchTextBox = new ToolStripTextBox { AccessibleName = "جستجو" };
        private readonly ListView listView = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true, HideSelection = false, RightToLeftLayout = true };
        private readonly StatusStrip statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel countLabel = new ToolStripStatusLabel();
        /// <summary>
        /// Every row from the last load. Filter rebuilds the view from this list, so typing in the
        /// search box never queries the database.
        /// </summary>
        private readonly List<ListViewItem> allItems = new List<ListViewItem>();

        public TellListForm()
        {
            Name = "TellListForm";
            ClientSize = new Size(640, 400);
            listView.Columns.Add("name", 180);
            listView.Columns.Add("Phone", 120);
            listView.Columns.Add("Mobile", 120);
            listView.Columns.Add("Address", 200);
            searchToolbar.Items.Add(new ToolStripLabel("جستجو"));
            searchToolbar.Items.Add(searchTextBox);
            statusStrip.Items.Add(countLabel);
            Controls.Add(listView);
            Controls.Add(searchToolbar);
            Controls.Add(statusStrip);
            ControlTools.SetFormFont(this);

            searchTextBox.TextChanged += (s, e) => Filter();
            listView.ColumnClick += (s, e) =>
            {
                if (listView.ListViewItemSorter == null)
                    listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
                else
                    ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);
                listView.Sort();
            };
            Load += (s, e) => LoadList();
        }

        private void LoadList()
        {
            allItems.Clear();
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT name, Phone, Mobile, Address FROM Persons ORDER BY name", DatabaseHelper.MainConnection).ExecuteReader();
            while (dr.Read())
                allItems.Add(new ListViewItem(new[] { dr["name"].ToString(), dr["Phone"].ToString(), dr["Mobile"].ToString(), dr["Address"].ToString() }));
            dr.Close();
            DatabaseHelper.MainConnection.Close();
            // The current search text is applied to the fresh rows, so a search typed before
            // loading still holds.
            Filter();
            // Columns are sized to the loaded content unless AutoSizeList is 2, which keeps the
            // widths set in the constructor.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }

        private void Filter()
        {
            listView.Items.Clear();
            // Both the search text and each cell are normalized before comparing, so letter
            // variants match. Contains is ordinal, so case still counts.
            string text = PersianDateHelper.NormalizePersianLetters(searchTextBox.Text);
            foreach (ListViewItem item in allItems)
            {
                // An empty search shows every row.
                if (string.IsNullOrEmpty(text))
                {
                    listView.Items.Add(item);
                    continue;
                }
                // A row is shown once if any cell holds the text. The break stops it being added
                // again for a second matching cell.
                foreach (ListViewItem.ListViewSubItem cell in item.SubItems)
                {
                    if (PersianDateHelper.NormalizePersianLetters(cell.Text).Contains(text))
                    {
                        listView.Items.Add(item);
                        break;
                    }
                }
            }
            // This counts the rows shown, not all loaded rows.
            countLabel.Text = listView.Items.Count.ToString();
        }
    }
}
