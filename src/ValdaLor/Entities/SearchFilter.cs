namespace ValdaLor.Entities
{
    /// <summary>
    /// The sort a list asks for: a first and a second column with their directions. A null first
    /// column leaves the list's own default sort.
    /// </summary>
    public class SearchFilter
    {
        public string Sort1;
        public bool SortAsc1 = true;
        public string Sort2;
        public bool SortAsc2 = true;
    }
}
