using System.Drawing;

namespace ValdaLor.Classes
{
    // Product, group and pattern enums and the shared texts. The texts are hidden:
    // like the program's other hidden strings, each one holds its own name.
    public static class Constants
    {
        /// <summary>
        /// Members take their values by position from 0, so inserting or reordering one changes the
        /// number of every later member.
        /// </summary>
        public enum Softwares
        {
            AS,
            Accounting,
            AccountingPlus,
            Factor,
            Order,
            Inventory,
            Finance,
            Check,
            Loan,
            Taxpayer,
            Diskette,
            Bourse,
            Asset,
            Coin,
            Salary,
            SalaryPlus,
            Rollcall,
            Guard,
            GameClub,
            Club,
            Charge,
            Queue,
            Building,
            Apartment,
            Academy
        }

        /// <summary>
        /// Numbered by position like Softwares: add new groups at the end to keep the existing
        /// numbers.
        /// </summary>
        public enum SoftwareGroups
        {
            AccountingSalary,
            Salary,
            Charge,
            Club,
            Exchange
        }

        public static class SoftwareColors
        {
            /// <summary>
            /// FromArgb with three parts gives a fully opaque colour (alpha 255).
            /// </summary>
            public static readonly Color LightPurple = Color.FromArgb(149, 117, 205);
        }

        // The ID of the number pattern (SoftwareSetup.BarcodePatterns) each document takes.
        public enum FactorPatterns
        {
            /// <summary>
            /// The numbers are explicit, so reordering the members keeps them. Changing a number
            /// points that document at another pattern.
            /// </summary>
            Sell = 0,
            Buy = 1,
            BuyBack = 2,
            OutBack = 3,
            InBack = 4,
            Exit = 5,
            Member = 6
        }

        // Table names.
        public static class DataBaseVariables
        {
            /// <summary>
            /// nameof makes each text equal to its member name, so renaming a member also renames
            /// the table the code asks for.
            /// </summary>
            public const string GoodsTypes = nameof(GoodsTypes);
            public const string GoodsTypesIp = nameof(GoodsTypesIp);
            public const string cSupplierNames = nameof(cSupplierNames);
            public const string cGoodNames = nameof(cGoodNames);
        }

        // Check states, stored in PaidStatus.
        public const string Paid = nameof(Paid);
        /// <summary>
        /// The text written is the member name, so renaming a state means rows already holding the
        /// old text no longer match it.
        /// </summary>
        public const string UnPaid = nameof(UnPaid);
        public const string LeftOver = nameof(LeftOver);
        public const string Discounted = nameof(Discounted);
        public const string HasBounced = nameof(HasBounced);
        public const string Archive = nameof(Archive);

        // Form modes.
        public const string AddMode = nameof(AddMode);
        /// <summary>
        /// Like the states, a mode's text follows its member name.
        /// </summary>
        public const string EditMode = nameof(EditMode);

        // Captions and messages.
        public const string All = nameof(All);
        /// <summary>
        /// Being const, these texts are built into every assembly that uses them, so a change needs
        /// those rebuilt.
        /// </summary>
        public const string Attention = nameof(Attention);
        public const string Error = nameof(Error);
        public const string Finance = nameof(Finance);
        public const string MohasebeNo = nameof(MohasebeNo);
        public const string Sum = nameof(Sum);
        public const string TotalKarKoss = nameof(TotalKarKoss);
        public const string PersonName = nameof(PersonName);
        public const string FormNO = nameof(FormNO);
        public const string InceaseDecreasePerson = nameof(InceaseDecreasePerson);
        public const string CheckNO = nameof(CheckNO);
        public const string BankNameLabel = nameof(BankNameLabel);
        public const string DueDate = nameof(DueDate);
        public const string ValueString = nameof(ValueString);
        public const string Account = nameof(Account);
        public const string Notes = nameof(Notes);
        public const string CannotPersonEnter = nameof(CannotPersonEnter);
        public const string CannotFormEnter = nameof(CannotFormEnter);
        public const string CannotCheckEnter = nameof(CannotCheckEnter);
        public const string CannotBankNameEnter = nameof(CannotBankNameEnter);
        public const string CannotDueDateEnter = nameof(CannotDueDateEnter);
        public const string CannotCheckValueEnter = nameof(CannotCheckValueEnter);
        public const string MsgNotSelectClearedCheck = nameof(MsgNotSelectClearedCheck);
        public const string MsgNotSelectBouncedCheck = nameof(MsgNotSelectBouncedCheck);
        public const string MsgDeleteCheck = nameof(MsgDeleteCheck);
        public const string MsgChecksCanNotDeleteBecausePaid = nameof(MsgChecksCanNotDeleteBecausePaid);
        public const string MsgSelectCheckPaidYet = nameof(MsgSelectCheckPaidYet);
        public const string MsgSelectUncheckPaidYet = nameof(MsgSelectUncheckPaidYet);
    }
}
