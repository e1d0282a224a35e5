using System;

namespace ValdaLor.Classes
{
    // The access bits stored per user and form (UserAccess.Value & (int)rule).
    [Flags]
    public enum AccessRules
    {
        View = 1,
        Add = 2,
        Edit = 4,
        Delete = 8
    }
}
