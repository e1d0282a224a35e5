/*
 * Holds a record of three integers and a label, plus a matcher that tests an AccessForm's Name
 * against a stored name.
 */
using System.Windows.Forms;
using ValdaLor.Classes;
using Core.Shared;


namespace AccessSync
{
    partial class AccessFormLookup : DatabaseHelper
    {
        class FormRecord
        {
            public int FirstValue;
            public int SecondValue;
            public int ThirdValue;
            public string Label;
        }

        sealed class FormNameMatcher
        {
            public string ExpectedName;

            internal bool MatchesName(AccessForm form)
            {
                // Plain string equality, so case and spacing must match exactly.
                return form.Name == ExpectedName;
            }
        }
    }
}
