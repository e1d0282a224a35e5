namespace ValdaLor.Data
{
    // How an add/edit form is opened.
    public enum DbRecords
    {
        NewRecord,
        Edit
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
