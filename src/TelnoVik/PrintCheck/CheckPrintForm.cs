using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Core.Shared;
using PersianDateUtils;
using ValdaLor.Code;

namespace TelnoVik.PrintCheck
{
    /// <summary>
    /// Prints the cheques of one finance document (qryCheckList rows of its type and id), one
    /// cheque a page: due date, amount in figures and in words, and the payee. Id 0 prints a
    /// blank cheque.
    /// </summary>
    public class CheckPrintForm : ValdaLor.Forms.LocalForm
    {
        private readonly int financeId;
        private readonly DocTypes docType;
        private readonly List<string[]> cheques = new List<string[]>();
        private readonly PrintDocument document = new PrintDocument();
        private int page;
        private const int ChequeHeight = 200;

        public CheckPrintForm(int financeId, DocTypes docType)
        {
            this.financeId = financeId;
            this.docType = docType;
            ClientSize = new Size(700, 420);
            // The cheques are drawn on screen the way they are printed; a print preview would
            // need an installed printer.
            var preview = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            var toolBar = new ToolStrip();
            var printButton = new ToolStripButton("چاپ");
            toolBar.Items.Add(printButton);
            Controls.Add(preview);
            Controls.Add(toolBar);
            // Each print run starts again at the first cheque; without this reset a second print
            // would index past the end of the list.
            document.BeginPrint += (s, e) => page = 0;
            document.PrintPage += PrintPage;
            printButton.Click += (s, e) =>
            {
                using (var dialog = new PrintDialog { Document = document })
                    if (dialog.ShowDialog() == DialogResult.OK) document.Print();
            };
            LoadCheques();
            // The scroll area is one ChequeHeight per cheque, so every cheque can be scrolled into
            // view.
            preview.AutoScrollMinSize = new Size(0, cheques.Count * ChequeHeight);
            preview.Paint += (s, e) =>
            {
                for (int i = 0; i < cheques.Count; i++)
                    Draw(e.Graphics, new RectangleF(10, preview.AutoScrollPosition.Y + i * ChequeHeight + 10, preview.ClientSize.Width - 20, ChequeHeight - 20), cheques[i]);
            };
        }

        private void LoadCheques()
        {
            if (financeId != 0)
            {
                Utils.OpenConnection();
                var cmd = new OleDbCommand("SELECT * FROM qryCheckList WHERE FinanceType = ? AND FinanceID = ?", DatabaseHelper.MainConnection);
                cmd.Parameters.AddWithValue("@FinanceType", docType.ToString());
                cmd.Parameters.AddWithValue("@FinanceID", financeId);
                OleDbDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // The amount is rounded to whole units before both the figures and the words,
                    // so the two always agree. Math.Round rounds halves to even: 1500.5 gives
                    // 1500, 1501.5 gives 1502.
                    string value = Math.Round(double.Parse(dr["CheckValue"].ToString())).ToString();
                    cheques.Add(new[]
                    {
                        PersianDateHelper.LocalizeDate(DateTime.Parse(dr["DueDate"].ToString())),
                        Utils.ToNumberStringList(double.Parse(value), true),
                        PersianDateHelper.SpellNumber(value),
                        dr["PersonName"].ToString()
                    });
                }
                dr.Close();
                DatabaseHelper.MainConnection.Close();
            }
            // At least one entry always exists, so preview and printing have a page even for id 0
            // or a document without cheques.
            if (cheques.Count == 0) cheques.Add(new[] { "", "", "", "" });
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Draw(e.Graphics, e.MarginBounds, cheques[page++]);
            // One cheque per page; printing stops after the last entry.
            e.HasMorePages = page < cheques.Count;
        }

        /// <summary>Due date, amount in figures, amount in words and payee, one line each.</summary>
        private void Draw(Graphics graphics, RectangleF bounds, string[] cheque)
        {
            var format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            graphics.DrawRectangle(Pens.Gray, bounds.X, bounds.Y, bounds.Width, bounds.Height);
            // Fields are 40 units apart; four fit in the 180-unit box drawn on screen.
            for (int i = 0; i < cheque.Length; i++)
                graphics.DrawString(cheque[i], Font, Brushes.Black, new RectangleF(bounds.X + 10, bounds.Y + 10 + i * 40, bounds.Width - 20, 40), format);
        }
    }
}
