using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ValdaLor.Controls {
    /// <summary>
    /// A checked list with a search box above it. Typing in TxtSearch shows only the items that
    /// contain the text; check marks belong to the items, so they survive the search, and an empty
    /// search shows every item again in the order SetData gave them. Callers clear TxtSearch
    /// before reading CheckedList, whose item i is then the i-th string of SetData.
    /// </summary>
    public class EasyListCheckedBox : UserControl {
        private string[] data = new string[0];
        private bool[] checks = new bool[0];
        private readonly List<int> shown = new List<int>();
        private bool filling;

        public EasyListCheckedBox() {
            this.TxtSearch = new TextBox { Dock = DockStyle.Top };
            this.CheckedList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
            this.Controls.Add(this.CheckedList);
            this.Controls.Add(this.TxtSearch);
            this.TxtSearch.TextChanged += (s, e) => this.Fill();
            this.CheckedList.ItemCheck += (s, e) => {
                if (!this.filling) {
                    this.checks[this.shown[e.Index]] = e.NewValue == CheckState.Checked;
                }
            };
        }

        public CheckedListBox CheckedList { get; private set; }

        public TextBox TxtSearch { get; private set; }

        /// <summary>Shows a new list, all unchecked.</summary>
        public void SetData(string[] items) {
            this.data = items;
            this.checks = new bool[items.Length];
            this.Fill();
        }

        private void Fill() {
            string search = this.TxtSearch.Text.Trim();
            this.filling = true;
            this.CheckedList.BeginUpdate();
            this.CheckedList.Items.Clear();
            this.shown.Clear();
            for (int i = 0; i < this.data.Length; i++) {
                if (search == "" || this.data[i].IndexOf(search, StringComparison.CurrentCultureIgnoreCase) >= 0) {
                    this.shown.Add(i);
                    this.CheckedList.Items.Add(this.data[i], this.checks[i]);
                }
            }
            this.CheckedList.EndUpdate();
            this.filling = false;
        }
    }
}
