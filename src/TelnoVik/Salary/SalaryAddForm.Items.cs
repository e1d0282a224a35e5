/*
 * Nests two private data holders in the form: an employee entry whose string form is its Label
 * rather than its Name, and a salary record with an order, a title and a start/end value pair.
 */
using ValdaLor.Forms;

namespace TelnoVik.Salary
{
	public partial class SalaryAddForm : LocalSoftForm
	{
        private class EmployeeItem
        {
            public int Id;
            public string Label;
            public string Name;
            public override string ToString()
            {
                return Label;
            }
        };

        private class SalaryRecord
        {
            public int Order;
            public string Title;
            public int StartValue;
            public int EndValue;
        };
    }
}
