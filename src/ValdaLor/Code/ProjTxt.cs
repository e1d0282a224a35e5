namespace ValdaLor.Code
{
    // Message texts of the SMS sending window. The texts are hidden: like the program's
    // other hidden strings, each one holds its own name.
    public static class ProjTxt
    {
        public const string Confirm = nameof(Confirm);
        public const string RequestCancel = nameof(RequestCancel);
        public const string SMSSendFinished = nameof(SMSSendFinished);
        public const string Warning = nameof(Warning);
    }
}
