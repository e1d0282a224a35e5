namespace ValdaLor.Code
{
    // Message texts of the SMS sending window. The texts are not in the repository: like the
    // hidden-string stand-ins, each one holds its own name.
    public static class ProjTxt
    {
        public const string Confirm = nameof(Confirm);
        public const string RequestCancel = nameof(RequestCancel);
        public const string SMSSendFinished = nameof(SMSSendFinished);
        public const string Warning = nameof(Warning);
    }
}
