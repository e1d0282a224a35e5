using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ValdaLor.Controls {
    /// <summary>
    /// How typed text is matched against the items: as plain text anywhere in the item, or as a
    /// regular expression (text that is no valid expression is matched as plain text).
    /// </summary>
    public enum StringMatchingMethod {
        NoWildcards,
        UseRegexs
    }

    /// <summary>
    /// A combo box that, while the user types, lists the items matching the text under the box.
    /// Picking one (click, or arrows and Enter) selects that item of Items, so SelectedIndex keeps
    /// pointing into the full list.
    /// </summary>
    public class EasyCompletionComboBox : ComboBox {
        /// <summary>
        /// A CompletionList hooks the combo's events in its constructor and keeps them for the
        /// combo's lifetime.
        /// </summary>
        private readonly CompletionList completion;

        public EasyCompletionComboBox() {
            this.completion = new CompletionList(this);
        }

        /// <summary>Marks the matched part of each suggestion.</summary>
        [DefaultValue(true)]
        public bool HighlightMatches {
            get { return this.completion.HighlightMatches; }
            set { this.completion.HighlightMatches = value; }
        }

        [DefaultValue(StringMatchingMethod.NoWildcards)]
        public StringMatchingMethod MatchingMethod {
            get { return this.completion.MatchingMethod; }
            set { this.completion.MatchingMethod = value; }
        }
    }

    public class EasyCompletionToolStripComboBox : ToolStripComboBox {
        private readonly CompletionList completion;

        public EasyCompletionToolStripComboBox() {
            // The ToolStripComboBox hosts a plain ComboBox, and that ComboBox is the one the
            // suggestions hook.
            this.completion = new CompletionList(this.ComboBox);
        }

        [DefaultValue(true)]
        public bool HighlightMatches {
            get { return this.completion.HighlightMatches; }
            set { this.completion.HighlightMatches = value; }
        }

        [DefaultValue(StringMatchingMethod.NoWildcards)]
        public StringMatchingMethod MatchingMethod {
            get { return this.completion.MatchingMethod; }
            set { this.completion.MatchingMethod = value; }
        }
    }

    public class InheritableEasyCompletionToolStripComboBox : EasyCompletionToolStripComboBox {
    }

    /// <summary>
    /// The suggestion list shared by both combo boxes: a list box in a drop-down under the combo,
    /// refilled on every edit of the text.
    /// </summary>
    internal class CompletionList {
        private readonly ComboBox combo;
        private readonly ListBox list;
        private readonly ToolStripDropDown dropDown;
        /// <summary>
        /// matches[i] is the Items index of row i of the list. Both are cleared and filled
        /// together, so they always stay in step.
        /// </summary>
        private readonly List<int> matches = new List<int>();
        /// <summary>
        /// This is non-null only in UseRegexs mode. Suggest rebuilds it, and drawing reuses the
        /// last one built.
        /// </summary>
        private Regex regex;
        public bool HighlightMatches = true;
        public StringMatchingMethod MatchingMethod = StringMatchingMethod.NoWildcards;

        public CompletionList(ComboBox combo) {
            this.combo = combo;
            // IntegralHeight is off, so the list keeps exactly the height Suggest computes.
            this.list = new SuggestionListBox { BorderStyle = BorderStyle.None, IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed };
            // With AutoClose off, the drop-down stays open until Leave, Escape, Pick or an empty
            // match closes it.
            this.dropDown = new ToolStripDropDown { AutoClose = false, Padding = Padding.Empty };
            this.dropDown.Items.Add(new ToolStripControlHost(this.list) { Margin = Padding.Empty, Padding = Padding.Empty });
            this.list.DrawItem += this.List_DrawItem;
            // By the time MouseClick fires, the click has already selected the row under the
            // mouse.
            this.list.MouseClick += (s, e) => this.Pick();
            // TextUpdate fires on the user's edits only, so setting SelectedIndex in Pick does not
            // reopen the list.
            combo.TextUpdate += (s, e) => this.Suggest();
            combo.KeyDown += this.Combo_KeyDown;
            combo.Leave += (s, e) => this.dropDown.Close();
        }

        private bool IsMatch(string item, string text, out Match match) {
            match = null;
            // With a regex, the typed text is not used directly; the pattern already holds it.
            if (this.regex != null) {
                match = this.regex.Match(item);
                return match.Success;
            }
            // Plain matching ignores case in the current culture, while the regex uses the
            // invariant culture.
            return item.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }

        /// <summary>Fills the list with the items matching the text and shows it, or hides it.</summary>
        private void Suggest() {
            string text = this.combo.Text;
            this.regex = null;
            if (this.MatchingMethod == StringMatchingMethod.UseRegexs) {
                try {
                    this.regex = new Regex(text, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                } catch (ArgumentException) {
                    // A text that is no valid pattern, for example "a(", is matched literally
                    // instead.
                    this.regex = new Regex(Regex.Escape(text), RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
                }
            }
            this.matches.Clear();
            this.list.Items.Clear();
            // Empty text yields no matches, so the list closes below.
            if (text.Length > 0) {
                for (int i = 0; i < this.combo.Items.Count; i++) {
                    string item = this.combo.GetItemText(this.combo.Items[i]);
                    Match m;
                    if (this.IsMatch(item, text, out m)) {
                        this.matches.Add(i);
                        this.list.Items.Add(item);
                    }
                }
            }
            if (this.matches.Count == 0) {
                this.dropDown.Close();
                return;
            }
            // The font and direction are copied on every call, so later changes to the combo carry
            // over.
            this.list.Font = this.combo.Font;
            this.list.RightToLeft = this.combo.RightToLeft;
            this.list.ItemHeight = this.combo.Font.Height + 2;
            // With a font height of 15, rows are 17 px high. Twelve matches show ten rows, 17 × 10
            // + 2 = 172 px; three matches give 53 px.
            this.list.Size = new Size(Math.Max(this.combo.Width, this.combo.DropDownWidth), this.list.ItemHeight * Math.Min(this.matches.Count, 10) + 2);
            // The first match is preselected, so Enter right away picks it.
            this.list.SelectedIndex = 0;
            if (!this.dropDown.Visible) {
                this.dropDown.Show(this.combo, new Point(0, this.combo.Height));
                // Showing the drop-down can take focus, so it is handed back to keep the user
                // typing.
                this.combo.Focus();
            }
        }

        private void Combo_KeyDown(object sender, KeyEventArgs e) {
            // While the list is hidden, every key goes to the combo as usual.
            if (!this.dropDown.Visible) {
                return;
            }
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) {
                int i = this.list.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                // The move is clamped, not wrapped: Up on the first row stays on it.
                this.list.SelectedIndex = Math.Max(0, Math.Min(this.list.Items.Count - 1, i));
                // Suppressing the key keeps the combo from also handling it.
                e.Handled = e.SuppressKeyPress = true;
            } else if (e.KeyCode == Keys.Enter) {
                this.Pick();
                e.Handled = e.SuppressKeyPress = true;
            } else if (e.KeyCode == Keys.Escape) {
                this.dropDown.Close();
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        private void Pick() {
            if (this.list.SelectedIndex >= 0) {
                // This maps the list row back to the full Items list. Setting SelectedIndex
                // replaces the text, and SelectAll lets the next keystroke overwrite it.
                this.combo.SelectedIndex = this.matches[this.list.SelectedIndex];
                this.combo.SelectAll();
            }
            this.dropDown.Close();
            this.combo.Focus();
        }

        /// <summary>Takes no focus, so the text keeps it while a suggestion is clicked.</summary>
        private class SuggestionListBox : ListBox {
            public SuggestionListBox() {
                this.SetStyle(ControlStyles.Selectable, false);
            }
        }

        /// <summary>Draws a suggestion; with HighlightMatches the matched text gets its own back colour.</summary>
        private void List_DrawItem(object sender, DrawItemEventArgs e) {
            // The index is -1 when the list has no items.
            if (e.Index < 0) {
                return;
            }
            e.DrawBackground();
            string item = this.list.Items[e.Index].ToString();
            using (StringFormat format = new StringFormat(this.list.RightToLeft == RightToLeft.Yes ? StringFormatFlags.DirectionRightToLeft : 0)) {
                format.LineAlignment = StringAlignment.Center;
                Match m;
                // The selected row is drawn without the highlight. In plain mode m stays null, so
                // the start position comes from IndexOf.
                if (this.HighlightMatches && (e.State & DrawItemState.Selected) == 0 && this.IsMatch(item, this.combo.Text, out m)) {
                    int start = m != null ? m.Index : item.IndexOf(this.combo.Text, StringComparison.CurrentCultureIgnoreCase);
                    format.SetMeasurableCharacterRanges(new[] { new CharacterRange(start, m != null ? m.Length : this.combo.Text.Length) });
                    e.Graphics.FillRegion(Brushes.Yellow, e.Graphics.MeasureCharacterRanges(item, e.Font, e.Bounds, format)[0]);
                }
                using (Brush brush = new SolidBrush(e.ForeColor)) {
                    e.Graphics.DrawString(item, e.Font, brush, e.Bounds, format);
                }
            }
        }
    }
}
