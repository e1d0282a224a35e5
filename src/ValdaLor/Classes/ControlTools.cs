using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    // Applies the display settings (Utils.DisplayData) to forms, lists and toolbars.
    public static class ControlTools
    {
        public static Font GetSoftwareFont()
        {
            return Utils.DisplayData != null ? Utils.DisplayData.SoftwareFont : new Font("Tahoma", 8.25f);
        }

        public static Font GetSoftwareFontSmall()
        {
            Font f = GetSoftwareFont();
            return new Font(f.FontFamily, f.Size * 0.8f, f.Style);
        }

        // Sets the software font on the form and every control and toolbar item in it, keeping
        // each one's style (bold, italic).
        public static void SetFormFont(Form form)
        {
            if (Utils.DisplayData == null) return;
            SetFont(form, GetSoftwareFont());
        }

        private static void SetFont(Control c, Font f)
        {
            c.Font = new Font(f.FontFamily, f.Size, c.Font.Style);
            if (c is ToolStrip)
                foreach (ToolStripItem item in ((ToolStrip)c).Items)
                    item.Font = new Font(f.FontFamily, f.Size, item.Font.Style);
            foreach (Control child in c.Controls) SetFont(child, f);
        }

        // Each column takes the width of its widest text, header or cell, plus a margin.
        public static void ListAutoSizeColumns(ListView list)
        {
            list.BeginUpdate();
            foreach (ColumnHeader col in list.Columns)
            {
                int width = TextRenderer.MeasureText(col.Text, list.Font).Width;
                foreach (ListViewItem item in list.Items)
                    if (col.Index < item.SubItems.Count)
                        width = System.Math.Max(width, TextRenderer.MeasureText(item.SubItems[col.Index].Text, item.Font).Width);
                col.Width = width + 16;
            }
            list.EndUpdate();
        }

        // Small (16 px) icons beside the text instead of large icons above it.
        public static void SetToolStripImage(ToolStrip strip)
        {
            strip.ImageScalingSize = new Size(16, 16);
            foreach (ToolStripItem item in strip.Items)
            {
                item.TextImageRelation = TextImageRelation.ImageBeforeText;
                item.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            }
        }
    }
}
