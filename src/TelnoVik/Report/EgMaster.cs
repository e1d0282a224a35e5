namespace TelnoVik.Report
{
    /// <summary>
    /// Persons kept apart by the person-separation setting (PersonSeparation 2).
    /// </summary>
    internal static class EgMaster
    {
        // The criterion that sets these persons apart is not in the code: the subquery keeps
        // every person.
        public static string PersonIds => "SELECT PersonNo FROM Persons";
    }
}
