using System;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// The profile page of MainSettingsForm: the business's name, phone and address (stii rows
    /// 1-3) and its codes, seller, company type and tax field (row 10, joined by Utils.SepRows in
    /// the order DisplayInfo.Read splits them). Saving reloads Utils.DisplayData.
    /// </summary>
    public class ProfileSettings : UserControl
    {
        /// <summary>
        /// The order matters: Init fills the boxes in this order, and Save writes boxes 0-2 to rows
        /// 1-3 and boxes 3-9 into row 10.
        /// </summary>
        private static readonly string[] FieldNames = { "NameText", "TelText", "AddressText", "PostalCodeText", "NationalCodeText", "ShShText", "EconomicalCodeText", "SellerText", "CompanyType", "YektaTax" };
        private readonly TextBox[] boxes = new TextBox[FieldNames.Length];

        public ProfileSettings()
        {
            RightToLeft = RightToLeft.Yes;
            TableLayoutPanel panel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            for (int i = 0; i < FieldNames.Length; i++)
            {
                boxes[i] = new TextBox { Width = 400, AccessibleName = FieldNames[i] };
                // The label shows the field name itself, not a translated caption.
                panel.Controls.Add(new Label { Text = FieldNames[i], AutoSize = true, Anchor = AnchorStyles.Right });
                panel.Controls.Add(boxes[i]);
            }
            Button saveButton = new Button { Text = "ثبت", Width = 120, Height = 37 };
            saveButton.Click += (s, e) => Save();
            panel.Controls.Add(saveButton);
            Controls.Add(panel);
        }

        public void Init(MainSettingsForm parent)
        {
            DisplayInfo info = parent.Info;
            string[] values = { info.NameText, info.TelText, info.AddressText, info.PostalCodeText, info.NationalCodeText, info.ShShText, info.EconomicalCodeText, info.SellerText, info.CompanyType, info.YektaTax };
            // values and boxes both have ten entries; a field added to one list must be added to
            // the other.
            for (int i = 0; i < values.Length; i++)
                boxes[i].Text = values[i];
        }

        private void Save()
        {
            PaperSettings.WriteRow(1, boxes[0].Text.Trim());
            PaperSettings.WriteRow(2, boxes[1].Text.Trim());
            PaperSettings.WriteRow(3, boxes[2].Text.Trim());
            // These are the seven fields in boxes 3 to 9, joined in FieldNames order.
            string[] company = new string[7];
            for (int i = 0; i < company.Length; i++)
                company[i] = boxes[i + 3].Text.Trim();
            PaperSettings.WriteRow(10, string.Join(Utils.SepRows[0], company));
            // Utils.DisplayData is reloaded so it reflects the rows just written.
            Utils.DisplayData.Read();
        }
    }
}
