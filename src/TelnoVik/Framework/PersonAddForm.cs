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
        /// Set in the constructor from id. It is still 0 while InitializeComponent2 runs, because
        /// that call comes before the assignment.
        /// </summary>
        private int PersonId;

        /// <summary>
        /// Set in the constructor from gID. Like PersonId, it reads 0 during control setup.
        /// </summary>
        private int ParentId;

        private IContainer components;
        private GroupBox personGroupBox;
        private ValidatorExtender validator;
        private Button saveButton;
        private Button cancelButton;
        private TextBox DetailTextBox01;
        private TextBox DetailTextBox02;
        private Label nameLabel;
        private Label typeLabel;
        private TextBox DetailTextBox03;
        private TextBox DetailTextBox04;
        private Label phoneLabel;
        private Label emailLabel;
        private TextBox DetailTextBox05;
        private Label addressLabel;
        private TextBox DetailTextBox06;
        private Label cityLabel;
        private TabControl tabControl;
        private TabPage detailsTabPage;
        private TabPage contactTabPage;
        private GroupBox genderGroupBox;
        private ComboBox DetailComboBox01;
        private Label genderLabel;
        private ComboBox DetailComboBox02;
        private Label titleLabel;
        private TextBox DetailTextBox07;
        private Label middleNameLabel;
        private TextBox DetailTextBox08;
        private Label extraLabel1;
        private TextBox DetailTextBox09;
        private Label birthPlaceLabel;
        private Label occupationLabel;
        private TextBox DetailTextBox10;
        private TextBox DetailTextBox11;
        private Label employerLabel;
        private Label notesLabel;
        private TextBox DetailTextBox12;
        private TextBox DetailTextBox13;
        private TextBox DetailTextBox14;
        private Label postalCodeLabel;
        private Label countryLabel;
        private Label companyLabel;
        private TextBox DetailTextBox15;
        private TabPage detailsTab;
        private GroupBox documentGroupBox;
        private ComboBox DetailComboBox03;
        private Label documentTypeLabel;
        private Label documentNumberLabel;
        private TextBox DetailTextBox16;
        private Label issueDateLabel;
        private TextBox DetailTextBox17;
        private TextBox DetailTextBox18;
        private TextBox DetailTextBox19;
        private Label taxNumberLabel;
        private Label expiryLabel;
        private Label valueLabel;
        private TextBox DetailTextBox20;
        private ComboBox DetailComboBox04;
        private Label nationalityLabel;
        private NumericTextBox DetailNumeric01;
        private Label ageLabel;
        private GroupBox photoGroupBox;
        private PictureBox PhotoBox01;
        private TextBox DetailTextBox21;
        private Label photoPathLabel;
        private OpenFileDialog openPhotoDialog;
        private PictureBox PhotoBox02;
        private PictureBox PhotoBox03;
        private PictureBox PhotoBox04;
        private ToolTip hintToolTip;
        private Label referenceLabel;
        private TextBox DetailTextBox22;
        private Button loadCodeButton;
        private Label relationLabel;
        private ComboBox DetailComboBox05;
        private TextBox DetailTextBox23;
        private Label relationNameLabel;
        private TextBox DetailTextBox24;
        private Label workPhoneLabel;
        private EasyCompletionComboBox DetailCompletion01;
        private EasyCompletionComboBox DetailCompletion02;
        private Label countyLabel;
        private TextBox DetailTextBox25;
        private TextBox DetailTextBox26;
        private Label referralLabel;
        private EasyDateTime DetailDate01;
        private Label birthDateLabel;
        private TabPage extraTab;
        private GroupBox summaryGroupBox;
        private Label statusLabel;
        private Label priorityLabel;
        private ComboBox DetailComboBox06;
        private Label sourceLabel;
        private ComboBox DetailComboBox07;
        private ComboBox DetailComboBox08;
        private Label languageLabel;
        private Label extraLabel2;
        private TextBox DetailTextBox27;
        private Label channelLabel;
        private ComboBox DetailComboBox09;
        private ComboBox DetailComboBox10;
        private ComboBox DetailComboBox11;
        private Label ratingLabel;
        private NumericTextBox DetailNumeric02;
        private Label incomeLabel;
        private EasyDateTime DetailDate02;
        private Label startDateLabel;
        private EasyDateTime DetailDate03;
        private Label endDateLabel;
        private TextBox DetailTextBox28;
        private Label referenceNumberLabel;
        private TextBox DetailTextBox29;
        private Label ibanLabel;
        private TextBox DetailTextBox30;
        private Label swiftLabel;
        private EasyCompletionComboBox DetailCompletion03;
        private Label bankLabel;
        private TextBox DetailTextBox31;
        private ComboBox DetailComboBox12;
        private TextBox DetailTextBox32;
        private Label branchLabel;
        private Label accountLabel;
        private TextBox DetailTextBox33;

        /// <summary>
        /// Starts empty rather than null, so it holds a string before any photo path is assigned.
        /// </summary>
        private string photoPath = "";

        /// <summary>
        /// Field initializers run before the constructor body. This list therefore already exists,
        /// empty, when InitializeComponent2 runs.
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
            InitializeComponent2();
            // These assignments must stay after InitializeComponent2 only if control setup is
            // meant to see 0. Moving them above the call would let that setup read the real id and
            // gID.
            this.PersonId = id;
            this.ParentId = gID;
        }
    }
}
