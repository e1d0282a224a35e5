// Stand-in for the hidden string resources TelnoVik.Properties.Strings (captions and messages of
// the salary detail list). It holds no texts and decodes
// nothing: each member answers its own name. Files that alias Strings to StringTable.StringTable
// keep their alias, which C# prefers to an imported type of the same name.
namespace TelnoVik.Properties
{
    internal static class Strings
    {
        internal const string Difference = nameof(Difference);
        internal const string KeyDelete = nameof(KeyDelete);
        internal const string StarRed = nameof(StarRed);
        internal const string Sum = nameof(Sum);
        internal const string Warning = nameof(Warning);
    }
}
