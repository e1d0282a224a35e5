// ValidatorExtender.cs and Report/FullEXReportForm.3.cs name this namespace in a using; none of
// its types is used, so it is declared empty.
namespace ValdaLor.EasyMaskedTextBox {
}
