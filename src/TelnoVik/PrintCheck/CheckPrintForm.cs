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

        public CheckPrintForm(int financeId, DocTypes docType)
        {
            this.financeId = financeId;
            this.docType = docType;
            ClientSize = new Size(700, 420);
            var preview = new PrintPreviewControl { Dock = DockStyle.Fill, Document = document, AutoZoom = true };
            var toolBar = new ToolStrip();
            var printButton = new ToolStripButton("چاپ");
            toolBar.Items.Add(printButton);
            Controls.Add(preview);
            Controls.Add(toolBar);
            document.BeginPrint += (s, e) => page = 0;
            document.PrintPage += PrintPage;
            printButton.Click += (s, e) =>
            {
                using (var dialog = new PrintDialog { Document = document })
                    if (dialog.ShowDialog() == DialogResult.OK) document.Print();
            };
            LoadCheques();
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
            if (cheques.Count == 0) cheques.Add(new[] { "", "", "", "" });
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            string[] cheque = cheques[page++];
            var format = new StringFormat(StringFormatFlags.DirectionRightToLeft);
            float width = e.MarginBounds.Width;
            for (int i = 0; i < cheque.Length; i++)
                e.Graphics.DrawString(cheque[i], Font, Brushes.Black, new RectangleF(e.MarginBounds.Left, e.MarginBounds.Top + i * 40, width, 40), format);
            e.HasMorePages = page < cheques.Count;
        }
    }
}
