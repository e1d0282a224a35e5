namespace ValdaLor.Code
{
    /// <summary>
    /// How DatabaseHelper writes a field's value: as given (Integer, String, Boolean), trimmed
    /// (StringTrim), or as the current time (Now), whatever the value holds.
    /// </summary>
    public enum DBDataType
    {
        Integer,
        String,
        StringTrim,
        Boolean,
        Now
    }

    /// <summary>
    /// One column of a row that DatabaseHelper inserts or updates. In a field list the first
    /// field is the key: AssignNextId fills it, UpdateRecord matches on it.
    /// </summary>
    public class DBQueryField
    {
        public string Name;
        public object Value;
        public DBDataType Type;

        public DBQueryField(string name, object value, DBDataType type)
        {
            Name = name;
            Value = value;
            Type = type;
        }
    }

    /// <summary>
    /// Base of the subject records: the subject's id and name as read from the database.
    /// </summary>
    public class DBField
    {
        public int SubID;
        public string SubName = "";
    }
}
