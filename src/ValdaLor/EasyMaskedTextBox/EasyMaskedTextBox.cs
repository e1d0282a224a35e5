// ValidatorExtender.cs and Report/FullEXReportForm.DetailReport.cs name this namespace in a using; none of
// its types is used, so it is declared empty.
namespace ValdaLor.EasyMaskedTextBox {
}
