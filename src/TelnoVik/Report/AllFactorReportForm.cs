/*
 * A Windows Forms report window for one document type: it fills filter boxes and column checklists
 * from the main database connection, then restores saved sort and column-visibility choices for
 * two grids, a main one and a detail one. The constructor picks the title, the detail settings key
 * and label rewrites from the document type. The load handler checks every column, copies all
 * columns but the first into the sort combos, and runs four queries. It then reads the saved
 * settings keyed by the title and by sortKeyName and applies them through FillSortByCombos and
 * ApplyDetailSort. The four Asc properties keep each ascending flag in step with its arrow button,
 * and BuildSortExpression turns the main grid's sort choices and flags into one string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Forms;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;

namespace TelnoVik.Report
{
    public partial class AllFactorReportForm : LocalForm
    {
        List<string> CheckedHeaders;
        List<string[]> ReportRows;

        private IContainer components;
        private ToolStripButton printToolButton;
        private ToolStripButton previewToolButton;
        private ToolStripButton exportToolButton;
        private ToolStrip mainToolStrip;
        private ToolStripSeparator mainSeparator;
        private ToolStripButton refreshToolButton;
        private ToolStripComboBox ModeBox;
        private ToolStripButton excelToolButton;
        private SaveFileDialog saveFileDialog;
        private SplitContainer mainSplitContainer;
        private CheckedListBox ColumnList;
        private WebBrowser reportBrowser;
        private ToolStrip filterToolStrip;
        private ToolStripLabel productLabel;
        private EasyCompletionToolStripComboBox SecondPartyBox;
        private ToolStripLabel groupLabel;
        private ToolStripComboBox reportTypeBox;
        private ToolStripButton filterToolButton;
        private ToolStripLabel personLabel;
        private EasyCompletionToolStripComboBox FirstPartyBox;
        private ToolStrip dateToolStrip;
        private ToolStripButton todayToolButton;
        private ToolStripLabel startDateLabel;
        private EasyCompletionToolStripComboBox accountComboBox;
        private ToolStripLabel accountLabel;
        private EasyCompletionToolStripComboBox detailGroupBox;
        private ToolStripLabel storeLabel;
        private ToolStripEasyDateTime StartDatePicker;
        private ToolStripLabel endDateLabel;
        private ToolStripEasyDateTime EndDatePicker;
        private ToolStripLabel primarySortLabelHeader;
        private ToolStripComboBox primarySortComboBox;
        private EasyCompletionToolStripComboBox regionBox;
        private ToolStripComboBox filterKindBox;
        private EasyCompletionToolStripComboBox codeFilterBox;
        private ToolStripTextBox freeTextBox;
        private ToolStripButton searchToolButton;
        private StatusStrip statusStrip;
        private ToolStripButton exitToolButton;
        private ToolStripButton resetToolButton;
        private ToolStripButton helpToolButton;
        private Button closeButton;
        private ToolStripButton runToolButton;
        private ToolTip toolTip;
        private GroupBox primarySortGroup;
        private TableLayoutPanel primarySortLayout;
        private Button secondaryAscButton;
        private ComboBox primarySortCombo;
        private ComboBox secondarySortCombo;
        private Button primaryAscButton;
        private Label primarySortLabel;
        private Label secondarySortLabel;
        private CheckedListBox columnChecklist;
        private GroupBox detailSortGroup;
        private TableLayoutPanel detailSortLayout;
        private Button detailSecondaryAscButton;
        private ComboBox FirstFilterBox;
        private ComboBox SecondFilterBox;
        private Button detailPrimaryAscButton;
        private Label detailPrimarySortLabel;
        private Label detailSecondarySortLabel;
        private ToolStripLabel customerLabel;
        private EasyCompletionToolStripComboBox ThirdPartyBox;

        /// <summary>
        /// Filled by the load handler's second query; each entry carries Index, Title, Count and
        /// Detail from one row.
        /// </summary>
        List<ComboItem> detailRows = new List<ComboItem>();
        /// <summary>
        /// Filled by the load handler's fourth query; the same ComboItem objects are also added to
        /// ThirdPartyBox, so both hold shared instances.
        /// </summary>
        List<ComboItem> groupRows = new List<ComboItem>();

        /// <summary>
        /// Default only; the constructor always overwrites it with its argument.
        /// </summary>
        DocTypes DocumentType = DocTypes.Factor;

        /// <summary>
        /// Backing fields for Asc1, Asc2, Asc1Detail and Asc2Detail; set them through those
        /// properties so the arrow image and tooltip follow the value.
        /// </summary>
        private bool primaryAscending = true;
        private bool secondaryAscending = true;
        private bool detailPrimaryAscending = true;
        private bool detailSecondaryAscending = true;
        /// <summary>
        /// Key under which the detail grid's saved sort and shown columns are read; it stays empty
        /// if the document type matches no case in the constructor.
        /// </summary>
        private string sortKeyName = "";

        /// <summary>
        /// Everything here must run before the load handler, because that handler reads saved
        /// settings under this.Text and sortKeyName and copies ColumnList labels into the sort
        /// combos.
        /// </summary>
        public AllFactorReportForm(DocTypes fm)
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);

            closeButton.Font = ControlTools.GetSoftwareFont();
            primarySortLayout.Font = Utils.DisplayData.SoftwareFont;
            detailSortLayout.Font = Utils.DisplayData.SoftwareFont;

            Utils.EditCheckedListCurrency(ref ColumnList);
            Utils.EditCheckedListCurrency(ref columnChecklist);

            DocumentType = fm;
            // A DocTypes value with no case leaves the designer title and an empty sortKeyName;
            // only BuyFactor, BackFactor and Factor also rewrite a substring in every ColumnList
            // label.
            switch (DocumentType)
            {
                case DocTypes.BuyFactor:
                    this.Text = StringTable.StringTable.GetString2(-1263446301 ^ -1263372361);
                    sortKeyName = StringTable.StringTable.GetString2(-484252410 ^ -484325490);
                    for (int i = 0; i < ColumnList.Items.Count; i++)
                        ColumnList.Items[i] = ColumnList.Items[i].ToString().Replace(StringTable.StringTable.GetString2(~2135269751 ^ -2135410288), StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110539336));
                    break;
                case DocTypes.SellFactor:
                    this.Text = StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811571435);
                    sortKeyName = StringTable.StringTable.GetString2(-1890048978 << 1 ^ 515074784);
                    break;
                case DocTypes.ReturnFactor:
                    this.Text = StringTable.StringTable.GetString2(-1161429406 >> 1 ^ -580788579);
                    sortKeyName = StringTable.StringTable.GetString2(-625316183 ^ -625390503);
                    break;
                case DocTypes.BackFactor:
                    this.Text = StringTable.StringTable.GetString2(783123034 ^ 783197104);
                    sortKeyName = StringTable.StringTable.GetString2(1751747483 ^ 1751820461);
                    for (int i = 0; i < ColumnList.Items.Count; i++)
                        ColumnList.Items[i] = ColumnList.Items[i].ToString().Replace(StringTable.StringTable.GetString2(~1478348767 ^ -1478469832), StringTable.StringTable.GetString2(53269270 ^ 53392414));
                    break;
                case DocTypes.PreSellFactor:
                    this.Text = StringTable.StringTable.GetString2(-1239388477 ^ -1239200533);
                    sortKeyName = StringTable.StringTable.GetString2(867080685 ^ 867023505);
                    break;
                case DocTypes.Factor:
                    this.Text = StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684610234);
                    sortKeyName = StringTable.StringTable.GetString2(1974873054 >> 2 ^ 493791567);
                    for (int i = 0; i < ColumnList.Items.Count; i++)
                        ColumnList.Items[i] = ColumnList.Items[i].ToString().Replace(StringTable.StringTable.GetString2(1208235251 ^ 1208374251), StringTable.StringTable.GetString2(~830851839 ^ -831235832));
                    break;
            }
            // Drops the last two columns for three software selections or for PreSellFactor; this
            // needs at least two items in ColumnList, or RemoveAt is called with an index of -1
            // and throws.
            if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor ||
                Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset ||
                Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer ||
                DocumentType == DocTypes.PreSellFactor)
            {
                ColumnList.Items.RemoveAt(ColumnList.Items.Count - 1);
                ColumnList.Items.RemoveAt(ColumnList.Items.Count - 1);
            }
            // Runs after the removal, so only the remaining labels get the configured tax text put
            // in place of the string-table placeholder; from here on every item is a plain string.
            for (int i = 0; i < ColumnList.Items.Count; i++)
                ColumnList.Items[i] = ColumnList.Items[i].ToString().Replace(StringTable.StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811372031), Utils.DisplayData.TaxText);
        }

        /// <summary>
        /// Order matters: the combos and checklists are filled before the saved settings are
        /// applied, and the leading entries are added before the queries so index 0 is the entry
        /// selected at the end.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            primarySortComboBox.SelectedIndex = 0;
            filterKindBox.SelectedIndex = 0;
            // PaperSize 1 selects mode 1 and PaperSize 2 selects mode 0; any other value leaves
            // ModeBox as the designer set it.
            if (Utils.DisplayData.PaperSize == 1)
                ModeBox.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                ModeBox.SelectedIndex = 0;

            // Default range is one month back to today; AddMonths clamps to the month's last day,
            // so on 31 March the start becomes 28 or 29 February.
            StartDatePicker.Value = DateTime.Today.AddMonths(-1);
            EndDatePicker.Value = DateTime.Today;

            // DateLanguage 1 switches both pickers off the Persian calendar format; any other
            // value keeps their designer setting.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                StartDatePicker.UsePersianFormat = false;
                EndDatePicker.UsePersianFormat = false;
            }

            reportTypeBox.SelectedIndex = 0;

            // Every column starts checked, and the first column is left out of the sort combos, so
            // combo index k is ColumnList index k+1. For example, five columns give four combo
            // items.
            for (int i = 0; i < ColumnList.Items.Count; i++)
            {
                ColumnList.SetItemChecked(i, true);
                if (i != 0)
                {
                    primarySortCombo.Items.Add(ColumnList.Items[i]);
                    secondarySortCombo.Items.Add(ColumnList.Items[i]);
                }
            }
            // Same pattern for the detail grid: columnChecklist item 0 is skipped, so
            // FirstFilterBox and SecondFilterBox indices are one less than checklist indices.
            for (int i = 0; i < columnChecklist.Items.Count; i++)
            {
                columnChecklist.SetItemChecked(i, true);
                if (i != 0)
                {
                    FirstFilterBox.Items.Add(columnChecklist.Items[i]);
                    SecondFilterBox.Items.Add(columnChecklist.Items[i]);
                }
            }
            // When PersonSeparation is 2, an extra string-table fragment is put between the two
            // halves of the first query; otherwise the halves are joined directly.
            string withGoods = "";
            if (Utils.DisplayData.PersonSeparation == 2)
                withGoods = StringTable.StringTable.GetString2(~2135269751 ^ -2135674208);

            AccountItem SelectedPerson = new AccountItem();
            // These leading entries sit at index 0 in each box, ahead of the database rows, and
            // are the entries chosen by SelectedIndex = 0 further down.
            FirstPartyBox.Items.Add(StringTable.StringTable.GetString2(1080837847 ^ 1080532461));
            accountComboBox.Items.Add(StringTable.StringTable.GetString2(-426321768 ^ -425917534));
            ThirdPartyBox.Items.Add(StringTable.StringTable.GetString2(1844724841 ^ 1845110795));

            // All four readers use the one main connection, and each is closed before the next
            // command runs on it.
            Utils.OpenConnection();
            OleDbDataReader DataReader = new OleDbCommand(StringTable.StringTable.GetString2(1243953438 ^ 1244353948) + withGoods + StringTable.StringTable.GetString2(650809123 >> 3 ^ 81214758), Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (DataReader.Read())
            {
                ComboItem NewPerson = new ComboItem();
                // The direct (int) cast needs the column to hold a boxed Int32; a DBNull or any
                // other numeric type throws InvalidCastException.
                NewPerson.Index = (int)DataReader[StringTable.StringTable.GetString2(-1441687334 << 5 ^ 1110691366)];
                NewPerson.Title = DataReader[StringTable.StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235200934)].ToString();
                FirstPartyBox.Items.Add(NewPerson);
            }
            DataReader.Close();

            DataReader = new OleDbCommand(StringTable.StringTable.GetString2(443561907 ^ 444488519), Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (DataReader.Read())
            {
                ComboItem NewPerson = new ComboItem();
                // Here the values go through text and int.Parse, so any column type whose text is
                // an integer works, but an empty or non-numeric value throws FormatException.
                NewPerson.Index = int.Parse(DataReader[StringTable.StringTable.GetString2(989523572 >> 3 ^ 123666694)].ToString());
                NewPerson.Title = DataReader[StringTable.StringTable.GetString2(1051817594 << 4 ^ -350798978)].ToString();
                NewPerson.Count = int.Parse(DataReader[StringTable.StringTable.GetString2(unchecked(-(1438627681)) ^ -1438196311)].ToString());
                NewPerson.Detail = DataReader[StringTable.StringTable.GetString2(-1006833710 ^ -1006995286)].ToString();
                detailRows.Add(NewPerson);
            }
            DataReader.Close();

            // Third query fills accountComboBox with AccountItem entries carrying Label and Id; Id
            // again needs a boxed Int32.
            DataReader = new OleDbCommand(StringTable.StringTable.GetString2(-1006833710 ^ -1007578828), Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (DataReader.Read())
            {
                SelectedPerson = new AccountItem();
                SelectedPerson.Label = DataReader[StringTable.StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571533859)].ToString();
                SelectedPerson.Id = (int)DataReader[StringTable.StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606154734)];
                accountComboBox.Items.Add(SelectedPerson);
            }
            DataReader.Close();

            // Fourth query feeds both groupRows and ThirdPartyBox with the same objects.
            DataReader = new OleDbCommand(StringTable.StringTable.GetString2(1358075176 ^ 1358756010), Core.Shared.DatabaseHelper.MainConnection).ExecuteReader();
            while (DataReader.Read())
            {
                ComboItem N = new ComboItem();
                N.Index = (int)DataReader[StringTable.StringTable.GetString2(718239629 ^ 718250141)];
                N.Title = DataReader[StringTable.StringTable.GetString2(-357058059 ^ -356919357)].ToString();
                groupRows.Add(N);
                ThirdPartyBox.Items.Add(N);
            }
            DataReader.Close();

            // Saved settings for the main grid are keyed by the window title set in the
            // constructor, and those for the detail grid by sortKeyName; both are read before the
            // connection is closed.
            CustomSort Sort = CustomSort.Get(this.Text);
            List<CustomShow> Show = CustomShow.GetList(this.Text);

            CustomSort DetailSort = CustomSort.Get(sortKeyName);
            List<CustomShow> DetailShow = CustomShow.GetList(sortKeyName);
            Core.Shared.DatabaseHelper.MainConnection.Close();
            FirstPartyBox.SelectedIndex = 0;
            accountComboBox.SelectedIndex = 0;
            ThirdPartyBox.SelectedIndex = 0;

            // Applied last so the saved column choices can uncheck entries that the loop above
            // checked.
            FillSortByCombos(Sort, Show);
            ApplyDetailSort(DetailSort, DetailShow);
        }

        /// <summary>
        /// Defaults are combo indices 1 and 2, both ascending. With five columns these select
        /// ColumnList items 2 and 3; the combos need at least three items or setting SelectedIndex
        /// throws.
        /// </summary>
        void FillSortByCombos(CustomSort Sort, List<CustomShow> Show)
        {
            int FirstIndex = 1;
            int SecondIndex = 2;
            bool FirstAsc = true;
            bool SecondAsc = true;
            if (Sort != null)
            {
                // IndexOf compares against the combo's string items, so a saved name must match a
                // label exactly, including the tax text substitution. A name that is not found
                // keeps the default index, but the saved direction is still used.
                int i = primarySortCombo.Items.IndexOf(Sort.Level1Name);
                if (i >= 0)
                    FirstIndex = i;
                FirstAsc = Sort.Level1Asc;
                i = secondarySortCombo.Items.IndexOf(Sort.Level2Name);
                if (i >= 0)
                    SecondIndex = i;
                SecondAsc = Sort.Level2Asc;
                // Only columns named in Show are unchecked; all others keep the checked state set
                // by the load handler.
                if (Sort.UseCustomShow)
                {
                    foreach (var col in Show)
                    {
                        i = ColumnList.Items.IndexOf(col.ColumnNameFa);
                        if (i >= 0)
                            ColumnList.SetItemChecked(i, false);
                    }
                }
            }
            primarySortCombo.SelectedIndex = FirstIndex;
            // Assigned through the property rather than the field, so the button image and tooltip
            // change too.
            Asc1 = FirstAsc;
            secondarySortCombo.SelectedIndex = SecondIndex;
            Asc2 = SecondAsc;
        }

        /// <summary>
        /// Mirror of FillSortByCombos for the detail grid: it works on FirstFilterBox,
        /// SecondFilterBox, columnChecklist and the detail direction properties, with the same
        /// defaults and the same keep-default rule for names not found.
        /// </summary>
        void ApplyDetailSort(CustomSort Sort, List<CustomShow> Show)
        {
            int FirstIndex = 1;
            int SecondIndex = 2;
            bool FirstAsc = true;
            bool SecondAsc = true;
            if (Sort != null)
            {
                int i = FirstFilterBox.Items.IndexOf(Sort.Level1Name);
                if (i >= 0)
                    FirstIndex = i;
                FirstAsc = Sort.Level1Asc;
                i = SecondFilterBox.Items.IndexOf(Sort.Level2Name);
                if (i >= 0)
                    SecondIndex = i;
                SecondAsc = Sort.Level2Asc;
                if (Sort.UseCustomShow)
                {
                    foreach (var col in Show)
                    {
                        i = columnChecklist.Items.IndexOf(col.ColumnNameFa);
                        if (i >= 0)
                            columnChecklist.SetItemChecked(i, false);
                    }
                }
            }
            FirstFilterBox.SelectedIndex = FirstIndex;
            Asc1Detail = FirstAsc;
            SecondFilterBox.SelectedIndex = SecondIndex;
            Asc2Detail = SecondAsc;
        }

        /// <summary>
        /// Builds the main grid's sort string from the combo texts and Asc1/Asc2; returns an empty
        /// string when neither label maps to a field, so callers can tell there is no sort.
        /// </summary>
        string BuildSortExpression()
        {
            string firstText = primarySortCombo.Text;
            string secondText = secondarySortCombo.Text;

            // A marker found past position 0 cuts the label at markerIndex - 1, dropping the
            // marker and the one character before it. For example, a marker at index 7 keeps
            // characters 0 to 5, while a marker at index 0 or none leaves the text whole.
            int markerIndex = firstText.IndexOf(StringTable.StringTable.GetString2(-1283141262 ^ -1283189042));
            if (markerIndex > 0)
                firstText = firstText.Substring(0, markerIndex - 1);
            markerIndex = secondText.IndexOf(StringTable.StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163033576));
            if (markerIndex > 0)
                secondText = secondText.Substring(0, markerIndex - 1);

            // An empty result from GetSortField is treated as no field for that level.
            string firstField = GetSortField(firstText);
            string secondField = GetSortField(secondText);
            if (firstField == "" && secondField == "")
                return "";

            // The prefix is added once, the separator only when both fields exist, and each
            // field's suffix only when its direction is not ascending. For example, a first field
            // A with Asc1 false and no second field gives the prefix, then A, then the first
            // suffix.
            string expression = StringTable.StringTable.GetString2(unchecked(-(-817955613)) ^ 818046557);
            if (firstField != "")
            {
                expression += firstField;
                if (!Asc1)
                    expression += StringTable.StringTable.GetString2(1485183426 ^ 1485143194);
            }
            if (firstField != "" && secondField != "")
                expression += StringTable.StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039113315);
            if (secondField != "")
            {
                expression += secondField;
                if (!Asc2)
                    expression += StringTable.StringTable.GetString2(53269270 ^ 53458510);
            }
            return expression;
        }

        /// <summary>
        /// Getter reads the backing field; the setter also swaps the primary button between the up
        /// and down arrow images and updates its tooltip, so the flag and what is shown stay in
        /// step.
        /// </summary>
        protected bool Asc1
        {
            get
            {
                return primaryAscending;
            }
            set
            {
                primaryAscending = value;
                primaryAscButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;

                toolTip.SetToolTip(primaryAscButton, value ? StringTable.StringTable.GetString2(867080685 ^ 867062849) : StringTable.StringTable.GetString2(~1449846254 ^ -1449797717));
            }
        }

        /// <summary>
        /// Same pattern as Asc1, but for the secondary sort level and its button.
        /// </summary>
        protected bool Asc2
        {
            get { return secondaryAscending; }
            set
            {
                secondaryAscending = value;
                secondaryAscButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;

                toolTip.SetToolTip(secondaryAscButton, value ? StringTable.StringTable.GetString2(~2135269751 ^ -2135256284) : StringTable.StringTable.GetString2(-2104748461 ^ -2104697879));
            }
        }

        /// <summary>
        /// Same pattern for the detail grid's first level, driving detailPrimaryAscButton.
        /// </summary>
        protected bool Asc1Detail
        {
            get{ return detailPrimaryAscending; }
            set
            {
                detailPrimaryAscending = value;
                detailPrimaryAscButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;

                toolTip.SetToolTip(detailPrimaryAscButton, value ? StringTable.StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684730698) : StringTable.StringTable.GetString2(-970542865 ^ -970556075));
            }
        }

        /// <summary>
        /// Same pattern for the detail grid's second level, driving detailSecondaryAscButton.
        /// </summary>
        protected bool Asc2Detail
        {
            get { return detailSecondaryAscending; }
            set
            {
                detailSecondaryAscending = value;
                detailSecondaryAscButton.Image = value ? Properties.Resources.up_1_16 : Properties.Resources.down_1_16;

                toolTip.SetToolTip(detailSecondaryAscButton, value ? StringTable.StringTable.GetString2(~1745065628 ^ -1745050417) : StringTable.StringTable.GetString2(-702945589 ^ -702993551));
            }
        }

    }
}
