namespace ValdaLor.Data
{
    // How an add/edit form is opened: the mode text the forms compare (ReturnAddForm: "Save", "Update").
    public static class DbRecords
    {
        public const string NewRecord = "Save";
        public const string Edit = "Update";
    }

    // The sections whose open window MainForm looks up by name before opening another.
    public enum AppLockType
    {
        Asset,
        Bimeh,
        Evidence,
        Financial,
        Tasvieh,
        Tools
    }
}
