using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TelnoVik.Framework
{
    /// <summary>
    /// Summary description for PersonAdd.
    /// </summary>
    public partial class PersonAddForm : ValdaLor.Forms.LocalForm
    {

        /// <summary>
        /// Set in the constructor from id. It is still 0 while InitializeComponent runs, because
        /// that call comes before the assignment.
        /// </summary>
        private int PersonId;

        /// <summary>
        /// Set in the constructor from gID. Like PersonId, it reads 0 during control setup.
        /// </summary>
        private int ParentId;

        private Label extraLabel1;
        private Label extraLabel2;

        /// <summary>
        /// Starts empty rather than null, so it holds a string before any photo path is assigned.
        /// </summary>
        private string photoPath = "";

        /// <summary>
        /// Field initializers run before the constructor body. This list therefore already exists,
        /// empty, when InitializeComponent runs.
        /// </summary>
        private List<PersonRecord> PersonRecords = new List<PersonRecord>();

        /// <summary>
        /// Also created before the constructor body runs, so it is non-null and empty during
        /// control setup.
        /// </summary>
        private List<PersonRecord> LookupRecords = new List<PersonRecord>();


        /// <summary>
        /// Builds the controls first, then stores the person id and the parent id the form works
        /// with. Neither value is checked here, so any int is accepted, including 0 or a negative.
        /// </summary>
        public PersonAddForm(int id, int gID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // These assignments must stay after InitializeComponent only if control setup is
            // meant to see 0. Moving them above the call would let that setup read the real id and
            // gID.
            this.PersonId = id;
            this.ParentId = gID;
        }
    }
}
