namespace ValdaLor.Classes
{
    /// <summary>
    /// Whether a user may be deleted: IDError for the administrator (user 1).
    /// </summary>
    public enum UserDeleteState
    {
        OK,
        IDError
    }
}
