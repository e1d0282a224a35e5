using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// The print page of MainSettingsForm: what the print builders (PrintDocumentBuilder,
    /// ReceiptPrinter, MainSettingsForm's previews) put on a page, and the layout reports and
    /// charts open with. Logo 1 prints no logo, 2 to 5 are its places beside the name; Name, Tel
    /// and Address 2 print them at the head (Tel and Address 3 at the foot of a slip); PrintDate 2
    /// prints the date and time, PrintDateColor 1 without the grey; PaperSize 1 or 2 picks the
    /// layout. Each is a slot of the flags row (Utils.DisplayData.ShowValues), saved through
    /// SaveValues as FactorSettings saves its layouts.
    /// </summary>
    public class PrintSettings : UserControl
    {
        private static readonly string[] FieldNames = { "Logo", "Name", "Tel", "Address", "PrintDate", "PrintDateColor", "PaperSize" };
        private static readonly int[] Slots = { 0, 1, 2, 3, 8, 84, 67 };
        private static readonly int[] Counts = { 5, 2, 3, 3, 2, 2, 2 };
        private readonly ComboBox[] boxes = new ComboBox[FieldNames.Length];

        public PrintSettings()
        {
            RightToLeft = RightToLeft.Yes;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            for (int i = 0; i < FieldNames.Length; i++)
            {
                boxes[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 80, AccessibleName = FieldNames[i] };
                for (int value = 1; value <= Counts[i]; value++)
                    boxes[i].Items.Add(value.ToString());
                panel.Controls.Add(new Label { Text = FieldNames[i], AutoSize = true, Anchor = AnchorStyles.Right });
                panel.Controls.Add(boxes[i]);
            }
            Button saveButton = new Button { Text = "ثبت", Width = 120, Height = 37 };
            saveButton.Click += (s, e) => Save();
            panel.Controls.Add(saveButton);
            Controls.Add(panel);
        }

        public void Init()
        {
            DisplayInfo d = Utils.DisplayData;
            int[] values = { d.Logo, d.Name, d.Tel, d.Address, d.PrintDate, d.PrintDateColor, d.PaperSize };
            // Stored values start at 1 and combo indexes at 0; a value off the list leaves the box empty.
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].SelectedIndex = values[i] >= 1 && values[i] <= Counts[i] ? values[i] - 1 : -1;
        }

        private void Save()
        {
            for (int i = 0; i < boxes.Length; i++)
                if (boxes[i].SelectedIndex >= 0)
                    Utils.DisplayData.ShowValues[Slots[i]] = (boxes[i].SelectedIndex + 1).ToString();
            // SaveValues reads the settings back, so the fields follow the slots.
            Utils.DisplayData.SaveValues();
        }
    }
}
