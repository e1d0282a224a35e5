/*
 * Fills the factor list view from the database. RefreshFactorList builds a select command from a
 * column list, a completion filter and a sort expression, then runs it over the chosen date range.
 * Each returned row becomes a ListViewItem whose cells follow the list view's current column
 * headers, with optional percentage suffixes. BuildStatusText, BuildDifferenceText and
 * GetDocumentStateText turn stored counts, amounts and codes into the status column's text. After
 * loading, the method totals the debit values, disables the buttons that need a selected row and
 * reapplies any search text.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Factor
{
	public partial class FactorListForm : LocalForm
	{
		private void RefreshFactorList()
		{
			// The list stays hidden while it is cleared and refilled, and is shown again once the
			// buttons are reset.
			this.factorListView.Visible = false;
			DateTime? date1 = this.fromDateBox.Value;
			DateTime? date2 = this.toDateBox.Value;
			this.factorListView.Items.Clear();
			this.allItems.Clear();
			// s is the completion filter, added after the FROM part. Index 0 leaves it empty, so
			// every record is listed, while 1 and 2 add the completed or not-completed clause.
			string s = "";
			if (this.typeFilterBox.SelectedIndex == 1)
			{
				s = Utils.TagDataCompleted;
			}
			else if (this.typeFilterBox.SelectedIndex == 2)
			{
				s = Utils.TagDataNotCompleted;
			}
			// Running total of every row's debit, added to per row and shown in the status label
			// after the loop.
			this.amountScale = 0;
			Utils.OpenConnection();
			string strCommand = Utils.TagSelect + this.BuildDocumentQuery() + Utils.TagFromFactor + s + Utils.TagOrderByDate + this.BuildSortExpression();
			// For the Factor, Asset and Taxpayer software, only the column list changes to
			// BuildPreSellQuery. The filter and ordering stay the same.
			if (Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Factor || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Asset || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.Taxpayer)
			{
				strCommand = Utils.TagSelect + this.BuildPreSellQuery() + Utils.TagFromFactor + s + Utils.TagOrderByDate + this.BuildSortExpression();
			}
			// The factor date column is bounded by the two date boxes. The reader and the main
			// connection are both closed after the loop.
			OleDbDataReader dr = Utils.GetDateCmd(strCommand, Utils.TagFactorDate, date1, date2).ExecuteReader();
			while (dr.Read())
			{
				string tax = "";
				string tax2 = "";
				string tax3 = "";
				string tax4 = "";
				// Percent suffixes are built only when ShowPercent is 2; otherwise all four stay
				// empty and the cells show bare numbers.
				if (Utils.DisplayData.ShowPercent == 2)
				{
					double d1 = Numeral.ToDouble(dr[Utils.TagDiscount].ToString());
					double d2 = Numeral.ToDouble(dr[Utils.TagTax].ToString());
					// Debit is rebuilt without tax. For example, debit 1090, discount 100 and tax
					// 90 give 1100, so pd1 = 100*100/1100 ≈ 9.09% and pd2 = 90*100/(1100-100) =
					// 9%.
					double TaxlessDebit = Numeral.ToDouble(dr[Utils.TagDebit].ToString()) + d1 - d2;
					double pd1 = 0;
					if (d1 != 0)
					{
						pd1 = d1 * 100 / TaxlessDebit;
						tax = " (" + Utils.ToNumberString(pd1, false) + "%)";
					}
					double pd2 = 0;
					if (d2 != 0)
					{
						pd2 = d2 * 100 / (TaxlessDebit - d1);
						tax2 = " (" + Utils.ToNumberString(pd2, false) + "%)";
					}
					double Tax = Numeral.ToDouble(dr[Utils.TagTaxValue].ToString());
					double dd1 = Numeral.ToDouble(dr[Utils.TagDiscountTax].ToString());
					double DebitTax = Numeral.ToDouble(dr[Utils.TagDebitTax].ToString());
					double dpd1 = 0;
					if (Tax != 0)
					{
						// The same scheme is applied to the tax-side fields. With DebitTax 500,
						// TaxValue 50 and DiscountTax 45, tax3 = 10% and tax4 = 45*100/450 = 10%.
						dpd1 = Tax * 100 / DebitTax;
						tax3 = " (" + Utils.ToNumberString(dpd1, false) + "%)";
					}
					double dpd2 = 0;
					if (dd1 != 0)
					{
						dpd2 = dd1 * 100 / (DebitTax - Tax);
						tax4 = " (" + Utils.ToNumberString(dpd2, false) + "%)";
					}
				}
				// Slot 0 is never written here, and each column that produces text fills the next
				// slot in turn.
				int i = 1;
				string[] strs = new string[this.factorListView.Columns.Count];
				for (int n = 0; n < this.factorListView.Columns.Count; n++)
				{
					string Field = this.factorListView.Columns[n].Text;
					// A header may carry a bracketed suffix after " (". Only the text before the
					// bracket is used for matching.
					if (Field.Contains(" (")) { int index = Field.IndexOf('('); Field = Field.Substring(0, index).Trim(); }
					// MapColumnKey turns the header text into the reader column name used by most
					// cases below.
					string FieldIndex = this.MapColumnKey(Field);
					switch (Field)
					{
						case Keywords.LFLNumber:
						case Keywords.LFLCode:
						case Keywords.LFLLCode:
						case Keywords.LFLStatus:
							strs[i++] = dr[FieldIndex].ToString();
							break;
						case Keywords.LFLDate:
							strs[i++] = PersianDateUtils.PersianDateHelper.LocalizeDate(DateTime.Parse(dr[FieldIndex].ToString()));
							break;
						case Keywords.LFLCredit:
						case Keywords.LFColumnRemain:
						case Keywords.LFLTax:
							strs[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[FieldIndex].ToString()), true);
							break;
						case Keywords.LFLDebit:
							// The suffixes pair up as follows: debit takes tax3, discount takes
							// tax4, detail count takes tax and total detail count takes tax2.
							strs[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[FieldIndex].ToString()), true) + tax3;
							break;
						case Keywords.LFLDiscount:
							strs[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[FieldIndex].ToString()), true) + tax4;
							break;
						case Keywords.LFLDetailCount:
							strs[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[FieldIndex].ToString()), true) + tax;
							break;
						case Keywords.LSTotalDetailCount:
							strs[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[FieldIndex].ToString()), true) + tax2;
							break;
						case Keywords.LFLNote:
							strs[i++] = dr[FieldIndex].ToString().Replace(Environment.NewLine, " ");
							break;
						case Keywords.LSTotalDetailQuantity:
						case Keywords.LSTotalPercent:
							// This column is filled only outside Factor and Taxpayer and for
							// documents other than pre-sell factors. Otherwise no slot is
							// consumed.
							if (Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Factor && Launcher2.SoftwareSetup.SelectedSoftware != Constants.Softwares.Taxpayer && this.docType != DocTypes.PreSellFactor)
							{
								int TotalDetailQuantity = int.Parse(dr[Keywords.LFColumnCount].ToString());
								double TotalAmount = Numeral.ToDouble(dr[Keywords.LFColumnTotalAmount].ToString());
								double TotalPercent = Numeral.ToDouble(dr[Keywords.LSColumnTotalPercent].ToString());
								int IsPercentOrAmount = int.Parse(dr[Keywords.LFColumnIsPercentOrAmount].ToString());
								string PercentOrAmount = dr[Keywords.LFColumnPercentOrAmount].ToString();
								// A positive count, or a total quantity equal to Whole, goes to
								// BuildStatusText. Any other case is described from the stored
								// code alone.
								if (TotalDetailQuantity > 0 || dr[Keywords.LSColumnTotalQuantity].ToString() == Keywords.Whole)
								{
									strs[i++] = this.BuildStatusText(TotalDetailQuantity, TotalAmount, TotalPercent, IsPercentOrAmount, PercentOrAmount);
								}
								else
								{
									strs[i++] = this.GetDocumentStateText(dr[Keywords.LSColumnTotalQuantity].ToString());
								}
							}
							break;
						case Keywords.LFColumnDiscountGroup:
							// Under AccountingPlus and AS, the stored all-persons code is shown as
							// its display label.
							if ((Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AccountingPlus || Launcher2.SoftwareSetup.SelectedSoftware == Constants.Softwares.AS) && dr[FieldIndex].ToString() == Keywords.PersonsAll)
							{
								strs[i++] = Keywords.LFLAllPersons;
							}
							else
							{
								strs[i++] = dr[FieldIndex].ToString();
							}
							break;
						default:
							// These header names are built at run time from TaxText, so they are
							// matched here rather than as case labels. The two checks are
							// independent of each other.
							string fsFieldName = Utils.DisplayData.TaxText + " " + Keywords.LFColumnCount;
							string Field2 = Utils.DisplayData.TaxText;
							if (Field == fsFieldName)
							{
								strs[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[FieldIndex].ToString()), true) + tax4;
							}
							if (Field == Field2)
							{
								strs[i++] = Utils.ToNumberStringList(Numeral.ToDouble(dr[FieldIndex].ToString()), true) + tax2;
							}
							break;
					}
				}
				ListViewItem Item = new ListViewItem(strs);
				// The Tag holds the record ID for later actions, and image 0 marks completed
				// records.
				Item.Tag = (int)dr[Utils.TagID];
				if ((bool)dr[Utils.TagIsCompleted]) { Item.ImageIndex = 0; }
				// allItems keeps the full unfiltered set so the search can rebuild the view from
				// it.
				this.allItems.Add(Item);
				this.factorListView.Items.Add(Item);
				this.amountScale += Numeral.ToDouble(dr[Utils.TagDebit].ToString());
			}
			dr.Close();
			Core.Shared.DatabaseHelper.MainConnection.Close();
			this.statusDateLabel.Text = Keywords.LFLSumCredit + Utils.ToNumberStringList(this.amountScale, true) + " " + CurrencyLabel.Currency;
			this.itemCountLabel.Text = this.factorListView.Items.Count.ToString();
			// Nothing is selected after a reload, so every button that acts on a selected row is
			// disabled.
			this.deleteFactorButton.Enabled = this.editFactorButton.Enabled = this.flagButton.Enabled = this.printFactorButton.Enabled = this.rollPrintButton.Enabled = false;
			this.documentPrintButton.Enabled = this.officialPrintButton.Enabled = this.storeDocumentButton.Enabled = this.copyButton2.Enabled = false;
			this.smsButton.Enabled = this.toolbarToggleButton.Enabled = this.postPrintButton.Enabled = this.financeButton.Enabled = this.profitReportButton.Enabled = false;
			this.factorListView.Visible = true;
			// The search controls appear only when SearchCount is positive and the list holds more
			// rows than that.
			if (Utils.DisplayData.SearchCount > 0 && this.allItems.Count > Utils.DisplayData.SearchCount)
			{
				this.typeFilterLabel.Visible = this.searchButton.Visible = true;
			}
			else
			{
				this.typeFilterLabel.Visible = this.searchButton.Visible = false;
			}
			if (!string.IsNullOrEmpty(searchBox.Text)) { ReloadFactorItems(); }
			// An AutoSizeList value of 2 keeps the current column widths.
			if (Utils.DisplayData.AutoSizeList != 2) { ControlTools.ListAutoSizeColumns(this.factorListView); }
		}
		/// <summary>
		/// Describes c minus a and returns an empty string when they are equal. With a=1000 and
		/// c=1200, a sell factor gets the "more" text with 200 and the amount suffix. With c=800,
		/// the 200 is made positive and given the decrease suffix. Buy-type documents swap "more"
		/// and "less".
		/// </summary>
		private string BuildDifferenceText(double a, double c)
		{
			string r = "";
			double pa = c - a;
			if (pa > 0)
			{
				if (this.docType == DocTypes.SellFactor || this.docType == DocTypes.ReturnFactor)
				{
					r = Keywords.LFLDifferenceMore + Utils.ToNumberStringList(pa, true) + Keywords.LFLAmountSuffix;
				}
				else
				{
					r = Keywords.LFLDifferenceLess + Utils.ToNumberStringList(pa, true) + Keywords.LFLAmountSuffix;
				}
			}
			else if (pa < 0)
			{
				pa *= -1;
				if (this.docType == DocTypes.SellFactor || this.docType == DocTypes.ReturnFactor)
				{
					r = Keywords.LFLDifferenceLess + Utils.ToNumberStringList(pa, true) + Keywords.LFLSellDecreaseSuffix;
				}
				else
				{
					r = Keywords.LFLDifferenceMore + Utils.ToNumberStringList(pa, true) + Keywords.LFLBuyDecreaseSuffix;
				}
			}
			return r;
		}
		/// <summary>
		/// o is the detail count, dt the total amount, pd the total percent field, pdc the
		/// percent-or-amount flag and ps its text. When o is 1 and the amounts match, pdc decides:
		/// -1 means no group, 0 means everyone, a positive value names the group, and any other
		/// negative value gives the equals text. Unequal amounts add the difference, and a negative
		/// o returns an empty string.
		/// </summary>
		private string BuildStatusText(int o, double dt, double pd, int pdc, string ps)
		{
			if (o == 0)
			{
				if (this.docType == DocTypes.BuyFactor || this.docType == DocTypes.BackFactor)
				{
					return Keywords.LFLBuyNoDiscount;
				}
				return Keywords.LSNoDiscount;
			}
			else if (o == 1)
			{
				if (dt == pd)
				{
					if (pdc == -1)
					{
						return Keywords.LSNoDiscountGroupText;
					}
					else if (pdc == 0)
					{
						return Keywords.PersonsAllText;
					}
					else if (pdc > 0)
					{
						return Keywords.LSDiscountGroup + ps + Keywords.LFLAmountSuffix;
					}
					else { return Keywords.LSEqualsText; }
				}
				return Keywords.LSTotalSell + this.BuildDifferenceText(dt, pd);

			}
			else if (o > 1)
			{
				if (dt == pd) { return Keywords.LSTotalSell; }
				return Keywords.LSTotalSell + this.BuildDifferenceText(dt, pd);
			}
			return "";

		}

		/// <summary>
		/// Maps a stored status code to its label. Buy and back factors get their own no-discount
		/// wording, and unknown codes give an empty string.
		/// </summary>
		private string GetDocumentStateText(string fdcc)
		{
			if (fdcc == Keywords.LSNoDiscountGroup)
			{
				if (this.docType == DocTypes.BuyFactor || this.docType == DocTypes.BackFactor)
				{
					return Keywords.LFLBuyNoDiscount;
				}
				return Keywords.LSNoDiscount;
			}
			else if (fdcc == Keywords.PersonsAll)
			{
				return Keywords.LSDiscountForAll;
			}
			else if (fdcc == Keywords.LSDiscountGroupPersons)
			{
				return Keywords.LSDiscountSomeGroup;
			}
			else if (fdcc == Keywords.LSEquals)
			{
				return Keywords.LSNoDiscountTax;
			}
			else
			{
				return "";
			}
		}
	}
}
