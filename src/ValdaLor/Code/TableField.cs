namespace ValdaLor.Code
{
    /// <summary>
    /// Table and column names of the person groups. A person's group is kept in the persons
    /// table under the same column name as the group's key.
    /// </summary>
    public static class TableField
    {
        public const string PERSON_GROUP_BASE_TABLE = "PersonGroup";
        public const string PERSON_GROUP_ID_FIELD = "GroupID";
        public const string PERSON_GROUP_NAME_FIELD = "Name";
        public const string PERSON_BASE_TABLE = "Persons";
    }
}
