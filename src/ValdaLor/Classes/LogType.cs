namespace ValdaLor.Classes
{
    /// <summary>Kind of a WTS_Log row, stored in Log.Type.</summary>
    public enum LogType
    {
        // The stored numbers of the kinds are not in the code; only this kind is written.
        BackupCreated
    }
}
