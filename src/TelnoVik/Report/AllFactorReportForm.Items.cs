/*
 * Defines private data types nested in the report form: account and combo entries that show as
 * their label or title, and a flat row of report fields.
 */
using System;
using System.Drawing;

using ValdaLor;
using ValdaLor.Forms;
using ValdaLor.Data;

namespace TelnoVik.Report {
  public partial class AllFactorReportForm : ValdaLor.Forms.LocalForm {
    private class AccountItem {
      public int Id;
      public string Label;

      /// <summary>
      /// Returning Label makes any text rendering of the item show the label instead of the type
      /// name.
      /// </summary>
      public override string ToString() { return Label; }
    }

    /// <summary>
    /// As a struct, a ComboItem is copied on assignment, so changing a copy leaves the stored item
    /// unchanged.
    /// </summary>
    private struct ComboItem {
      public int Index;
      public string Title;
      public int Count;
      public string Detail;

      public override string ToString() { return Title; }
    }

    /// <summary>
    /// Also a struct, so every field is copied whenever a row is passed or assigned.
    /// </summary>
    private struct FactorReportRow {
      public DateTime StartDate;
      public DateTime EndDate;
      public string Code;
      public string Name;
      public string Category;
      public string Description;
      public DateTime PostedDate;
      public string Currency;
      public string Region;
      public string Sector;
      public string Status;
      public string Owner;
      public string Notes;
      public string Reference;
      public string Source;
      public string Tag;
      public double Exposure;
      public double Weight;
      public double Yield;
      public string Benchmark;
      public double Volatility;
      public double Beta;
      public double Alpha;
      public double SharpeRatio;
      public double Drawdown;
      public string Comment;
      public string Footnote;
    }
  }
}
