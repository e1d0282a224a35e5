namespace ValdaLor.Classes
{
    /// <summary>Kind of a WTS_Log row, stored in Log.Type.</summary>
    public enum LogType
    {
        // The program names no stored numbers for the kinds; only this kind is written.
        BackupCreated
    }
}
