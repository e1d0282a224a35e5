namespace TelnoVik.Report
{
    /// <summary>
    /// Persons kept apart by the person-separation setting (PersonSeparation 2).
    /// </summary>
    internal static class EgMaster
    {
        // The program names no criterion that sets these persons apart: the subquery keeps
        // every person.
        public static string PersonIds => "SELECT PersonNo FROM Persons";
    }
}
