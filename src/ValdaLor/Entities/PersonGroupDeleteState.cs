namespace ValdaLor.Entities
{
    /// <summary>
    /// Why a person group may not be deleted, as bits: the default group (1), a group that still
    /// holds people (2), or both.
    /// </summary>
    [System.Flags]
    public enum PersonGroupDeleteState
    {
        OK = 0,
        IDError = 1,
        HasPerson = 2
    }
}
