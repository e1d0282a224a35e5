// Stand-ins for hidden string tables and hidden pieces of the program. They hold no
// texts and decode nothing: each member answers its own name, so a job whose SQL, column name,
// tag or message comes from them stops there (README, "Hidden strings").
namespace TelnoVik
{
    // StaticData: report captions, looked up by key.
    internal static class StaticData
    {
        internal static string GetCaption(string key) => key;
    }

    // Keywords: column captions, data column names and status texts of the invoice list.
    internal static class Keywords
    {
        internal const string LFColumnCount = nameof(LFColumnCount);
        internal const string LFColumnDiscountGroup = nameof(LFColumnDiscountGroup);
        internal const string LFColumnIsPercentOrAmount = nameof(LFColumnIsPercentOrAmount);
        internal const string LFColumnPercentOrAmount = nameof(LFColumnPercentOrAmount);
        internal const string LFColumnRemain = nameof(LFColumnRemain);
        internal const string LFColumnTotalAmount = nameof(LFColumnTotalAmount);
        internal const string LFLAllPersons = nameof(LFLAllPersons);
        internal const string LFLAmountSuffix = nameof(LFLAmountSuffix);
        internal const string LFLBuyDecreaseSuffix = nameof(LFLBuyDecreaseSuffix);
        internal const string LFLBuyNoDiscount = nameof(LFLBuyNoDiscount);
        internal const string LFLCode = nameof(LFLCode);
        internal const string LFLCredit = nameof(LFLCredit);
        internal const string LFLDate = nameof(LFLDate);
        internal const string LFLDebit = nameof(LFLDebit);
        internal const string LFLDetailCount = nameof(LFLDetailCount);
        internal const string LFLDifferenceLess = nameof(LFLDifferenceLess);
        internal const string LFLDifferenceMore = nameof(LFLDifferenceMore);
        internal const string LFLDiscount = nameof(LFLDiscount);
        internal const string LFLLCode = nameof(LFLLCode);
        internal const string LFLNote = nameof(LFLNote);
        internal const string LFLNumber = nameof(LFLNumber);
        internal const string LFLSellDecreaseSuffix = nameof(LFLSellDecreaseSuffix);
        internal const string LFLStatus = nameof(LFLStatus);
        internal const string LFLSumCredit = nameof(LFLSumCredit);
        internal const string LFLTax = nameof(LFLTax);
        internal const string LSColumnTotalPercent = nameof(LSColumnTotalPercent);
        internal const string LSColumnTotalQuantity = nameof(LSColumnTotalQuantity);
        internal const string LSDiscountForAll = nameof(LSDiscountForAll);
        internal const string LSDiscountGroup = nameof(LSDiscountGroup);
        internal const string LSDiscountGroupPersons = nameof(LSDiscountGroupPersons);
        internal const string LSDiscountSomeGroup = nameof(LSDiscountSomeGroup);
        internal const string LSEquals = nameof(LSEquals);
        internal const string LSEqualsText = nameof(LSEqualsText);
        internal const string LSNoDiscount = nameof(LSNoDiscount);
        internal const string LSNoDiscountGroup = nameof(LSNoDiscountGroup);
        internal const string LSNoDiscountGroupText = nameof(LSNoDiscountGroupText);
        internal const string LSNoDiscountTax = nameof(LSNoDiscountTax);
        internal const string LSTotalDetailCount = nameof(LSTotalDetailCount);
        internal const string LSTotalDetailQuantity = nameof(LSTotalDetailQuantity);
        internal const string LSTotalPercent = nameof(LSTotalPercent);
        internal const string LSTotalSell = nameof(LSTotalSell);
        internal const string PersonsAll = nameof(PersonsAll);
        internal const string PersonsAllText = nameof(PersonsAllText);
        internal const string Whole = nameof(Whole);
    }

    // ModulesProgramName: access tags of the invoice screens and an image key.
    internal static class ModulesProgramName
    {
        internal const string BACK_FACTOR = nameof(BACK_FACTOR);
        internal const string BUY_FACTOR = nameof(BUY_FACTOR);
        internal const string PRESELL_FACTOR = nameof(PRESELL_FACTOR);
        internal const string REQUEST_FOR_AUTOPRODUCE = nameof(REQUEST_FOR_AUTOPRODUCE);
        internal const string RETBACK_FACTOR = nameof(RETBACK_FACTOR);
        internal const string RETBUY_FACTOR = nameof(RETBUY_FACTOR);
        internal const string SELL_FACTOR = nameof(SELL_FACTOR);
        internal const string STAR = nameof(STAR);
        internal const string VIEW_RECEIPT = nameof(VIEW_RECEIPT);
    }

    // ValidatorTag: validation messages.
    internal static class ValidatorTag
    {
        internal const string Invalid = nameof(Invalid);
        internal const string Required = nameof(Required);
    }

    // TableConstans: SQL column lists and column names of the person tables.
    internal static class TableConstans
    {
        internal const string PersonColumns = nameof(PersonColumns);
        internal const string PersonGroupFarsi = nameof(PersonGroupFarsi);
        internal const string PersonsPersonCode = nameof(PersonsPersonCode);
        internal const string PrecodeColumns = nameof(PrecodeColumns);
    }

    // GroupsLee: the person group columns of the asset allocation report's SQL.
    internal static class GroupsLee
    {
        internal const string PersonColumns = nameof(PersonColumns);
        internal const string PersonGroupEnglish = nameof(PersonGroupEnglish);
        internal const string PersonGroupFarsi = nameof(PersonGroupFarsi);
    }

    // SMSTags: the tags a warehouse SMS text carries.
    internal static class SMSTags
    {
        internal const string DOCDATE = nameof(DOCDATE);
        internal const string DOCNUMBER = nameof(DOCNUMBER);
        internal const string DOCTOTAL = nameof(DOCTOTAL);
        internal const string NOW_DATE = nameof(NOW_DATE);
        internal const string REF_NAME = nameof(REF_NAME);
        internal const string SEND_DOCNUMBER = nameof(SEND_DOCNUMBER);
        internal const string SEND_OPNAME = nameof(SEND_OPNAME);
    }

    // SMSConstant: the tags a salary SMS text carries.
    internal static class SMSConstant
    {
        internal const string AylikMaas = nameof(AylikMaas);
        internal const string AylikMaasNumber = nameof(AylikMaasNumber);
        internal const string CariKod = nameof(CariKod);
        internal const string CariTitle = nameof(CariTitle);
        internal const string NetSalary = nameof(NetSalary);
        internal const string SGKEarnings = nameof(SGKEarnings);
        internal const string SalaryDate = nameof(SalaryDate);
    }

    // SqlPr: SQL of the insurance detail screen.
    internal static class SqlPr
    {
        internal const string SQLAS48 = nameof(SQLAS48);
        internal const string SQLAS49 = nameof(SQLAS49);
        internal const string SQLAS50 = nameof(SQLAS50);
        internal const string SQLAS51 = nameof(SQLAS51);
        internal const string SQLAS52 = nameof(SQLAS52);
        internal const string SQLAS64 = nameof(SQLAS64);
    }

    // Templates: names of the program templates.
    internal static class Templates
    {
        internal const string Main = nameof(Main);
        internal const string Restricted = nameof(Restricted);
        internal const string RestrictedAlt = nameof(RestrictedAlt);
    }

    // Filler: column names of the filler table in the creditor SQL.
    internal static class Filler
    {
        internal const string Mobile = nameof(Mobile);
        internal const string Phone = nameof(Phone);
        internal const string Support = nameof(Support);
    }

    // DrararelDigitalKeys: a customer key.
    internal static class DrararelDigitalKeys
    {
        internal const string UserId = nameof(UserId);
    }

    // Lang: messages of the return form (BackAddForm).
    internal static class Lang
    {
        internal const string DeleteRecords = nameof(DeleteRecords);
        internal const string DeleteRecordsTitle = nameof(DeleteRecordsTitle);
        internal const string DocumentsRegister = nameof(DocumentsRegister);
        internal const string DoYouWantToRegisterThisDocumentsRegister = nameof(DoYouWantToRegisterThisDocumentsRegister);
    }

    // TaxTexts: the tax caption the invoice list replaces with the configured one.
    internal static class TaxTexts
    {
        internal const string MALIAT_BARARZESH_EFZODEH = nameof(MALIAT_BARARZESH_EFZODEH);
    }

    // MenuTags: access tags of the menu screens.
    internal static class MenuTags
    {
        internal const string Persons = nameof(Persons);
    }

    // LocalDataStringCollection: the report template path of the production receipts.
    internal static class LocalDataStringCollection
    {
        internal const string ReportPath = nameof(ReportPath);
    }
    // TelnoVikMessage: messages of the send print form.
    internal static class TelnoVikMessage
    {
        internal const string BillMsg15 = nameof(BillMsg15);
        internal const string Msg5 = nameof(Msg5);
    }
}

// DocumentType: the document kind the trade ledger leaves out (its Value is hidden). Kept in the
// ledger's namespace: elsewhere forms have fields of that name.
namespace TelnoVik.Dafater
{
    internal static class DocumentType
    {
        internal static class HesabdariDaramad
        {
            internal const string Value = nameof(HesabdariDaramad);
        }
    }
}

// CreditorAddGroupForm.WC_: the name part shared by the filler tables of the creditor SQL.
namespace TelnoVik.Financial
{
    public partial class CreditorAddGroupForm
    {
        private const string WC_ = nameof(WC_);
    }
}

// BLL.Common.SQL: the SQL texts of the attendance device import.
namespace BLL.Common
{
    internal static class SQL
    {
        internal static class SELECT
        {
            internal static class T_No
            {
                internal const string SelectAll = nameof(SelectAll);
            }
            internal static class T_Device
            {
                internal const string SelectAll = nameof(SelectAll);
            }
            internal static class IndexController
            {
                internal const string SelectMax = nameof(SelectMax);
            }
            internal static class T_Attendance
            {
                internal const string SelectStartTimeInLastLog = nameof(SelectStartTimeInLastLog);
            }
        }
        internal static class INSERT
        {
            internal static class T_Attendance
            {
                internal const string Insert = nameof(Insert);
            }
        }
        internal static class UPDATE
        {
            internal static class T_Attendance
            {
                internal const string Update1 = nameof(Update1);
                internal const string Update2 = nameof(Update2);
            }
        }
    }
}

// Utils.Tag*: the invoice list's SQL pieces and column names.
namespace ValdaLor.Code
{
    public partial class Utils
    {
        public static string TagSelect = nameof(TagSelect), TagFromFactor = nameof(TagFromFactor), TagOrderByDate = nameof(TagOrderByDate),
            TagFactorDate = nameof(TagFactorDate), TagDataCompleted = nameof(TagDataCompleted), TagDataNotCompleted = nameof(TagDataNotCompleted),
            TagID = nameof(TagID), TagIsCompleted = nameof(TagIsCompleted), TagDebit = nameof(TagDebit), TagDiscount = nameof(TagDiscount),
            TagTax = nameof(TagTax), TagTaxValue = nameof(TagTaxValue), TagDiscountTax = nameof(TagDiscountTax), TagDebitTax = nameof(TagDebitTax);
    }
}

namespace TelnoVik.Report
{
    // Salary.GLCodeName: the caption of the GL code column the finance report sorts by. Kept in
    // the reports' namespace, where Salary would otherwise name the salary screens' namespace.
    internal static class Salary
    {
        internal const string GLCodeName = nameof(GLCodeName);
    }

    // BimehReportForm: the tails of the insurance report's two queries and their caption-to-column
    // tables.
    public partial class BimehReportForm
    {
        private string D7FGFhoN138() => nameof(D7FGFhoN138);
        private string ANJGFHYrKlk() => nameof(ANJGFHYrKlk);
        private string jUwGvK2s2H5(string caption) => caption;
        private string iIaGvt1BHHS(string caption) => caption;
    }

    // ProfitSellReportForm: the date column, tables and grouping of the sales and profit queries.
    public partial class ProfitSellReportForm
    {
        private string WherePhrase_All() => nameof(WherePhrase_All);
        private string WherePhrase() => nameof(WherePhrase);
        private string GroupPhrase() => nameof(GroupPhrase);
    }
}
