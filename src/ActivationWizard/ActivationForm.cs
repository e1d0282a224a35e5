/*
 * Runs a page-based licensing wizard with three paths: registering for a serial, activating it
 * online or through an offline code exchange, and logging in as an existing customer to extend a
 * license. Button and link handlers move between eight wizard pages by index. Each network step
 * runs on a worker thread that calls the first web service and falls back to the second only if
 * the first throws. Every reply goes through ParseResponse, and its numeric result code picks the
 * follow-up in Register, ActivateOnline, MakePermanent or CheckCustomer. Successful paths end in
 * SaveLicense, which writes through the constructor's connection and then restarts the
 * application.
 */
namespace ActivationWizard
{
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Diagnostics;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Threading;
    using System.Windows.Forms;
    using Core.Shared;
    using ValdaLor.Controls;
    using ValdaLor.EasyLock;
    using ValdaLor.Forms;
    using Launcher;
    using Launcher2;
    using Licensing;
    using Navigation;
    using PersianDateUtils;
    using StringTable;

    /// <summary>
    /// Single dialog that holds every page of the wizard. Instance fields carry what the user
    /// entered and what the server returned from one step to the next, and worker threads read and
    /// update them.
    /// </summary>
    internal class ActivationForm : LocalForm
    {
        /// <summary>
        /// activationType picks the starting behaviour in ActivationForm_Load. licenseManager
        /// validates offline codes. conn is the connection SaveLicense writes to; it is separate
        /// from DatabaseHelper.LocalConnection, which the load and register steps use.
        /// </summary>
        public ActivationForm(ActivationType activationType, LicenseManager licenseManager, OleDbConnection conn)
        {
            // Must run first, because every control touched below is created here. The page titles
            // it assigns are then overwritten by the ones built further down.
            this.InitializeComponent();

            this.activationType = activationType;
            this.licenseManager = licenseManager;
            this.connection = conn;

            // machineCode is already filled in at this point, because field initializers run
            // before the constructor body, so the read-only info panel can show it at once.
            this.machineCodeText.Text = this.machineCode;
            this.ApplyFonts();

            // The welcome page's HTML is htmlHeader followed by a looked-up fragment, a URL built
            // around SoftwareSetup.ServerPort, and a closing fragment. It is assigned as
            // DocumentText, so the WebBrowser renders this string and is not pointed at an
            // address.
            string aboutUsUrl = StringTable.GetString2(unchecked(-(-228108386)) ^ 228095824) + SoftwareSetup.ServerPort + StringTable.GetString2(-2104748461 ^ -2104692097);
            string aboutUsHtml = this.htmlHeader + StringTable.GetString2(7287340 ^ 7326752) + aboutUsUrl + StringTable.GetString2(1984767224 ^ 1984813698);

            this.welcomeBrowser.DocumentText = aboutUsHtml;


            // The contact page follows the same layout as the welcome page, but its URL is a fixed
            // table string that does not include the port.
            string caUrl = StringTable.GetString2(-1890048978 << 1 ^ 514897634);
            string caHtml = this.htmlHeader + StringTable.GetString2(1080837847 ^ 1080867035) + caUrl + StringTable.GetString2(1080837847 ^ 1080866989);

            this.contactBrowser.DocumentText = caHtml;


            // The window caption is a looked-up prefix followed by SoftwareSetup.UserName.
            this.Text = StringTable.GetString2(unchecked(830306330 - -655362845) ^ 1485605431) + SoftwareSetup.UserName;

            // Every page title gets SoftwareSetup.ServerPort appended. The choose page and the
            // extension page use the same prefix string.
            this.welcomePage.Title = StringTable.GetString2(-1239388477 ^ -1239324683) + SoftwareSetup.ServerPort;
            this.choosePage.Title = StringTable.GetString2(989523572 >> 3 ^ 123622648) + SoftwareSetup.ServerPort;
            this.registerPage.Title = StringTable.GetString2(-566376396 ^ -566443774) + SoftwareSetup.ServerPort;
            this.activatePage.Title = StringTable.GetString2(844478017 << 6 ^ -1788044938) + SoftwareSetup.ServerPort;
            this.contactPage.Title = StringTable.GetString2(508958356 << 6 ^ -1786467274) + SoftwareSetup.ServerPort;
            this.codePage.Title = StringTable.GetString2(~830851839 ^ -830784458) + SoftwareSetup.ServerPort;
            this.loginPage.Title = StringTable.GetString2(1844724841 ^ 1844792671) + SoftwareSetup.ServerPort;
            this.extensionPage.Title = StringTable.GetString2(989523572 >> 3 ^ 123622648) + SoftwareSetup.ServerPort;

            this.activationType = activationType;
        }

        #region Vars

        /// <summary>
        /// Read once, in ActivationForm_Load, to choose between the fresh-activation path and the
        /// extension path.
        /// </summary>
        private ActivationType activationType;

        private LicenseManager licenseManager;

        private OleDbConnection connection;

        /// <summary>
        /// Computed once for each form instance. It is shown in machineCodeText and sent to every
        /// web service call and to the offline request data.
        /// </summary>
        private string machineCode = LicenseManager.BuildMachineCode();
        /// <summary>
        /// Page indices the user came from. Wizard_AfterSwitchPages pushes to it, Wizard_BackClick
        /// pops from it, and UpdatePageState clears it on page 3.
        /// </summary>
        private Stack<int> pageHistory = new Stack<int>();

        /// <summary>
        /// lastEmail and lastPhone remember the last registration the server turned down with code
        /// 2, 3 or 4. RegisterButton_Click then shows lastRegisterMessage again instead of sending
        /// an identical request.
        /// </summary>
        private string lastEmail = "";
        private string lastPhone = "";
        private string lastRegisterMessage = "";
        /// <summary>
        /// lastCustomerCode, lastPassword and lastCheckMessage do the same for logins:
        /// CheckCustomer sets them on result code 6, and LoginButton_Click compares against them.
        /// </summary>
        private string lastCustomerCode = "";
        private string lastPassword = "";
        private string lastCheckMessage = "";
        private string email = "";
        private string phone = "";
        /// <summary>
        /// The seven-character customer serial. It comes from the local database on the extension
        /// path, from a successful registration, from the customer code on code 106, or from the
        /// offline request code. It is then sent to the activation and permanent-license services
        /// and saved.
        /// </summary>
        private string serial = "";
        private string activationCode = "";
        /// <summary>
        /// Stays empty until the agent dialog returns OK with a value. It is passed to the
        /// register, activate and customer-check services.
        /// </summary>
        private string agentCode = "";
        /// <summary>
        /// Filled only on the fresh-activation path in ActivationForm_Load, and sent only with the
        /// registration request.
        /// </summary>
        private string hardwareId = "";
        /// <summary>
        /// Opening markup put in front of every HTML string this form builds, for both browsers and
        /// help dialogs.
        /// </summary>
        private string htmlHeader = StringTable.GetString2(1297863508 ^ 1297813384);

        #endregion

        #region Controls

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private EasyWizardPage codePage;
        private EasyWizardPage activatePage;
        private EasyWizardPage choosePage;
        private Button extensionButton;
        private Button newActivationButton;
        private EasyWizardPage registerPage;
        private Label phoneLabel;
        private TextBox phoneText;
        private Label emailLabel;
        private TextBox emailText;
        private Label nameLabel;
        private TextBox nameText;
        private Button registerButton;
        private Button offlineActivationButton;
        private Button onlineActivationButton;
        private Label activationCodeLabel;
        private TextBox activationCodeText;
        private Button submitCodeButton;
        private EasyWizardPage extensionPage;
        private EasyWizardPage loginPage;
        private Label passwordLabel;
        private TextBox passwordText;
        private Label customerCodeLabel;
        private Button loginButton;
        private Button enterCodeButton;
        private Button customerLoginButton;
        private EasyWizard wizard;
        private Panel infoPanel;
        private Label machineCodeLabel;
        private TextBox machineCodeText;
        private Label serialLabel;
        private TextBox serialText;
        private EasyWizardPage welcomePage;
        private WebBrowser welcomeBrowser;
        private Label requestCodeLabel;
        private LinkLabel agentLink;
        private LinkLabel haveCodeLink;
        private LinkLabel codeHelpLink;
        private LinkLabel activateHelpLink;
        private LinkLabel registerHelpLink;
        private LinkLabel extensionHelpLink;
        private LinkLabel loginHelpLink;
        private NumericTextBox customerCodeText;
        private Label agentCodeLabel;
        private TextBox agentCodeText;
        private Label statusLabel;
        private NumericTextBox requestCodeText;
        private Label registerDescriptionLabel;
        private Label codeDescriptionLabel;
        private Label loginDescriptionLabel;
        private LinkLabel forgotPasswordLink;
        private EasyWizardPage contactPage;
        private WebBrowser contactBrowser;
        private Panel linksPanel;
        private LinkLabel websiteLink;
        private LinkLabel websiteSubLink;
        private LinkLabel showCodeLink;
        private Label offlineDescriptionLabel;
        private LinkLabel activatePermanentLink;
        private LinkLabel codePermanentLink;
        private LinkLabel sendInfoLink;
        private LinkLabel loginSiteLink;
        private Label chooseSeparator;
        private Label registerSeparator;
        private Label activateSeparator;
        private Label extensionSeparator;
        private Label loginSeparator;
        private Label codeSeparator;
        private Label registerNoteLabel;
        private Label footerLabel;
        private LinkLabel firstFooterLink;
        private LinkLabel secondFooterLink;

        #endregion

        #region Events

        /// <summary>
        /// Closes the splash screen before anything else so the wizard is visible. It then prepares
        /// one of two starting states. Activation stays on the first page after fetching a hardware
        /// id. Extension loads the stored serial and jumps straight to the activation page.
        /// </summary>
        private void ActivationForm_Load(object sender, EventArgs e)
        {
            Bootstrapper.CloseSplash();

            switch (activationType)
            {
                case ActivationType.Activation:
                    try
                    {
                        // If the hardware id lookup throws for any reason, a fixed table string is
                        // used instead, so registration can still send a value.
                        hardwareId = LicenseManager.GetHardwareId();
                    }
                    catch
                    {
                        hardwareId = StringTable.GetString2(690454965 << 6 ^ 1239507982);
                    }
                    break;

                case ActivationType.Extension:

                    try
                    {
                        // Reads the first row of the local license table and takes its serial
                        // column, trimmed. Any failure while opening, reading or closing restarts
                        // the application and cancels this dialog.
                        ValdaLor.Code.Utils.OpenConnectionLocal();

                        var readerLicense_ = new OleDbCommand(StringTable.GetString2(~797863334 ^ -797926641), DatabaseHelper.LocalConnection).ExecuteReader();
                        readerLicense_.Read();
                        serial = readerLicense_[StringTable.GetString2(1985665206 ^ 1985728798)].ToString().Trim();
                        readerLicense_.Close();
                        DatabaseHelper.LocalConnection.Close();
                    }
                    catch
                    {
                        ValdaLor.Code.Utils.RestartApp();
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                    }

                    // Only a serial of exactly seven characters is accepted, which matches the
                    // seven-character MaxLength of the code fields. An empty string, as left by a
                    // failed read, also fails here and triggers the restart.
                    if (serial.Length != 7)
                    {
                        ValdaLor.Code.Utils.RestartApp();
                        this.DialogResult = DialogResult.Cancel;
                        this.Close();
                        return;
                    }

                    ControlHelper.SetText(this.serialText, serial);
                    ControlHelper.SetVisible(serialLabel, true);
                    // On the extension path only offline activation is offered: the online button
                    // is hidden and the offline explanation shown before the switch to page 3, the
                    // activation page.
                    ControlHelper.SetVisible(onlineActivationButton, false);
                    ControlHelper.SetVisible(offlineDescriptionLabel, true);

                    wizard.SwitchPage(3, true);
                    break;
            }
        }

        /// <summary>
        /// Attached to the wizard's event but does nothing. Page state is handled only after a
        /// switch.
        /// </summary>
        private void Wizard_BeforeSwitchPages(object sender, EasyWizard.BeforeSwitchPagesEventArgs e)
        {
        }

        /// <summary>
        /// Updates buttons and status for the page just shown, then records the page that was left
        /// so Back can return to it. Because page 3 clears the history inside UpdatePageState and
        /// the old index is pushed after that, the stack afterwards holds exactly one entry, the
        /// page before 3.
        /// </summary>
        private void Wizard_AfterSwitchPages(object sender, EasyWizard.AfterSwitchPagesEventArgs e)
        {
            UpdatePageState(e.NewIndex);
            pageHistory.Push(e.OldIndex);
        }

        private void WebsiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Launch failures are swallowed, so a missing shell handler leaves the form
                // unchanged.
                Process.Start(StringTable.GetString2(989523572 >> 3 ^ 123622512));
            }
            catch
            {
            }
        }

        /// <summary>
        /// The three read-only info boxes select all their text on click so the value is easy to
        /// copy.
        /// </summary>
        private void MachineCodeText_Click(object sender, EventArgs e)
        {
            this.machineCodeText.SelectAll();
        }

        private void SerialText_Click(object sender, EventArgs e)
        {
            this.serialText.SelectAll();
        }

        private void AgentCodeText_Click(object sender, EventArgs e)
        {
            this.agentCodeText.SelectAll();
        }

        /// <summary>
        /// Pops the previous index and switches to it. UpdatePageState is called here directly
        /// instead of through AfterSwitchPages. If the stack is empty, Pop throws
        /// InvalidOperationException, which is caught, so Back with no history does nothing.
        /// </summary>
        private void Wizard_BackClick(object sender, EventArgs e)
        {
            try
            {
                var prev = pageHistory.Pop();

                wizard.SwitchPage(prev, false);
                UpdatePageState(prev);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Opens the agent dialog seeded with the current agent code, and acts only when the dialog
        /// returns OK. An empty result hides the agent entry in the info panel and uses one link
        /// caption. Any other value shows it and uses a second caption.
        /// </summary>
        private void AgentLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var activationAgent = new ActivationAgentForm();
            activationAgent.AgentCode = this.agentCode;
            if (activationAgent.ShowDialog() == DialogResult.OK)
            {
                this.agentCode = activationAgent.AgentCode;

                if (this.agentCode == "")
                {
                    agentLink.Text = StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240838200);

                    agentCodeLabel.Visible = false;
                    agentCodeText.Text = "";
                }
                else
                {
                    agentLink.Text = StringTable.GetString2(-832621652 ^ -832685642);

                    agentCodeLabel.Visible = true;
                    agentCodeText.Text = agentCode;
                }
            }
        }

        /// <summary>
        /// Makes the request-code box editable and empty, then switches to index 4. In the Pages
        /// order set in InitializeComponent, index 4 is the contact page.
        /// </summary>
        private void HaveCodeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.requestCodeText.ReadOnly = false;
            this.requestCodeText.BackColor = SystemColors.Window;
            this.requestCodeText.Text = "";

            wizard.SwitchPage(4, true);
        }

        /// <summary>
        /// Index 2 is the registration page.
        /// </summary>
        private void NewActivationButton_Click(object sender, EventArgs e)
        {
            wizard.SwitchPage(2, true);
        }

        /// <summary>
        /// Index 7 is the extension page, which offers offline code entry or customer login.
        /// </summary>
        private void ExtensionButton_Click(object sender, EventArgs e)
        {
            wizard.SwitchPage(7, true);
        }


        /// <summary>
        /// Returns true only when the code exactly matches one of the 14 fixed table strings. It is
        /// used only by RegisterWorker to choose which connection error text to show.
        /// </summary>
        private bool IsKnownMachineCode(string code)
        {
            if (code == StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235121952) ||
                code == StringTable.GetString2(2104703635 ^ 2104635627) ||
                code == StringTable.GetString2(172830038 ^ 172763128) ||
                code == StringTable.GetString2(-395201980 << 6 ^ 476945380) ||
                code == StringTable.GetString2(1716354657 ^ 1716286843) ||
                code == StringTable.GetString2(-625316183 ^ -625252871) ||
                code == StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200722771) ||
                code == StringTable.GetString2(-(1438627681) ^ -1438563549) ||
                code == StringTable.GetString2(-357058059 ^ -357125625) ||
                code == StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123610040) ||
                code == StringTable.GetString2(867080685 ^ 867145139) ||
                code == StringTable.GetString2(-399707475 << 1 ^ -799479346) ||
                code == StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684746796) ||
                code == StringTable.GetString2(1051817594 << 4 ^ -350852448))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks an address that RegisterButton_Click has already trimmed and lowercased. It
        /// returns false without asking if the pattern does not match. For an address with a
        /// certain prefix, or one outside the listed domains, it asks Yes/No and returns false
        /// unless the user confirms.
        /// </summary>
        private bool CheckEmail(string address)
        {
            string startWarning = StringTable.GetString2(690454965 << 6 ^ 1239507062);
            string domainWarning = StringTable.GetString2(-1283141262 ^ -1283072872);

            // Failing the pattern is final: only an information box is shown, with no option to
            // continue.
            if (!Regex.IsMatch(address, StringTable.GetString2(650809123 >> 3 ^ 81288910)))
            {
                MessageBoxFa.Show(StringTable.GetString2(-1441687334 << 5 ^ 1110578374), StringTable.GetString2(-1890048978 << 1 ^ 514888846), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return false;
            }

            if (address.StartsWith(StringTable.GetString2(unchecked(-(1438627681)) ^ -1438562469)))
            {
                if (MessageBoxFa.Show(startWarning, StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603953432), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Warning) != MBFDialogResult.Yes)
                    return false;
            }

            // Domain part of the address
            string[] acceptableDomains = new string[] { StringTable.GetString2(-1900315197 ^ -1900383713), StringTable.GetString2(-566376396 ^ -566442042), StringTable.GetString2(-1239388477 ^ -1239318837), StringTable.GetString2(-426321768 ^ -426260346),
StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756989577), StringTable.GetString2(-1392940562 << 6 ^ 1046178770), StringTable.GetString2(~830851839 ^ -830790298), StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1756989647),
StringTable.GetString2(53269270 ^ 53330816), StringTable.GetString2(-844885141 ^ -844823615), StringTable.GetString2(1985665206 ^ 1985726474), StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445518398),
StringTable.GetString2(1573173967 ^ 1573235259) };

            // The domain is everything after the last occurrence of the looked-up separator. If
            // the separator is missing, LastIndexOf gives -1, so the whole address is compared.
            // The comparison against the 13 listed entries is exact and case-sensitive, which is
            // why the caller lowercases the address first.
            string domain = address.Substring(address.LastIndexOf(StringTable.GetString2(1208235251 ^ 1208296949)) + 1);
            bool acceptable = false;

            foreach (string s in acceptableDomains)
            {
                if (domain == s)
                {
                    acceptable = true;
                    break;
                }
            }

            if (!acceptable)
            {
                if (MessageBoxFa.Show(domainWarning, StringTable.GetString2(-2092720775 << 3 ^ 438166534), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Warning) != MBFDialogResult.Yes)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Called from worker threads after both servers failed. The message text depends on
        /// whether the utility reports an internet connection.
        /// </summary>
        private void ShowConnectionError()
        {
            MessageBoxFa.Show(ValdaLor.Code.Utils.IsConnectedtoInternet() ? StringTable.GetString2(1542543350 << 1 ^ -1209872146) : StringTable.GetString2(-1843518062 ^ -1843504302), StringTable.GetString2(~1449846254 ^ -1449845501), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);

            return;
        }

        /// <summary>
        /// Sends the registration to web service 1 or 2 and acts on the reply. Any server value
        /// other than 1 or 2 leaves response empty, and ParseResponse turns that into code -1.
        /// Exceptions from the service call or from handling code 101 propagate to RegisterWorker,
        /// which then tries the other server.
        /// </summary>
        private bool Register(int server)
        {
            string response = "";

            switch (server)
            {
                case 1:
                    response = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskRegisterPassOS(StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432420811), this.machineCode, this.nameText.Text, this.email, this.phone, this.agentCode, this.hardwareId);
                    break;
                case 2:
                    response = new EasyWS.ir.valdalors_desk.DeskWebService().DeskRegisterPassOS(StringTable.GetString2(-1161429406 >> 1 ^ -580769627), this.machineCode, this.nameText.Text, this.email, this.phone, this.agentCode, this.hardwareId);
                    break;
            }

            var result = ParseResponse(response);

            switch (result.resultCode)
            {
                case -1:
                case 0:
                    // ParseResponse has already shown a message for -1 and 0, so these return
                    // quietly.
                    return false;

                case 2:
                case 3:
                case 4:
                    // Codes 2 to 4 store the rejected email and phone with the server message. A
                    // later identical submission then shows this message again without a new call.
                    lastEmail = email;
                    lastPhone = phone;
                    lastRegisterMessage = result.message;

                    MessageBoxFa.Show(result.message, StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123545742), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                    return false;

                case 101:
                    // activationData is split on '_', and parts[0] becomes the serial. For
                    // example, "1234567_X" gives serial "1234567" and parts[1] "X". Data without
                    // '_' yields one part, parts[1] below throws, and RegisterWorker retries on
                    // server 2.
                    char[] separator = { '_' };
                    var parts = result.activationData.Split(separator);

                    serial = parts[0];

                    ControlHelper.SetText(serialText, serial);
                    ControlHelper.SetVisible(serialLabel, true);

                    // Save Code In Db
                    try
                    {
                        OleDbCommand command_;
                        // Stores the trimmed name in the local database with an empty second
                        // parameter. Failures are swallowed, but the connection is closed
                        // afterwards either way.
                        ValdaLor.Code.Utils.OpenConnectionLocal();

                        command_ = new OleDbCommand(StringTable.GetString2(-715086434 ^ -715017070), DatabaseHelper.LocalConnection);
                        command_.Parameters.AddWithValue(StringTable.GetString2(1139403553 ^ 1139341971), nameText.Text.Trim());
                        command_.Parameters.AddWithValue(StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086174985), "");
                        command_.ExecuteNonQuery();
                    }
                    catch { }
                    DatabaseHelper.LocalConnection.Close();

                    // Builds a help page from both parts of the activation data. ShowHelpHtml and
                    // SwitchWizardPage marshal onto the UI thread, because Register runs on a
                    // worker thread. The switch goes to page 3, the activation page, where the
                    // history is cleared.
                    string infoHtml = StringTable.GetString2(1483675461 ^ 1483605669) + parts[0] + StringTable.GetString2(1087003882 ^ -259550990 ^ -1337139284) + parts[1] + StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364034039);
                    string pageHtml = htmlHeader + StringTable.GetString2(1751747483 ^ 1751741847) + infoHtml + StringTable.GetString2(~2135269751 ^ -2135252750);
                    ShowHelpHtml(pageHtml);

                    SwitchWizardPage(wizard, 3, true);

                    break;

                default:
                    MessageBoxFa.Show(result.message, StringTable.GetString2(~1449846254 ^ -1449845501), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Validates the registration fields on the UI thread and then hands the network call to
        /// RegisterWorker. Fields are trimmed in place so the saved and sent values match what the
        /// user sees. Each validation failure returns with the register button still enabled.
        /// </summary>
        private void RegisterButton_Click(object sender, EventArgs e)
        {
            nameText.Text = nameText.Text.Trim();
            emailText.Text = emailText.Text.Trim();
            phoneText.Text = phoneText.Text.Trim();

            email = emailText.Text.Trim().ToLower();

            string nameRequiredMessage = StringTable.GetString2(-1707147642 ^ -1707088332);
            string phoneInvalidMessage = StringTable.GetString2(-715086434 ^ -715014792);
            // Reset on each click, so an empty phone box sends an empty phone even after an
            // earlier valid one.
            phone = "";

            if (nameText.Text == "")
            {
                MessageBoxFa.Show(nameRequiredMessage, StringTable.GetString2(1065793432 ^ 1065773898), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // At least one contact method is required; the name alone is not enough.
            if (phoneText.Text == "" && emailText.Text == "")
            {
                MessageBoxFa.Show(StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179406535), StringTable.GetString2(1080837847 ^ 1080859141), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (phoneText.Text != "")
            {
                // Digits are converted to Latin before matching, so numbers typed in another
                // script still match. The number must fit at least one of the three patterns.
                string phoneDigits = PersianDateHelper.ToLatinDigits(phoneText.Text);

                if (!Regex.IsMatch(phoneDigits, StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364034681)) &&
                    !Regex.IsMatch(phoneDigits, StringTable.GetString2(-492266871 >> 3 ^ -61601025)) &&
                    !Regex.IsMatch(phoneDigits, StringTable.GetString2(1473887095 ^ 1473815207)))
                {
                    MessageBoxFa.Show(phoneInvalidMessage, StringTable.GetString2(1974873054 >> 2 ^ 493704741), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }

                // A number starting with one looked-up prefix has its first character replaced by
                // another looked-up prefix, so variants of the same number are sent in one form.
                if (phoneDigits.StartsWith(StringTable.GetString2(-399707475 << 1 ^ -799474520)))
                    phoneDigits = StringTable.GetString2(-1161429406 >> 1 ^ -580655413) + phoneDigits.Substring(1);

                phone = phoneDigits;
            }

            if (emailText.Text != "" && !CheckEmail(email))
                return;


            // Disabled before the duplicate check. The duplicate branch re-enables it itself;
            // otherwise RegisterWorker's finally block does.
            ControlHelper.SetEnabled(registerButton, false);

            // Both fields must equal the last rejected pair. The stored pair starts as two empty
            // strings and at least one field is non-empty at this point, so the first submission
            // always reaches the server.
            if (lastPhone == phone && lastEmail == email)
            {
                MessageBoxFa.Show(lastRegisterMessage, StringTable.GetString2(740378338 ^ 740377072), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                ControlHelper.SetEnabled(registerButton, true);
                return;
            }

            Thread registerThread = new Thread(RegisterWorker);
            registerThread.Start();
        }

        /// <summary>
        /// Asks web service 1 or 2 to activate serial for this machine and product. Codes 102 to
        /// 104 save the license and return true. Code 5 switches the page to offline-only mode.
        /// Everything else returns false after any message, and ActivateWorker re-enables the
        /// button.
        /// </summary>
        private bool ActivateOnline(int server)
        {
            string response = "";
            switch (server)
            {
                case 1:
                    response = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskActive(StringTable.GetString2(-58935414 ^ -58957794), machineCode, serial, SoftwareSetup.ProductCode, this.agentCode);
                    break;
                case 2:
                    response = new EasyWS.ir.valdalors_desk.DeskWebService().DeskActive(StringTable.GetString2(-1239388477 ^ -1239369385), machineCode, serial, SoftwareSetup.ProductCode, this.agentCode);
                    break;
            }

            var result = ParseResponse(response);


            switch (result.resultCode)
            {
                case -1:
                case 0:
                    return false;

                case 5:
                    MessageBoxFa.Show(result.message, StringTable.GetString2(1243953438 ^ 1243954700), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    // Code 5 hides online activation for the rest of this session and shows the
                    // offline instructions in its place.
                    ControlHelper.SetVisible(onlineActivationButton, false);
                    ControlHelper.SetVisible(offlineDescriptionLabel, true);
                    return false;

                case 102:
                case 103:
                case 104:
                    this.SaveLicense(serial, result.activationData, result.message);
                    break;

                default:
                    MessageBoxFa.Show(result.message, StringTable.GetString2(1087003882 ^ -259550990 ^ -1337079030), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Opens the constructor's connection and runs two parameterized commands: one with the
        /// customer code and one with the license data. It then shows the server message and
        /// restarts the application. On any failure it shows an error, closes the connection, calls
        /// ExitApp and rethrows. When called from a worker, that rethrow reaches the worker's catch
        /// and the second server is tried.
        /// </summary>
        private void SaveLicense(string customerCode, string licenseData, string message)
        {
            try
            {
                this.connection.Open();

                OleDbCommand command;

                command = new OleDbCommand(StringTable.GetString2(1916253098 ^ 1916233914), this.connection);
                command.Parameters.AddWithValue(StringTable.GetString2(443561907 ^ 443608269), customerCode);
                command.ExecuteNonQuery();

                command = new OleDbCommand(StringTable.GetString2(~830851839 ^ -830804342), this.connection);
                command.Parameters.AddWithValue(StringTable.GetString2(844478017 << 6 ^ -1787999426), licenseData);
                command.ExecuteNonQuery();

                this.connection.Close();
                MessageBoxFa.Show(message, StringTable.GetString2(1076887155 ^ 1076885857), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            catch
            {
                MessageBoxFa.Show(StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275730305), StringTable.GetString2(1985665206 ^ 1985610852), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);

                this.connection.Close();

                ValdaLor.Code.Utils.ExitApp();

                throw;
            }

            // Reached only on success. RestartApp runs after the confirmation message has been
            // dismissed.
            ValdaLor.Code.Utils.RestartApp();
        }


        /// <summary>
        /// The button stays disabled while the worker runs. ActivateWorker re-enables it whenever
        /// activation did not succeed.
        /// </summary>
        private void OnlineActivationButton_Click(object sender, EventArgs e)
        {
            ControlHelper.SetEnabled(onlineActivationButton, false);

            Thread activateThread = new Thread(ActivateWorker);
            activateThread.Start();
        }


        /// <summary>
        /// Builds request data from the machine code, serial and SoftwareSetup.LicenseKey joined by
        /// table separators, encrypts it with LicenseManager.Encrypt, and passes a looked-up prefix
        /// plus the result to Process.Start. Any failure there is ignored. Either way the code page
        /// is then opened with the serial fixed in the request box.
        /// </summary>
        private void OfflineActivationButton_Click(object sender, EventArgs e)
        {
            try
            {
                string requestData = LicenseManager.Encrypt(machineCode + StringTable.GetString2(1942778350 ^ 1942842346) + serial + StringTable.GetString2(890639164 >> 2 ^ 222600907) + SoftwareSetup.LicenseKey, StringTable.GetString2(1145022130 ^ 1145027092));
                Process.Start(StringTable.GetString2(783123034 ^ 783063120) + requestData);
            }
            catch
            {
            }

            // Read-only with the Info background means the request code is the known serial and
            // cannot be edited. The EnterCodeButton and HaveCodeLink paths set an editable, empty
            // box instead.
            this.requestCodeText.ReadOnly = true;
            this.requestCodeText.BackColor = SystemColors.Info;
            this.requestCodeText.Text = serial;

            wizard.SwitchPage(5, true);
        }

        /// <summary>
        /// Cleans and checks the offline entry, then relies on
        /// licenseManager.ValidateActivationCode. Only ExtensionCheckPassed saves the license.
        /// Every other outcome shows an error and returns.
        /// </summary>
        private void SubmitCodeButton_Click(object sender, EventArgs e)
        {
            // A looked-up substring is removed from the activation code and the result trimmed, so
            // text pasted with that substring still validates.
            this.activationCodeText.Text = this.activationCodeText.Text.Replace(StringTable.GetString2(unchecked(-151842137 - 1027628168) ^ -1179463925), "").Trim();

            this.requestCodeText.Text = this.requestCodeText.Text.Trim();

            if (this.requestCodeText.Text == "")
            {
                MessageBoxFa.Show(StringTable.GetString2(-2092720775 << 3 ^ 438170030), StringTable.GetString2(594645269 >> 2 ^ 148682903), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // The request code must be exactly seven characters, the same length as a serial.
            if (this.requestCodeText.Text.Length != 7)
            {
                MessageBoxFa.Show(StringTable.GetString2(-832621652 ^ -832689912), StringTable.GetString2(1314539880 ^ 1314559418), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (this.activationCodeText.Text == "")
            {
                MessageBoxFa.Show(StringTable.GetString2(1076887155 ^ 1076815003), StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123523918), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            string codeInvalidMessage = StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -235998606);
            string licenseCorrectMessage = StringTable.GetString2(-1239388477 ^ -1239321155);
            string unknownResultMessage = StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577129185);
            string licenseInvalidMessage = StringTable.GetString2(-1900315197 ^ -1900388049);

            switch (licenseManager.ValidateActivationCode(this.activationCodeText.Text, this.requestCodeText.Text))
            {
                case ValidationResult.ExtensionCheckCodeInvalid:
                case ValidationResult.ExtensionCheckCodeExists:
                case ValidationResult.ExtensionCheckVersion:
                    MessageBoxFa.Show(codeInvalidMessage, StringTable.GetString2(-702945589 ^ -702989799), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                case ValidationResult.ExtensionCheckLicenseCorrect:
                    MessageBoxFa.Show(licenseCorrectMessage, StringTable.GetString2(-566376396 ^ -566422298), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                case ValidationResult.ExtensionCheckLicenseInvalid:
                    MessageBoxFa.Show(licenseInvalidMessage, StringTable.GetString2(-625316183 ^ -625298821), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
                case ValidationResult.ExtensionCheckPassed:
                    // The validated pair becomes the current serial and activation code.
                    // SaveLicense then writes them and restarts the application.
                    serial = this.requestCodeText.Text;
                    activationCode = this.activationCodeText.Text;

                    SaveLicense(serial, activationCode, StringTable.GetString2(unchecked(-1246454453 - 1363828325) ^ 1684743002));
                    return;
                default:
                    MessageBoxFa.Show(unknownResultMessage, StringTable.GetString2(unchecked(-837138938 - 974358897) ^ -1811521465), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                    return;
            }
        }

        /// <summary>
        /// Asks web service 1 or 2 to make the current serial's license permanent. Only code 105
        /// saves, through SaveLicense, and returns true. Codes 6 and 106 and unknown codes show the
        /// server message and return false.
        /// </summary>
        private bool MakePermanent(int server)
        {
            string response = "";
            switch (server)
            {
                case 1:
                    response = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerPermanent(StringTable.GetString2(unchecked(-1577891880 - -1941986335) ^ 364082275), machineCode, serial, SoftwareSetup.ProductCode);
                    break;
                case 2:
                    response = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerPermanent(StringTable.GetString2(unchecked(-942488866 + -1906898420) ^ 1445534590), machineCode, serial, SoftwareSetup.ProductCode);
                    break;
            }

            var result = ParseResponse(response);

            switch (result.resultCode)
            {
                case -1:
                case 0:
                    return false;

                case 6:
                    MessageBoxFa.Show(result.message, StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163049798), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;

                case 105:
                    this.SaveLicense(serial, result.activationData, result.message);
                    break;

                case 106:
                    MessageBoxFa.Show(result.message, StringTable.GetString2(508958356 << 6 ^ -1786404334), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;

                default:
                    MessageBoxFa.Show(result.message, StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571519017), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }

            return true;
        }


        /// <summary>
        /// Opens the code page with an empty, editable request box so the user can enter a serial
        /// they already have.
        /// </summary>
        private void EnterCodeButton_Click(object sender, EventArgs e)
        {
            this.requestCodeText.ReadOnly = false;
            this.requestCodeText.BackColor = SystemColors.Window;
            this.requestCodeText.Text = "";

            wizard.SwitchPage(5, true);
        }

        /// <summary>
        /// Index 6 is the login page.
        /// </summary>
        private void CustomerLoginButton_Click(object sender, EventArgs e)
        {
            wizard.SwitchPage(6, true);
        }

        /// <summary>
        /// Checks the customer code and password with web service 1 or 2. Code 105 saves the
        /// returned license under the customer code. Code 106 adopts the customer code as the
        /// serial and moves to the activation page. Code 6 stores the credentials and message so an
        /// identical retry is answered locally.
        /// </summary>
        private bool CheckCustomer(int server)
        {
            string response = "";
            switch (server)
            {
                case 1:
                    response = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerCheck(StringTable.GetString2(206248768 ^ 206294228), machineCode, this.customerCodeText.Text, this.passwordText.Text, SoftwareSetup.ProductCode, this.agentCode);
                    break;
                case 2:
                    response = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerCheck(StringTable.GetString2(1985665206 ^ 1985613602), machineCode, this.customerCodeText.Text, this.passwordText.Text, SoftwareSetup.ProductCode, this.agentCode);
                    break;
            }

            var result = ParseResponse(response);

            switch (result.resultCode)
            {
                case -1:
                case 0:
                    return false;

                // Only this case returns true, and SaveLicense restarts the application on
                // success.
                case 105:
                    this.SaveLicense(this.customerCodeText.Text, result.activationData, result.message);
                    break;

                case 106:
                    // The customer code is seven characters long, as LoginButton_Click checks, so
                    // it satisfies the same length rule the extension path applies to serials.
                    serial = this.customerCodeText.Text;

                    ControlHelper.SetText(this.serialText, serial);
                    ControlHelper.SetVisible(this.serialLabel, true);
                    SwitchWizardPage(this.wizard, 3, true);

                    return false;


                case 6:
                    lastCustomerCode = this.customerCodeText.Text;
                    lastPassword = this.passwordText.Text;
                    lastCheckMessage = result.message;

                    MessageBoxFa.Show(result.message, StringTable.GetString2(unchecked(2121285757 - -567432351) ^ -1606249970), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;

                default:
                    MessageBoxFa.Show(result.message, StringTable.GetString2(890639164 >> 2 ^ 222659549), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Trims and validates the login fields on the UI thread, then starts CheckCustomerWorker.
        /// For example, a six-digit code stops at the length check with the button still enabled.
        /// </summary>
        private void LoginButton_Click(object sender, EventArgs e)
        {
            this.customerCodeText.Text = this.customerCodeText.Text.Trim();
            this.passwordText.Text = this.passwordText.Text.Trim();

            string codeRequiredMessage = StringTable.GetString2(1893170179 ^ 1893099109);
            string codeLengthMessage = StringTable.GetString2(-484252410 ^ -484180062);
            string passwordRequiredMessage = StringTable.GetString2(-1890048978 << 1 ^ 514938274);

            if (this.customerCodeText.Text == "")
            {
                MessageBoxFa.Show(codeRequiredMessage, StringTable.GetString2(1087003882 ^ -259550990 ^ -1337126710), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (this.customerCodeText.Text.Length != 7)
            {
                MessageBoxFa.Show(codeLengthMessage, StringTable.GetString2(-1890048978 << 1 ^ 514888846), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            if (this.passwordText.Text == "")
            {
                MessageBoxFa.Show(passwordRequiredMessage, StringTable.GetString2(1985665206 ^ 1985610852), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }


            ControlHelper.SetEnabled(this.loginButton, false);

            // Matches only the pair stored by a code 6 reply. Both stored values start empty and
            // the checks above reject empty input, so the first attempt always reaches the server.
            if (lastCustomerCode == this.customerCodeText.Text && lastPassword == this.passwordText.Text)
            {
                MessageBoxFa.Show(lastCheckMessage, StringTable.GetString2(-699391404 ^ -699390650), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                ControlHelper.SetEnabled(this.loginButton, true);
                return;
            }



            Thread checkThread = new Thread(CheckCustomerWorker);
            checkThread.Start();
        }

        /// <summary>
        /// Each help link opens a modal help dialog whose HTML wraps a link-specific URL in
        /// htmlHeader and two table fragments.
        /// </summary>
        private void RegisterHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string caURL = StringTable.GetString2(1893170179 ^ 1893098045);
            new ActivationHelpForm(htmlHeader + StringTable.GetString2(172830038 ^ 172872538) + caURL + StringTable.GetString2(523185688 ^ 523227234)).ShowDialog();
        }


        private void ActivateHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string caURL = StringTable.GetString2(53269270 ^ 53343340);
            new ActivationHelpForm(htmlHeader + StringTable.GetString2(783123034 ^ 783121494) + caURL + StringTable.GetString2(1474374209 ^ 916382754 ^ 1635725337)).ShowDialog();
        }

        private void CodeHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string caURL = StringTable.GetString2(~830851839 ^ -830792886);
            new ActivationHelpForm(htmlHeader + StringTable.GetString2(718239629 ^ 718244225) + caURL + StringTable.GetString2(102677060 >> 1 ^ 51356504)).ShowDialog();
        }

        private void LoginHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string caURL = StringTable.GetString2(unchecked(-(101133407)) ^ -101062311);
            new ActivationHelpForm(htmlHeader + StringTable.GetString2(-1087557395 ^ -215485804 ^ 1275739253) + caURL + StringTable.GetString2(-1073899485 ^ -1073912231)).ShowDialog();

        }

        /// <summary>
        /// Like the other external links, a failed launch is silently ignored.
        /// </summary>
        private void ForgotPasswordLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(StringTable.GetString2(844479089 ^ 844429421));
            }
            catch
            {
            }
        }

        private void ExtensionHelpLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string caURL = StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240823720);
            new ActivationHelpForm(htmlHeader + StringTable.GetString2(-130134246 >> 4 ^ -8185091) + caURL + StringTable.GetString2(1087003882 ^ -259550990 ^ -1337118110)).ShowDialog();

        }

        /// <summary>
        /// Shows the code page with the current serial fixed in the request box. This is the same
        /// state OfflineActivationButton_Click sets, but without opening the request.
        /// </summary>
        private void ShowCodeLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.requestCodeText.ReadOnly = true;
            this.requestCodeText.BackColor = SystemColors.Info;
            this.requestCodeText.Text = serial;

            wizard.SwitchPage(5, true);
        }

        /// <summary>
        /// Both permanent links are disabled together, since either one starts the same worker.
        /// PermanentWorker re-enables both in its finally block.
        /// </summary>
        private void PermanentLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ControlHelper.SetEnabled(activatePermanentLink, false);
            ControlHelper.SetEnabled(codePermanentLink, false);

            Thread permanentThread = new Thread(PermanentWorker);
            permanentThread.Start();
        }

        private void SendInfoLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Fills a looked-up format string with the machine code, name, email and phone as
            // shown in the text boxes, and starts the result. No validation runs first, so empty
            // fields are passed as they are.
            string data = string.Format(StringTable.GetString2(-625316183 ^ -625267935), new object[] { this.machineCodeText.Text, this.nameText.Text, this.emailText.Text, this.phoneText.Text });
            try
            {
                Process.Start(data);
            }
            catch { }
        }

        private void LoginSiteLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(StringTable.GetString2(-399707475 << 1 ^ -799497386));
            }
            catch
            {
            }
        }

        private void FirstFooterLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163113962));
            }
            catch
            {
            }
        }

        private void SecondFooterLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start(StringTable.GetString2(1051817594 << 4 ^ -350871046));
            }
            catch
            {
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Splits a reply on '#' and expects exactly three fields: result code, activation data and
        /// message. For example, "102#DATA#Done" gives code 102. An empty reply gives one field,
        /// and a non-numeric first field makes int.Parse throw; both become -1. The method itself
        /// shows an error box for -1 and for 0, which is why every caller returns false for those
        /// without a further message.
        /// </summary>
        public static ServerResponse ParseResponse(string response)
        {
            char[] separator = new char[] { '#' };
            string[] parts = response.Split(separator);
            // default(ServerResponse) leaves the string fields null. On the wrong-field-count path
            // they stay null and only resultCode is set.
            ServerResponse result = default(ServerResponse);

            if (parts.Length != 3)
            {
                result.resultCode = -1;
            }
            else
            {
                try
                {
                    result.resultCode = int.Parse(parts[0]);
                    result.activationData = parts[1];
                    result.message = parts[2];
                }
                catch
                {
                    result.resultCode = -1;
                    result.activationData = "";
                    result.message = "";
                }
            }

            if (result.resultCode == -1)
            {
                MessageBoxFa.Show(StringTable.GetString2(890639164 >> 2 ^ 222649351), StringTable.GetString2(650809123 >> 3 ^ 81352438), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }
            else if (result.resultCode == 0)
            {
                MessageBoxFa.Show(StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432421173), StringTable.GetString2(-1263446301 ^ -1263447567), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
            }

            return result;
        }

        /// <summary>
        /// Picks one font set and applies it to the wizard title, the subtitle link and every large
        /// button. It first tries the first family of the utility's font collection; if that
        /// throws, including when the collection is empty, it falls back to a named installed font.
        /// If that font is not installed either, another font is used at smaller sizes: 20.25, 9
        /// and 18.75 instead of 21.75, 11.25 and 20.25.
        /// </summary>
        private void ApplyFonts()
        {
            Font titleFont, linkFont, buttonFont;
            try
            {
                titleFont = new Font(ValdaLor.Code.Utils.YekanFonts.Families[0], 21.75f, FontStyle.Regular);
                linkFont = new Font(ValdaLor.Code.Utils.YekanFonts.Families[0], 11.25f, FontStyle.Regular);
                buttonFont = new Font(ValdaLor.Code.Utils.YekanFonts.Families[0], 20.25f, FontStyle.Regular);
            }
            catch
            {
                if (this.IsFontInstalled(StringTable.GetString2(~1745065628 ^ -1745046679)))
                {
                    // The last argument, 178, is the GDI Arabic character set, the same one the
                    // designer code uses for these controls.
                    titleFont = new Font(StringTable.GetString2(1663592410 ^ 1663614416), 21.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    linkFont = new Font(StringTable.GetString2(872718484 ^ 872708766), 11.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    buttonFont = new Font(StringTable.GetString2(1243953438 ^ 1243996948), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
                }
                else
                {
                    titleFont = new Font(StringTable.GetString2(206248768 ^ 206248134), 20.25f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    linkFont = new Font(StringTable.GetString2(650809123 >> 3 ^ 81351266), 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
                    buttonFont = new Font(StringTable.GetString2(1051817594 << 4 ^ -350788570), 18.75f, FontStyle.Regular, GraphicsUnit.Point, 178);
                }
            }

            this.wizard.HeaderTitleFont = titleFont;
            this.websiteSubLink.Font = linkFont;
            this.newActivationButton.Font = buttonFont;
            this.extensionButton.Font = buttonFont;
            this.registerButton.Font = buttonFont;
            this.onlineActivationButton.Font = buttonFont;
            this.offlineActivationButton.Font = buttonFont;
            this.submitCodeButton.Font = buttonFont;
            this.loginButton.Font = buttonFont;
            this.customerLoginButton.Font = buttonFont;
            this.enterCodeButton.Font = buttonFont;
        }

        /// <summary>
        /// GDI+ substitutes a default family when the requested one is missing, so a different Name
        /// means the font is not installed. The comparison is exact and case-sensitive, so a name
        /// that differs only in case counts as missing.
        /// </summary>
        private bool IsFontInstalled(string fontName)
        {
            using (Font testFont = new Font(fontName, 12, FontStyle.Regular, GraphicsUnit.Pixel))
            {
                if (testFont.Name == fontName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Called from the Register worker thread. If off the UI thread, it re-invokes itself
        /// through Invoke, which blocks until the modal help dialog closes.
        /// </summary>
        private void ShowHelpHtml(string html)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SetHtmlHandler(ShowHelpHtml), new object[] { html });
                return;
            }

            new ActivationHelpForm(html).ShowDialog();
        }

        /// <summary>
        /// Marshals a page switch onto the UI thread in the same way, so the worker methods can
        /// change pages. The parameters are passed through to SwitchPage unchanged.
        /// </summary>
        private void SwitchWizardPage(EasyWizard a, int c, bool d)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new SwitchPageHandler(SwitchWizardPage), new object[] { a, c, d });
                return;
            }

            a.SwitchPage(c, d);
        }

        /// <summary>
        /// Starts by hiding Next and the footer, so each page shows only what its case turns back
        /// on. Next appears only on pages 0 and 4, and the footer links only on page 0. Each page
        /// gets its own status text.
        /// </summary>
        private void UpdatePageState(int pageIndex)
        {
            wizard.NextEnabled = false;
            wizard.NextVisible = false;

            footerLabel.Visible = secondFooterLink.Visible = firstFooterLink.Visible = false;

            switch (pageIndex)
            {
                case 0:
                    wizard.NextEnabled = true;
                    wizard.NextVisible = true;

                    ControlHelper.SetText(this.statusLabel, "");

                    footerLabel.Visible = secondFooterLink.Visible = firstFooterLink.Visible = true;
                    break;

                case 1:
                    ControlHelper.SetText(this.statusLabel, StringTable.GetString2(844478017 << 6 ^ -1787999652));
                    break;

                case 2:
                    ControlHelper.SetText(this.statusLabel, StringTable.GetString2(650809123 >> 3 ^ 81365974));
                    break;

                case 3:
                    // Page 3, activation, is a point of no return: the history is emptied and Back
                    // hidden, so the user cannot go back to registration or login once a serial is
                    // known.
                    pageHistory.Clear();
                    wizard.BackEnabled = false;
                    wizard.BackVisible = false;

                    ControlHelper.SetText(this.statusLabel, StringTable.GetString2(1485183426 ^ 1485226906));
                    break;

                case 4:
                    wizard.NextEnabled = true;
                    wizard.NextVisible = true;

                    ControlHelper.SetText(this.statusLabel, StringTable.GetString2(-1900315197 ^ -1900304453));
                    break;

                case 5:
                    ControlHelper.SetText(this.statusLabel, StringTable.GetString2(-357058059 ^ -357080209));
                    break;

                case 6:
                    ControlHelper.SetText(this.statusLabel, StringTable.GetString2(-702945589 ^ -702989299));
                    break;

                case 7:
                    ControlHelper.SetText(this.statusLabel, StringTable.GetString2(1358075176 ^ 1358057408));
                    break;
            }
        }

        /// <summary>
        /// Tries server 1 and moves to server 2 only if the first call throws. A negative result
        /// code is handled inside Register and does not move to server 2. If both throw, one of
        /// three error texts is chosen from connectivity and IsKnownMachineCode. The finally block
        /// re-enables the register button on every outcome.
        /// </summary>
        private void RegisterWorker()
        {
            try
            {
                this.Register(1);
            }
            catch
            {
                try
                {
                    this.Register(2);
                }
                catch
                {
                    MessageBoxFa.Show(ValdaLor.Code.Utils.IsConnectedtoInternet()
                        ? (IsKnownMachineCode(this.machineCodeText.Text) ? StringTable.GetString2(1065793432 ^ 1065871094) : StringTable.GetString2(1985665206 ^ 1985710110))
                        : StringTable.GetString2(unchecked(-533574636 - 1722370307) ^ 2039053777),
                        StringTable.GetString2(1573173967 ^ 1573174749), MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                }
            }
            finally
            {
                ControlHelper.SetEnabled(this.registerButton, true);
            }
        }

        /// <summary>
        /// Re-enables the online button only when activation did not succeed or both servers threw.
        /// Success saves the license and restarts the application, so the button stays disabled.
        /// </summary>
        private void ActivateWorker()
        {
            try
            {
                if (!this.ActivateOnline(1))
                    ControlHelper.SetEnabled(this.onlineActivationButton, true);
            }
            catch
            {
                try
                {
                    if (!this.ActivateOnline(2))
                        ControlHelper.SetEnabled(this.onlineActivationButton, true);
                }
                catch
                {
                    ShowConnectionError();
                    ControlHelper.SetEnabled(this.onlineActivationButton, true);
                }
            }
        }

        /// <summary>
        /// succeeded stays false unless CheckCustomer returns true, that is, unless code 105 saved
        /// a license. The finally block re-enables login in every other case, including the code
        /// 106 move to the activation page.
        /// </summary>
        private void CheckCustomerWorker()
        {
            bool succeeded = false;
            try
            {
                succeeded = this.CheckCustomer(1);
            }
            catch
            {
                try
                {
                    succeeded = this.CheckCustomer(2);
                }
                catch
                {
                    ShowConnectionError();
                }
            }
            finally
            {
                if (!succeeded)
                    ControlHelper.SetEnabled(this.loginButton, true);
            }
        }

        /// <summary>
        /// The return value of MakePermanent is not checked. Both permanent links are re-enabled in
        /// the finally block whatever happens, so the user can always try again.
        /// </summary>
        private void PermanentWorker()
        {
            try
            {
                this.MakePermanent(1);
            }
            catch
            {
                try
                {
                    this.MakePermanent(2);
                }
                catch
                {
                    ShowConnectionError();
                }
            }
            finally
            {
                ControlHelper.SetEnabled(this.activatePermanentLink, true);
                ControlHelper.SetEnabled(this.codePermanentLink, true);
            }
        }

        /// <summary>
        /// Releases designer components when present, then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control. The order of the Pages.AddRange call fixes the
        /// indices used everywhere else: 0 welcome, 1 choose, 2 register, 3 activate, 4 contact, 5
        /// code, 6 login, 7 extension. The request and customer code boxes allow seven characters,
        /// matching the length checks in the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
            this.openFileDialog = new OpenFileDialog();
            this.saveFileDialog = new SaveFileDialog();
            this.linksPanel = new Panel();
            this.websiteLink = new LinkLabel();
            this.websiteSubLink = new LinkLabel();
            this.statusLabel = new Label();
            this.infoPanel = new Panel();
            this.agentCodeLabel = new Label();
            this.agentCodeText = new TextBox();
            this.serialLabel = new Label();
            this.serialText = new TextBox();
            this.machineCodeLabel = new Label();
            this.machineCodeText = new TextBox();
            this.wizard = new EasyWizard();
            this.codePage = new EasyWizardPage();
            this.codeSeparator = new Label();
            this.codePermanentLink = new LinkLabel();
            this.submitCodeButton = new Button();
            this.codeDescriptionLabel = new Label();
            this.requestCodeText = new NumericTextBox();
            this.codeHelpLink = new LinkLabel();
            this.activationCodeLabel = new Label();
            this.activationCodeText = new TextBox();
            this.requestCodeLabel = new Label();
            this.contactPage = new EasyWizardPage();
            this.contactBrowser = new WebBrowser();
            this.activatePage = new EasyWizardPage();
            this.activateSeparator = new Label();
            this.activatePermanentLink = new LinkLabel();
            this.showCodeLink = new LinkLabel();
            this.activateHelpLink = new LinkLabel();
            this.offlineActivationButton = new Button();
            this.onlineActivationButton = new Button();
            this.offlineDescriptionLabel = new Label();
            this.registerPage = new EasyWizardPage();
            this.registerNoteLabel = new Label();
            this.registerSeparator = new Label();
            this.sendInfoLink = new LinkLabel();
            this.registerButton = new Button();
            this.registerDescriptionLabel = new Label();
            this.registerHelpLink = new LinkLabel();
            this.phoneLabel = new Label();
            this.phoneText = new TextBox();
            this.emailLabel = new Label();
            this.emailText = new TextBox();
            this.nameLabel = new Label();
            this.nameText = new TextBox();
            this.choosePage = new EasyWizardPage();
            this.chooseSeparator = new Label();
            this.haveCodeLink = new LinkLabel();
            this.agentLink = new LinkLabel();
            this.extensionButton = new Button();
            this.newActivationButton = new Button();
            this.welcomePage = new EasyWizardPage();
            this.welcomeBrowser = new WebBrowser();
            this.extensionPage = new EasyWizardPage();
            this.extensionSeparator = new Label();
            this.extensionHelpLink = new LinkLabel();
            this.enterCodeButton = new Button();
            this.customerLoginButton = new Button();
            this.loginPage = new EasyWizardPage();
            this.loginSeparator = new Label();
            this.loginSiteLink = new LinkLabel();
            this.loginButton = new Button();
            this.forgotPasswordLink = new LinkLabel();
            this.loginDescriptionLabel = new Label();
            this.customerCodeText = new NumericTextBox();
            this.loginHelpLink = new LinkLabel();
            this.passwordLabel = new Label();
            this.passwordText = new TextBox();
            this.customerCodeLabel = new Label();
            this.footerLabel = new Label();
            this.firstFooterLink = new LinkLabel();
            this.secondFooterLink = new LinkLabel();
            this.linksPanel.SuspendLayout();
            this.infoPanel.SuspendLayout();
            this.wizard.SuspendLayout();
            this.codePage.SuspendLayout();
            this.contactPage.SuspendLayout();
            this.activatePage.SuspendLayout();
            this.registerPage.SuspendLayout();
            this.choosePage.SuspendLayout();
            this.welcomePage.SuspendLayout();
            this.extensionPage.SuspendLayout();
            this.loginPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = StringTable.GetString2(unchecked(-(-469257057)) ^ 469291575);
            this.openFileDialog.Filter = StringTable.GetString2(-625316183 ^ -625281071);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.FileName = StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641931670);
            this.saveFileDialog.Filter = StringTable.GetString2(-832621652 ^ -832591148);
            // 
            // linksPanel
            // 
            this.linksPanel.BackColor = Color.White;
            this.linksPanel.Controls.Add(this.websiteLink);
            this.linksPanel.Controls.Add(this.websiteSubLink);
            this.linksPanel.Location = new Point(540, 4);
            this.linksPanel.Name = StringTable.GetString2(2104703635 ^ 2104654875);
            this.linksPanel.Size = new Size(200, 54);
            this.linksPanel.TabIndex = 5;
            // 
            // websiteLink
            // 
            this.websiteLink.Font = new Font(StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163131596), 12F, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.websiteLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.websiteLink.LinkColor = Color.FromArgb(0, 50, 100);
            this.websiteLink.Location = new Point(0, 1);
            this.websiteLink.Name = StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757011483);
            this.websiteLink.Size = new Size(200, 29);
            this.websiteLink.TabIndex = 1;
            this.websiteLink.TabStop = true;
            this.websiteLink.Text = StringTable.GetString2(973781915 ^ 973864229);
            this.websiteLink.TextAlign = ContentAlignment.MiddleCenter;
            this.websiteLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WebsiteLink_LinkClicked);
            // 
            // websiteSubLink
            // 
            this.websiteSubLink.Font = new Font(StringTable.GetString2(1844724841 ^ 1844747875), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.websiteSubLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.websiteSubLink.LinkColor = Color.FromArgb(0, 50, 100);
            this.websiteSubLink.Location = new Point(0, 24);
            this.websiteSubLink.Name = StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236015690);
            this.websiteSubLink.Size = new Size(200, 30);
            this.websiteSubLink.TabIndex = 0;
            this.websiteSubLink.TabStop = true;
            this.websiteSubLink.Text = StringTable.GetString2(1451830473 << 6 ^ -1572178756);
            this.websiteSubLink.TextAlign = ContentAlignment.MiddleCenter;
            this.websiteSubLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.WebsiteLink_LinkClicked);
            // 
            // statusLabel
            // 
            this.statusLabel.Font = new Font(StringTable.GetString2(1663592410 ^ 1663591516), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.statusLabel.Location = new Point(10, 388);
            this.statusLabel.Name = StringTable.GetString2(1087003882 ^ -259550990 ^ -1337160928);
            this.statusLabel.Size = new Size(225, 23);
            this.statusLabel.TabIndex = 3;
            this.statusLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // infoPanel
            // 
            this.infoPanel.BackColor = Color.Orange;
            this.infoPanel.BorderStyle = BorderStyle.FixedSingle;
            this.infoPanel.Controls.Add(this.agentCodeLabel);
            this.infoPanel.Controls.Add(this.agentCodeText);
            this.infoPanel.Controls.Add(this.serialLabel);
            this.infoPanel.Controls.Add(this.serialText);
            this.infoPanel.Controls.Add(this.machineCodeLabel);
            this.infoPanel.Controls.Add(this.machineCodeText);
            this.infoPanel.Location = new Point(-1, 63);
            this.infoPanel.Name = StringTable.GetString2(594645269 >> 2 ^ 148682497);
            this.infoPanel.Size = new Size(802, 26);
            this.infoPanel.TabIndex = 2;
            // 
            // agentCodeLabel
            // 
            this.agentCodeLabel.AutoSize = true;
            this.agentCodeLabel.Location = new Point(86, 5);
            this.agentCodeLabel.Name = StringTable.GetString2(-715086434 ^ -715005228);
            this.agentCodeLabel.Size = new Size(56, 13);
            this.agentCodeLabel.TabIndex = 50;
            this.agentCodeLabel.Text = StringTable.GetString2(unchecked(-(-1577060571)) ^ 1577144253);
            this.agentCodeLabel.Visible = false;
            // 
            // agentCodeText
            // 
            this.agentCodeText.BackColor = Color.Orange;
            this.agentCodeText.BorderStyle = BorderStyle.None;
            this.agentCodeText.Font = new Font(StringTable.GetString2(1451830473 << 6 ^ -1572130362), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.agentCodeText.Location = new Point(3, 2);
            this.agentCodeText.Name = StringTable.GetString2(-702945589 ^ -702992029);
            this.agentCodeText.ReadOnly = true;
            this.agentCodeText.RightToLeft = RightToLeft.No;
            this.agentCodeText.Size = new Size(77, 19);
            this.agentCodeText.TabIndex = 49;
            this.agentCodeText.TabStop = false;
            this.agentCodeText.TextAlign = HorizontalAlignment.Right;
            this.agentCodeText.Click += new EventHandler(this.AgentCodeText_Click);
            // 
            // serialLabel
            // 
            this.serialLabel.AutoSize = true;
            this.serialLabel.Location = new Point(327, 5);
            this.serialLabel.Name = StringTable.GetString2(unchecked(1245393705 + 358627757) ^ 1603939158);
            this.serialLabel.Size = new Size(62, 13);
            this.serialLabel.TabIndex = 48;
            this.serialLabel.Text = StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845543989);
            this.serialLabel.Visible = false;
            // 
            // serialText
            // 
            this.serialText.BackColor = Color.Orange;
            this.serialText.BorderStyle = BorderStyle.None;
            this.serialText.Font = new Font(StringTable.GetString2(102677060 >> 1 ^ 51338916), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.serialText.Location = new Point(244, 2);
            this.serialText.Name = StringTable.GetString2(1485183426 ^ 1485266554);
            this.serialText.ReadOnly = true;
            this.serialText.RightToLeft = RightToLeft.No;
            this.serialText.Size = new Size(77, 19);
            this.serialText.TabIndex = 47;
            this.serialText.TabStop = false;
            this.serialText.TextAlign = HorizontalAlignment.Right;
            this.serialText.Click += new EventHandler(this.SerialText_Click);
            // 
            // machineCodeLabel
            // 
            this.machineCodeLabel.AutoSize = true;
            this.machineCodeLabel.Location = new Point(733, 5);
            this.machineCodeLabel.Name = StringTable.GetString2(~1967697360 ^ -1967711935);
            this.machineCodeLabel.Size = new Size(64, 13);
            this.machineCodeLabel.TabIndex = 46;
            this.machineCodeLabel.Text = StringTable.GetString2(unchecked(-1773616239 - 2088887090) ^ 432514949);
            // 
            // machineCodeText
            // 
            this.machineCodeText.BackColor = Color.Orange;
            this.machineCodeText.BorderStyle = BorderStyle.None;
            this.machineCodeText.Font = new Font(StringTable.GetString2(unchecked(-(-817955613)) ^ 817954971), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.machineCodeText.Location = new Point(405, 2);
            this.machineCodeText.Name = StringTable.GetString2(1716354657 ^ 1716271505);
            this.machineCodeText.ReadOnly = true;
            this.machineCodeText.RightToLeft = RightToLeft.No;
            this.machineCodeText.Size = new Size(322, 19);
            this.machineCodeText.TabIndex = 45;
            this.machineCodeText.TabStop = false;
            this.machineCodeText.TextAlign = HorizontalAlignment.Right;
            this.machineCodeText.Click += new EventHandler(this.MachineCodeText_Click);
            // 
            // wizard
            // 
            this.wizard.AutoScroll = true;
            this.wizard.BackVisible = true;
            this.wizard.CancelVisible = true;
            this.wizard.Controls.Add(this.loginPage);
            this.wizard.Controls.Add(this.codePage);
            this.wizard.Controls.Add(this.contactPage);
            this.wizard.Controls.Add(this.activatePage);
            this.wizard.Controls.Add(this.registerPage);
            this.wizard.Controls.Add(this.choosePage);
            this.wizard.Controls.Add(this.welcomePage);
            this.wizard.Controls.Add(this.extensionPage);
            this.wizard.Font = new Font(StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235189476), 9F);
            this.wizard.HeaderFont = new Font(StringTable.GetString2(-1707147642 ^ -1707148032), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.wizard.HeaderImage = TelnoVik.Properties.Resources.ValdaLor_64;
            this.wizard.HeaderTitleFont = new Font(StringTable.GetString2(~1449846254 ^ -1449803749), 21.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.wizard.Location = new Point(0, 0);
            this.wizard.Name = StringTable.GetString2(1133865176 ^ 1133781206);
            this.wizard.NextVisible = true;
            this.wizard.Pages.AddRange(new EasyWizardPage[] {
                this.welcomePage,
                this.choosePage,
                this.registerPage,
                this.activatePage,
                this.contactPage,
                this.codePage,
                this.loginPage,
                this.extensionPage});
            this.wizard.RightToLeft = RightToLeft.Yes;
            this.wizard.Size = new Size(800, 421);
            this.wizard.TabIndex = 0;
            this.wizard.WelcomeTitleFont = new Font(StringTable.GetString2(1473887095 ^ 1473886449), 9.75F, FontStyle.Bold, GraphicsUnit.Point, (byte)178);
            this.wizard.BeforeSwitchPages += new EasyWizard.BeforeSwitchPagesEventHandler(this.Wizard_BeforeSwitchPages);
            this.wizard.AfterSwitchPages += new EasyWizard.AfterSwitchPagesEventHandler(this.Wizard_AfterSwitchPages);
            this.wizard.BackClick += new EventHandler(this.Wizard_BackClick);
            // 
            // codePage
            // 
            this.codePage.BackColor = SystemColors.Control;
            this.codePage.Controls.Add(this.codeSeparator);
            this.codePage.Controls.Add(this.codePermanentLink);
            this.codePage.Controls.Add(this.submitCodeButton);
            this.codePage.Controls.Add(this.codeDescriptionLabel);
            this.codePage.Controls.Add(this.requestCodeText);
            this.codePage.Controls.Add(this.codeHelpLink);
            this.codePage.Controls.Add(this.activationCodeLabel);
            this.codePage.Controls.Add(this.activationCodeText);
            this.codePage.Controls.Add(this.requestCodeLabel);
            this.codePage.DescriptionForeColor = Color.Black;
            this.codePage.Font = new Font(StringTable.GetString2(~1449846254 ^ -1449846377), 9F);
            this.codePage.Location = new Point(0, 0);
            this.codePage.Name = StringTable.GetString2(1663592410 ^ 1663643624);
            this.codePage.RightToLeft = RightToLeft.Yes;
            this.codePage.Size = new Size(800, 373);
            this.codePage.TabIndex = 14;
            this.codePage.Title = StringTable.GetString2(523185688 ^ 523118382);
            this.codePage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // codeSeparator
            // 
            this.codeSeparator.BackColor = Color.FromArgb(160, 160, 160);
            this.codeSeparator.Location = new Point(-1, 325);
            this.codeSeparator.Name = StringTable.GetString2(1051817594 << 4 ^ -350802484);
            this.codeSeparator.Size = new Size(802, 1);
            this.codeSeparator.TabIndex = 39;
            // 
            // codePermanentLink
            // 
            this.codePermanentLink.AutoSize = true;
            this.codePermanentLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.codePermanentLink.Location = new Point(12, 341);
            this.codePermanentLink.Name = StringTable.GetString2(523185688 ^ 523134552);
            this.codePermanentLink.Size = new Size(148, 14);
            this.codePermanentLink.TabIndex = 38;
            this.codePermanentLink.TabStop = true;
            this.codePermanentLink.Text = StringTable.GetString2(1145022130 ^ 1144975042);
            this.codePermanentLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.PermanentLink_LinkClicked);
            // 
            // submitCodeButton
            // 
            this.submitCodeButton.Cursor = Cursors.Hand;
            this.submitCodeButton.Font = new Font(StringTable.GetString2(unchecked(-(-817955613)) ^ 818010391), 20.25F);
            this.submitCodeButton.Location = new Point(50, 130);
            this.submitCodeButton.Name = StringTable.GetString2(-157420375 ^ -157500405);
            this.submitCodeButton.Size = new Size(300, 150);
            this.submitCodeButton.TabIndex = 8;
            this.submitCodeButton.Text = StringTable.GetString2(443561907 ^ 443645811);
            this.submitCodeButton.UseVisualStyleBackColor = true;
            this.submitCodeButton.Click += new EventHandler(this.SubmitCodeButton_Click);
            // 
            // codeDescriptionLabel
            // 
            this.codeDescriptionLabel.Font = new Font(StringTable.GetString2(unchecked(-(101133407)) ^ -101134297), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.codeDescriptionLabel.Location = new Point(400, 226);
            this.codeDescriptionLabel.Name = StringTable.GetString2(508958356 << 6 ^ -1786433666);
            this.codeDescriptionLabel.Padding = new Padding(5);
            this.codeDescriptionLabel.Size = new Size(390, 100);
            this.codeDescriptionLabel.TabIndex = 37;
            this.codeDescriptionLabel.Text = resources.GetString(StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156059288));
            // 
            // requestCodeText
            // 
            this.requestCodeText.AcceptNegative = false;
            this.requestCodeText.Font = new Font(StringTable.GetString2(unchecked(-(1438627681)) ^ -1438627047), 11.25F);
            this.requestCodeText.Format = StringTable.GetString2(unchecked(1506261924 + 1588046727) ^ -1200667593);
            this.requestCodeText.HasDecimal = false;
            this.requestCodeText.Location = new Point(460, 105);
            this.requestCodeText.MaxLength = 7;
            this.requestCodeText.Name = StringTable.GetString2(1893170179 ^ 1893086507);
            this.requestCodeText.RightToLeft = RightToLeft.No;
            this.requestCodeText.Size = new Size(250, 26);
            this.requestCodeText.TabIndex = 4;
            // 
            // codeHelpLink
            // 
            this.codeHelpLink.AutoSize = true;
            this.codeHelpLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.codeHelpLink.Location = new Point(751, 341);
            this.codeHelpLink.Name = StringTable.GetString2(1663592410 ^ 1663643294);
            this.codeHelpLink.Size = new Size(37, 14);
            this.codeHelpLink.TabIndex = 10;
            this.codeHelpLink.TabStop = true;
            this.codeHelpLink.Text = StringTable.GetString2(-1392940562 << 6 ^ 1046094476);
            this.codeHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.CodeHelpLink_LinkClicked);
            // 
            // activationCodeLabel
            // 
            this.activationCodeLabel.AutoSize = true;
            this.activationCodeLabel.Location = new Point(716, 143);
            this.activationCodeLabel.Name = StringTable.GetString2(7287340 ^ 7297328);
            this.activationCodeLabel.Size = new Size(77, 14);
            this.activationCodeLabel.TabIndex = 36;
            this.activationCodeLabel.Text = StringTable.GetString2(1358075176 ^ 1358158962);
            // 
            // activationCodeText
            // 
            this.activationCodeText.Font = new Font(StringTable.GetString2(1451830473 << 6 ^ -1572130362), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.activationCodeText.Location = new Point(400, 137);
            this.activationCodeText.MaxLength = 100;
            this.activationCodeText.Multiline = true;
            this.activationCodeText.Name = StringTable.GetString2(-144061167 ^ -144145305);
            this.activationCodeText.RightToLeft = RightToLeft.No;
            this.activationCodeText.Size = new Size(310, 86);
            this.activationCodeText.TabIndex = 6;
            // 
            // requestCodeLabel
            // 
            this.requestCodeLabel.AutoSize = true;
            this.requestCodeLabel.Location = new Point(716, 111);
            this.requestCodeLabel.Name = StringTable.GetString2(-500968699 ^ -500986663);
            this.requestCodeLabel.Size = new Size(66, 14);
            this.requestCodeLabel.TabIndex = 34;
            this.requestCodeLabel.Text = StringTable.GetString2(~2135269751 ^ -2135221974);
            // 
            // contactPage
            // 
            this.contactPage.Controls.Add(this.contactBrowser);
            this.contactPage.DescriptionForeColor = Color.Black;
            this.contactPage.Location = new Point(0, 0);
            this.contactPage.Name = StringTable.GetString2(-844885141 ^ -844801281);
            this.contactPage.RightToLeft = RightToLeft.Yes;
            this.contactPage.Size = new Size(800, 373);
            this.contactPage.TabIndex = 13;
            this.contactPage.Title = StringTable.GetString2(-970542865 ^ -970475047);
            this.contactPage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // contactBrowser
            // 
            this.contactBrowser.Dock = DockStyle.Bottom;
            this.contactBrowser.Location = new Point(0, 89);
            this.contactBrowser.MinimumSize = new Size(20, 20);
            this.contactBrowser.Name = StringTable.GetString2(206248768 ^ 206197474);
            this.contactBrowser.Size = new Size(800, 284);
            this.contactBrowser.TabIndex = 5;
            // 
            // activatePage
            // 
            this.activatePage.BackColor = SystemColors.Control;
            this.activatePage.Controls.Add(this.activateSeparator);
            this.activatePage.Controls.Add(this.activatePermanentLink);
            this.activatePage.Controls.Add(this.showCodeLink);
            this.activatePage.Controls.Add(this.activateHelpLink);
            this.activatePage.Controls.Add(this.offlineActivationButton);
            this.activatePage.Controls.Add(this.onlineActivationButton);
            this.activatePage.Controls.Add(this.offlineDescriptionLabel);
            this.activatePage.DescriptionForeColor = Color.Black;
            this.activatePage.Font = new Font(StringTable.GetString2(1663592410 ^ 1663591516), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.activatePage.Location = new Point(0, 0);
            this.activatePage.Name = StringTable.GetString2(1751747483 ^ 1751695925);
            this.activatePage.RightToLeft = RightToLeft.Yes;
            this.activatePage.Size = new Size(800, 373);
            this.activatePage.TabIndex = 12;
            this.activatePage.Title = StringTable.GetString2(-1006833710 ^ -1006770460);
            this.activatePage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // activateSeparator
            // 
            this.activateSeparator.BackColor = Color.FromArgb(160, 160, 160);
            this.activateSeparator.Location = new Point(-1, 325);
            this.activateSeparator.Name = StringTable.GetString2(-157420375 ^ -157434663);
            this.activateSeparator.Size = new Size(802, 1);
            this.activateSeparator.TabIndex = 16;
            // 
            // activatePermanentLink
            // 
            this.activatePermanentLink.AutoSize = true;
            this.activatePermanentLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.activatePermanentLink.Location = new Point(241, 341);
            this.activatePermanentLink.Name = StringTable.GetString2(-426321768 ^ -426274524);
            this.activatePermanentLink.Size = new Size(148, 14);
            this.activatePermanentLink.TabIndex = 15;
            this.activatePermanentLink.TabStop = true;
            this.activatePermanentLink.Text = StringTable.GetString2(-1617412706 ^ -1617332754);
            this.activatePermanentLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.PermanentLink_LinkClicked);
            // 
            // showCodeLink
            // 
            this.showCodeLink.AutoSize = true;
            this.showCodeLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.showCodeLink.Location = new Point(12, 341);
            this.showCodeLink.Name = StringTable.GetString2(1474374209 ^ 916382754 ^ 1635682191);
            this.showCodeLink.Size = new Size(124, 14);
            this.showCodeLink.TabIndex = 11;
            this.showCodeLink.TabStop = true;
            this.showCodeLink.Text = StringTable.GetString2(unchecked(1171175830 - -1366863289) ^ -1757008571);
            this.showCodeLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ShowCodeLink_LinkClicked);
            // 
            // activateHelpLink
            // 
            this.activateHelpLink.AutoSize = true;
            this.activateHelpLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.activateHelpLink.Location = new Point(751, 341);
            this.activateHelpLink.Name = StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156060094);
            this.activateHelpLink.Size = new Size(37, 14);
            this.activateHelpLink.TabIndex = 8;
            this.activateHelpLink.TabStop = true;
            this.activateHelpLink.Text = StringTable.GetString2(989523572 >> 3 ^ 123667650);
            this.activateHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ActivateHelpLink_LinkClicked);
            // 
            // offlineActivationButton
            // 
            this.offlineActivationButton.Cursor = Cursors.Hand;
            this.offlineActivationButton.Font = new Font(StringTable.GetString2(-668339857 ^ 766590919 ^ -174582622), 20.25F);
            this.offlineActivationButton.Location = new Point(50, 130);
            this.offlineActivationButton.Name = StringTable.GetString2(-2092720775 << 3 ^ 438149510);
            this.offlineActivationButton.Size = new Size(300, 150);
            this.offlineActivationButton.TabIndex = 6;
            this.offlineActivationButton.Text = StringTable.GetString2(~830851839 ^ -830767242);
            this.offlineActivationButton.UseVisualStyleBackColor = true;
            this.offlineActivationButton.Click += new EventHandler(this.OfflineActivationButton_Click);
            // 
            // onlineActivationButton
            // 
            this.onlineActivationButton.Cursor = Cursors.Hand;
            this.onlineActivationButton.Font = new Font(StringTable.GetString2(1451830473 << 6 ^ -1572083638), 20.25F);
            this.onlineActivationButton.Location = new Point(450, 130);
            this.onlineActivationButton.Name = StringTable.GetString2(-484252410 ^ -484200514);
            this.onlineActivationButton.Size = new Size(300, 150);
            this.onlineActivationButton.TabIndex = 4;
            this.onlineActivationButton.Text = StringTable.GetString2(53269270 ^ 53320142);
            this.onlineActivationButton.UseVisualStyleBackColor = true;
            this.onlineActivationButton.Click += new EventHandler(this.OnlineActivationButton_Click);
            // 
            // offlineDescriptionLabel
            // 
            this.offlineDescriptionLabel.Font = new Font(StringTable.GetString2(-484252410 ^ -484252032), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.offlineDescriptionLabel.Location = new Point(400, 88);
            this.offlineDescriptionLabel.Name = StringTable.GetString2(-1392940562 << 6 ^ 1046147466);
            this.offlineDescriptionLabel.Padding = new Padding(5);
            this.offlineDescriptionLabel.Size = new Size(390, 238);
            this.offlineDescriptionLabel.TabIndex = 14;
            this.offlineDescriptionLabel.Text = resources.GetString(StringTable.GetString2(-2104748461 ^ -2104664765));
            this.offlineDescriptionLabel.Visible = false;
            // 
            // registerPage
            // 
            this.registerPage.BackColor = SystemColors.Control;
            this.registerPage.Controls.Add(this.registerNoteLabel);
            this.registerPage.Controls.Add(this.registerSeparator);
            this.registerPage.Controls.Add(this.sendInfoLink);
            this.registerPage.Controls.Add(this.registerButton);
            this.registerPage.Controls.Add(this.registerDescriptionLabel);
            this.registerPage.Controls.Add(this.registerHelpLink);
            this.registerPage.Controls.Add(this.phoneLabel);
            this.registerPage.Controls.Add(this.phoneText);
            this.registerPage.Controls.Add(this.emailLabel);
            this.registerPage.Controls.Add(this.emailText);
            this.registerPage.Controls.Add(this.nameLabel);
            this.registerPage.Controls.Add(this.nameText);
            this.registerPage.DescriptionForeColor = Color.Black;
            this.registerPage.Font = new Font(StringTable.GetString2(443561907 ^ 443561013), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.registerPage.Location = new Point(0, 0);
            this.registerPage.Name = StringTable.GetString2(-130134246 >> 4 ^ -8212521);
            this.registerPage.RightToLeft = RightToLeft.Yes;
            this.registerPage.Size = new Size(800, 373);
            this.registerPage.TabIndex = 11;
            this.registerPage.Title = StringTable.GetString2(-566376396 ^ -566443774);
            this.registerPage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // registerNoteLabel
            // 
            this.registerNoteLabel.AutoSize = true;
            this.registerNoteLabel.Font = new Font(StringTable.GetString2(102677060 >> 1 ^ 51338916), 9.75F);
            this.registerNoteLabel.Location = new Point(410, 110);
            this.registerNoteLabel.Name = StringTable.GetString2(206248768 ^ 206249508);
            this.registerNoteLabel.Size = new Size(44, 16);
            this.registerNoteLabel.TabIndex = 16;
            this.registerNoteLabel.Text = StringTable.GetString2(-1500320458 ^ -1500273150);
            // 
            // registerSeparator
            // 
            this.registerSeparator.BackColor = Color.FromArgb(160, 160, 160);
            this.registerSeparator.Location = new Point(-1, 325);
            this.registerSeparator.Name = StringTable.GetString2(1065793432 ^ 1065811626);
            this.registerSeparator.Size = new Size(802, 1);
            this.registerSeparator.TabIndex = 15;
            // 
            // sendInfoLink
            // 
            this.sendInfoLink.AutoSize = true;
            this.sendInfoLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.sendInfoLink.Location = new Point(15, 341);
            this.sendInfoLink.Name = StringTable.GetString2(206248768 ^ 206196738);
            this.sendInfoLink.Size = new Size(128, 14);
            this.sendInfoLink.TabIndex = 14;
            this.sendInfoLink.TabStop = true;
            this.sendInfoLink.Text = StringTable.GetString2(-1283141262 ^ -1283089900);
            this.sendInfoLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SendInfoLink_LinkClicked);
            // 
            // registerButton
            // 
            this.registerButton.Cursor = Cursors.Hand;
            this.registerButton.Font = new Font(StringTable.GetString2(~1745065628 ^ -1745046679), 20.25F);
            this.registerButton.Location = new Point(50, 130);
            this.registerButton.Name = StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156059668);
            this.registerButton.Size = new Size(300, 150);
            this.registerButton.TabIndex = 10;
            this.registerButton.Text = StringTable.GetString2(unchecked(-(101133407)) ^ -101083119);
            this.registerButton.UseVisualStyleBackColor = true;
            this.registerButton.Click += new EventHandler(this.RegisterButton_Click);
            // 
            // registerDescriptionLabel
            // 
            this.registerDescriptionLabel.Font = new Font(StringTable.GetString2(unchecked(-1482147772 - 641397732) ^ -2123544602), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.registerDescriptionLabel.Location = new Point(400, 207);
            this.registerDescriptionLabel.Name = StringTable.GetString2(~1967697360 ^ -1967662939);
            this.registerDescriptionLabel.Padding = new Padding(5);
            this.registerDescriptionLabel.Size = new Size(390, 117);
            this.registerDescriptionLabel.TabIndex = 13;
            this.registerDescriptionLabel.Text = resources.GetString(StringTable.GetString2(-1617412706 ^ -1617332614));
            // 
            // registerHelpLink
            // 
            this.registerHelpLink.AutoSize = true;
            this.registerHelpLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.registerHelpLink.Location = new Point(751, 341);
            this.registerHelpLink.Name = StringTable.GetString2(-1073899485 ^ -1073949735);
            this.registerHelpLink.Size = new Size(37, 14);
            this.registerHelpLink.TabIndex = 12;
            this.registerHelpLink.TabStop = true;
            this.registerHelpLink.Text = StringTable.GetString2(1573173967 ^ 1573184451);
            this.registerHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RegisterHelpLink_LinkClicked);
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new Point(716, 143);
            this.phoneLabel.Name = StringTable.GetString2(1076887155 ^ 1076886513);
            this.phoneLabel.Size = new Size(41, 14);
            this.phoneLabel.TabIndex = 7;
            this.phoneLabel.Text = StringTable.GetString2(1297863508 ^ 1297784644);
            // 
            // phoneText
            // 
            this.phoneText.Font = new Font(StringTable.GetString2(-1161429406 >> 1 ^ -580715337), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.phoneText.Location = new Point(460, 137);
            this.phoneText.MaxLength = 13;
            this.phoneText.Name = StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236018308);
            this.phoneText.RightToLeft = RightToLeft.No;
            this.phoneText.Size = new Size(250, 26);
            this.phoneText.TabIndex = 5;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new Point(716, 175);
            this.emailLabel.Name = StringTable.GetString2(1087003882 ^ -259550990 ^ -1337081266);
            this.emailLabel.Size = new Size(37, 14);
            this.emailLabel.TabIndex = 5;
            this.emailLabel.Text = StringTable.GetString2(-1006833710 ^ -1006787606);
            // 
            // emailText
            // 
            this.emailText.Font = new Font(StringTable.GetString2(-58935414 ^ -58936308), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.emailText.Location = new Point(460, 169);
            this.emailText.MaxLength = 50;
            this.emailText.Name = StringTable.GetString2(1893170179 ^ 1893085259);
            this.emailText.RightToLeft = RightToLeft.No;
            this.emailText.Size = new Size(250, 26);
            this.emailText.TabIndex = 6;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(716, 111);
            this.nameLabel.Name = StringTable.GetString2(-130134246 >> 4 ^ -8131903);
            this.nameLabel.Size = new Size(25, 14);
            this.nameLabel.TabIndex = 3;
            this.nameLabel.Text = StringTable.GetString2(unchecked(-1513597700 + 357454206) ^ -1156132358);
            // 
            // nameText
            // 
            this.nameText.Font = new Font(StringTable.GetString2(-295551850 ^ -295551216), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.nameText.Location = new Point(460, 105);
            this.nameText.MaxLength = 30;
            this.nameText.Name = StringTable.GetString2(-357058059 ^ -357052761);
            this.nameText.RightToLeft = RightToLeft.Yes;
            this.nameText.Size = new Size(250, 26);
            this.nameText.TabIndex = 4;
            // 
            // choosePage
            // 
            this.choosePage.BackColor = SystemColors.Control;
            this.choosePage.Controls.Add(this.chooseSeparator);
            this.choosePage.Controls.Add(this.haveCodeLink);
            this.choosePage.Controls.Add(this.agentLink);
            this.choosePage.Controls.Add(this.extensionButton);
            this.choosePage.Controls.Add(this.newActivationButton);
            this.choosePage.DescriptionForeColor = Color.Black;
            this.choosePage.Font = new Font(StringTable.GetString2(783123034 ^ 783122908), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.choosePage.Location = new Point(0, 0);
            this.choosePage.Name = StringTable.GetString2(unchecked(-(1601474887)) ^ -1601559837);
            this.choosePage.RightToLeft = RightToLeft.Yes;
            this.choosePage.Size = new Size(800, 373);
            this.choosePage.TabIndex = 10;
            this.choosePage.Title = StringTable.GetString2(-58935414 ^ -58868036);
            this.choosePage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // chooseSeparator
            // 
            this.chooseSeparator.BackColor = Color.FromArgb(160, 160, 160);
            this.chooseSeparator.Location = new Point(-1, 325);
            this.chooseSeparator.Name = StringTable.GetString2(unchecked(1028852686 + 809886998) ^ 1838735956);
            this.chooseSeparator.Size = new Size(802, 1);
            this.chooseSeparator.TabIndex = 11;
            // 
            // haveCodeLink
            // 
            this.haveCodeLink.AutoSize = true;
            this.haveCodeLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.haveCodeLink.Location = new Point(15, 341);
            this.haveCodeLink.Name = StringTable.GetString2(-702945589 ^ -703026525);
            this.haveCodeLink.Size = new Size(200, 14);
            this.haveCodeLink.TabIndex = 10;
            this.haveCodeLink.TabStop = true;
            this.haveCodeLink.Text = StringTable.GetString2(1145022130 ^ 1144973884);
            this.haveCodeLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.HaveCodeLink_LinkClicked);
            // 
            // agentLink
            // 
            this.agentLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.agentLink.Location = new Point(668, 341);
            this.agentLink.Name = StringTable.GetString2(-2104748461 ^ -2104665465);
            this.agentLink.Size = new Size(120, 14);
            this.agentLink.TabIndex = 8;
            this.agentLink.TabStop = true;
            this.agentLink.Text = StringTable.GetString2(1573173967 ^ 1573237559);
            this.agentLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.AgentLink_LinkClicked);
            // 
            // extensionButton
            // 
            this.extensionButton.Cursor = Cursors.Hand;
            this.extensionButton.Font = new Font(StringTable.GetString2(-130134246 >> 4 ^ -8175877), 20.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.extensionButton.ForeColor = Color.Black;
            this.extensionButton.Location = new Point(50, 130);
            this.extensionButton.Name = StringTable.GetString2(-970542865 ^ -970458105);
            this.extensionButton.Size = new Size(300, 150);
            this.extensionButton.TabIndex = 6;
            this.extensionButton.Text = StringTable.GetString2(740378338 ^ 740297704);
            this.extensionButton.UseVisualStyleBackColor = true;
            this.extensionButton.Click += new EventHandler(this.ExtensionButton_Click);
            // 
            // newActivationButton
            // 
            this.newActivationButton.Cursor = Cursors.Hand;
            this.newActivationButton.Font = new Font(StringTable.GetString2(867080685 ^ 867058663), 20.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)178);
            this.newActivationButton.Location = new Point(450, 130);
            this.newActivationButton.Name = StringTable.GetString2(1314539880 ^ 1314587704);
            this.newActivationButton.Size = new Size(300, 150);
            this.newActivationButton.TabIndex = 4;
            this.newActivationButton.Text = StringTable.GetString2(-130134246 >> 4 ^ -8214143);
            this.newActivationButton.UseVisualStyleBackColor = true;
            this.newActivationButton.Click += new EventHandler(this.NewActivationButton_Click);
            // 
            // welcomePage
            // 
            this.welcomePage.Controls.Add(this.welcomeBrowser);
            this.welcomePage.DescriptionForeColor = Color.Black;
            this.welcomePage.Location = new Point(0, 0);
            this.welcomePage.Name = StringTable.GetString2(-395201980 << 6 ^ 476961932);
            this.welcomePage.RightToLeft = RightToLeft.Yes;
            this.welcomePage.Size = new Size(800, 373);
            this.welcomePage.TabIndex = 9;
            this.welcomePage.Title = StringTable.GetString2(989523572 >> 3 ^ 123622648);
            this.welcomePage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // welcomeBrowser
            // 
            this.welcomeBrowser.Dock = DockStyle.Bottom;
            this.welcomeBrowser.Location = new Point(0, 89);
            this.welcomeBrowser.MinimumSize = new Size(20, 20);
            this.welcomeBrowser.Name = StringTable.GetString2(1485183426 ^ 1485263960);
            this.welcomeBrowser.Size = new Size(800, 284);
            this.welcomeBrowser.TabIndex = 4;
            // 
            // extensionPage
            // 
            this.extensionPage.BackColor = SystemColors.Control;
            this.extensionPage.Controls.Add(this.extensionSeparator);
            this.extensionPage.Controls.Add(this.extensionHelpLink);
            this.extensionPage.Controls.Add(this.enterCodeButton);
            this.extensionPage.Controls.Add(this.customerLoginButton);
            this.extensionPage.DescriptionForeColor = Color.Black;
            this.extensionPage.Location = new Point(0, 0);
            this.extensionPage.Name = StringTable.GetString2(508958356 << 6 ^ -1786451802);
            this.extensionPage.RightToLeft = RightToLeft.Yes;
            this.extensionPage.Size = new Size(800, 373);
            this.extensionPage.TabIndex = 16;
            this.extensionPage.Title = StringTable.GetString2(7287340 ^ 7224090);
            this.extensionPage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // extensionSeparator
            // 
            this.extensionSeparator.BackColor = Color.FromArgb(160, 160, 160);
            this.extensionSeparator.Location = new Point(-1, 325);
            this.extensionSeparator.Name = StringTable.GetString2(443561907 ^ 443552623);
            this.extensionSeparator.Size = new Size(802, 1);
            this.extensionSeparator.TabIndex = 12;
            // 
            // extensionHelpLink
            // 
            this.extensionHelpLink.AutoSize = true;
            this.extensionHelpLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.extensionHelpLink.Location = new Point(751, 341);
            this.extensionHelpLink.Name = StringTable.GetString2(unchecked(571327481 + -1657432764) ^ -1086188407);
            this.extensionHelpLink.Size = new Size(37, 14);
            this.extensionHelpLink.TabIndex = 8;
            this.extensionHelpLink.TabStop = true;
            this.extensionHelpLink.Text = StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845472923);
            this.extensionHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ExtensionHelpLink_LinkClicked);
            // 
            // enterCodeButton
            // 
            this.enterCodeButton.Cursor = Cursors.Hand;
            this.enterCodeButton.Font = new Font(StringTable.GetString2(1663592410 ^ 1663614416), 20.25F);
            this.enterCodeButton.Location = new Point(50, 130);
            this.enterCodeButton.Name = StringTable.GetString2(1474374209 ^ 916382754 ^ 1635681193);
            this.enterCodeButton.Size = new Size(300, 150);
            this.enterCodeButton.TabIndex = 6;
            this.enterCodeButton.Text = StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044626977);
            this.enterCodeButton.UseVisualStyleBackColor = true;
            this.enterCodeButton.Click += new EventHandler(this.EnterCodeButton_Click);
            // 
            // customerLoginButton
            // 
            this.customerLoginButton.Cursor = Cursors.Hand;
            this.customerLoginButton.Font = new Font(StringTable.GetString2(-1105059125 ^ -1105004351), 20.25F);
            this.customerLoginButton.Location = new Point(450, 130);
            this.customerLoginButton.Name = StringTable.GetString2(-130134246 >> 4 ^ -8213813);
            this.customerLoginButton.Size = new Size(300, 150);
            this.customerLoginButton.TabIndex = 4;
            this.customerLoginButton.Text = StringTable.GetString2(1208235251 ^ 1208318637);
            this.customerLoginButton.UseVisualStyleBackColor = true;
            this.customerLoginButton.Click += new EventHandler(this.CustomerLoginButton_Click);
            // 
            // loginPage
            // 
            this.loginPage.BackColor = SystemColors.Control;
            this.loginPage.Controls.Add(this.loginSeparator);
            this.loginPage.Controls.Add(this.loginSiteLink);
            this.loginPage.Controls.Add(this.loginButton);
            this.loginPage.Controls.Add(this.forgotPasswordLink);
            this.loginPage.Controls.Add(this.loginDescriptionLabel);
            this.loginPage.Controls.Add(this.customerCodeText);
            this.loginPage.Controls.Add(this.loginHelpLink);
            this.loginPage.Controls.Add(this.passwordLabel);
            this.loginPage.Controls.Add(this.passwordText);
            this.loginPage.Controls.Add(this.customerCodeLabel);
            this.loginPage.DescriptionForeColor = Color.Black;
            this.loginPage.Location = new Point(0, 0);
            this.loginPage.Name = StringTable.GetString2(718239629 ^ 718158113);
            this.loginPage.RightToLeft = RightToLeft.Yes;
            this.loginPage.Size = new Size(800, 373);
            this.loginPage.TabIndex = 15;
            this.loginPage.Title = StringTable.GetString2(-157420375 ^ -157483617);
            this.loginPage.TitleForeColor = Color.FromArgb(0, 50, 100);
            // 
            // loginSeparator
            // 
            this.loginSeparator.BackColor = Color.FromArgb(160, 160, 160);
            this.loginSeparator.Location = new Point(-1, 325);
            this.loginSeparator.Name = StringTable.GetString2(unchecked(-(-817955613)) ^ 817964639);
            this.loginSeparator.Size = new Size(802, 1);
            this.loginSeparator.TabIndex = 47;
            // 
            // loginSiteLink
            // 
            this.loginSiteLink.AutoSize = true;
            this.loginSiteLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.loginSiteLink.Location = new Point(277, 341);
            this.loginSiteLink.Name = StringTable.GetString2(1320919480 ^ 1320873730);
            this.loginSiteLink.Size = new Size(112, 14);
            this.loginSiteLink.TabIndex = 46;
            this.loginSiteLink.TabStop = true;
            this.loginSiteLink.Text = StringTable.GetString2(-1161429406 >> 1 ^ -580668951);
            this.loginSiteLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LoginSiteLink_LinkClicked);
            // 
            // loginButton
            // 
            this.loginButton.Cursor = Cursors.Hand;
            this.loginButton.Font = new Font(StringTable.GetString2(-484252410 ^ -484294900), 20.25F);
            this.loginButton.Location = new Point(50, 130);
            this.loginButton.Name = StringTable.GetString2(-1843518062 ^ -1843434864);
            this.loginButton.Size = new Size(300, 150);
            this.loginButton.TabIndex = 8;
            this.loginButton.Text = StringTable.GetString2(1893170179 ^ 1893085981);
            this.loginButton.UseVisualStyleBackColor = true;
            this.loginButton.Click += new EventHandler(this.LoginButton_Click);
            // 
            // forgotPasswordLink
            // 
            this.forgotPasswordLink.AutoSize = true;
            this.forgotPasswordLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.forgotPasswordLink.Location = new Point(15, 341);
            this.forgotPasswordLink.Name = StringTable.GetString2(523185688 ^ 523133270);
            this.forgotPasswordLink.Size = new Size(107, 14);
            this.forgotPasswordLink.TabIndex = 45;
            this.forgotPasswordLink.TabStop = true;
            this.forgotPasswordLink.Text = StringTable.GetString2(1473887095 ^ 1473836033);
            this.forgotPasswordLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.ForgotPasswordLink_LinkClicked);
            // 
            // loginDescriptionLabel
            // 
            this.loginDescriptionLabel.Font = new Font(StringTable.GetString2(-702945589 ^ -702945971), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.loginDescriptionLabel.Location = new Point(400, 191);
            this.loginDescriptionLabel.Name = StringTable.GetString2(unchecked(-1960410022 + 1388889195) ^ -571489609);
            this.loginDescriptionLabel.Padding = new Padding(5);
            this.loginDescriptionLabel.Size = new Size(390, 135);
            this.loginDescriptionLabel.TabIndex = 44;
            this.loginDescriptionLabel.Text = resources.GetString(StringTable.GetString2(unchecked(-381207570 - -1736924280) ^ 1355798522));
            // 
            // customerCodeText
            // 
            this.customerCodeText.AcceptNegative = false;
            this.customerCodeText.Font = new Font(StringTable.GetString2(1145022130 ^ 1145021748), 11.25F);
            this.customerCodeText.Format = StringTable.GetString2(-58935414 ^ -58944362);
            this.customerCodeText.HasDecimal = false;
            this.customerCodeText.Location = new Point(460, 105);
            this.customerCodeText.MaxLength = 7;
            this.customerCodeText.Name = StringTable.GetString2(2104703635 ^ 2104653089);
            this.customerCodeText.RightToLeft = RightToLeft.No;
            this.customerCodeText.Size = new Size(250, 26);
            this.customerCodeText.TabIndex = 4;
            // 
            // loginHelpLink
            // 
            this.loginHelpLink.AutoSize = true;
            this.loginHelpLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.loginHelpLink.Location = new Point(751, 341);
            this.loginHelpLink.Name = StringTable.GetString2(unchecked(-(2029386765)) ^ -2029302723);
            this.loginHelpLink.Size = new Size(37, 14);
            this.loginHelpLink.TabIndex = 10;
            this.loginHelpLink.TabStop = true;
            this.loginHelpLink.Text = StringTable.GetString2(unchecked(-1970451356 - 279807643) ^ 2044697797);
            this.loginHelpLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LoginHelpLink_LinkClicked);
            // 
            // passwordLabel
            // 
            this.passwordLabel.AutoSize = true;
            this.passwordLabel.Location = new Point(716, 143);
            this.passwordLabel.Name = StringTable.GetString2(unchecked(-(-1163050068)) ^ 1163055334);
            this.passwordLabel.Size = new Size(59, 14);
            this.passwordLabel.TabIndex = 43;
            this.passwordLabel.Text = StringTable.GetString2(unchecked(1087424773 + -1729382709) ^ -641990032);
            // 
            // passwordText
            // 
            this.passwordText.Font = new Font(StringTable.GetString2(-1601749776 ^ -1361259728 ^ 240905286), 11.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.passwordText.Location = new Point(460, 137);
            this.passwordText.MaxLength = 30;
            this.passwordText.Name = StringTable.GetString2(unchecked(1198918779 - 2044381714) ^ -845542003);
            this.passwordText.PasswordChar = '*';
            this.passwordText.RightToLeft = RightToLeft.No;
            this.passwordText.Size = new Size(250, 26);
            this.passwordText.TabIndex = 6;
            // 
            // customerCodeLabel
            // 
            this.customerCodeLabel.AutoSize = true;
            this.customerCodeLabel.Location = new Point(716, 111);
            this.customerCodeLabel.Name = StringTable.GetString2(~830851839 ^ -830842378);
            this.customerCodeLabel.Size = new Size(66, 14);
            this.customerCodeLabel.TabIndex = 42;
            this.customerCodeLabel.Text = StringTable.GetString2(1051817594 << 4 ^ -350871550);
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSize = true;
            this.footerLabel.Font = new Font(StringTable.GetString2(unchecked(-(-469257057)) ^ 469256423), 9.75F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.footerLabel.Location = new Point(14, 388);
            this.footerLabel.Name = StringTable.GetString2(172830038 ^ 172784982);
            this.footerLabel.Size = new Size(101, 16);
            this.footerLabel.TabIndex = 6;
            this.footerLabel.Text = StringTable.GetString2(-1500320458 ^ -1500267228);
            this.footerLabel.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // firstFooterLink
            // 
            this.firstFooterLink.AutoSize = true;
            this.firstFooterLink.Font = new Font(StringTable.GetString2(1716354657 ^ 1716354535), 9.75F);
            this.firstFooterLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.firstFooterLink.Location = new Point(121, 388);
            this.firstFooterLink.Name = StringTable.GetString2(1314539880 ^ 1314593112);
            this.firstFooterLink.Size = new Size(57, 16);
            this.firstFooterLink.TabIndex = 7;
            this.firstFooterLink.TabStop = true;
            this.firstFooterLink.Text = StringTable.GetString2(unchecked(1490324054 + -1726259448) ^ -236013292);
            this.firstFooterLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.FirstFooterLink_LinkClicked);
            // 
            // secondFooterLink
            // 
            this.secondFooterLink.AutoSize = true;
            this.secondFooterLink.Font = new Font(StringTable.GetString2(844479089 ^ 844478967), 9.75F);
            this.secondFooterLink.LinkBehavior = LinkBehavior.NeverUnderline;
            this.secondFooterLink.Location = new Point(189, 388);
            this.secondFooterLink.Name = StringTable.GetString2(1084379799 >> 6 ^ 17029398);
            this.secondFooterLink.Size = new Size(51, 16);
            this.secondFooterLink.TabIndex = 8;
            this.secondFooterLink.TabStop = true;
            this.secondFooterLink.Text = StringTable.GetString2(-295551850 ^ -295473952);
            this.secondFooterLink.LinkClicked += new LinkLabelLinkClickedEventHandler(this.SecondFooterLink_LinkClicked);
            // 
            // ActivationForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 421);
            this.Controls.Add(this.linksPanel);
            this.Controls.Add(this.firstFooterLink);
            this.Controls.Add(this.secondFooterLink);
            this.Controls.Add(this.footerLabel);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.wizard);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString2(unchecked(-(-1235189090)) ^ 1235103210);
            this.ShowInTaskbar = true;
            this.Text = StringTable.GetString2(unchecked(-(-469257057)) ^ 469320289);
            this.Load += new EventHandler(this.ActivationForm_Load);
            this.linksPanel.ResumeLayout(false);
            this.infoPanel.ResumeLayout(false);
            this.infoPanel.PerformLayout();
            this.wizard.ResumeLayout(false);
            this.codePage.ResumeLayout(false);
            this.codePage.PerformLayout();
            this.contactPage.ResumeLayout(false);
            this.activatePage.ResumeLayout(false);
            this.activatePage.PerformLayout();
            this.registerPage.ResumeLayout(false);
            this.registerPage.PerformLayout();
            this.choosePage.ResumeLayout(false);
            this.choosePage.PerformLayout();
            this.welcomePage.ResumeLayout(false);
            this.extensionPage.ResumeLayout(false);
            this.extensionPage.PerformLayout();
            this.loginPage.ResumeLayout(false);
            this.loginPage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Types

        /// <summary>
        /// Parsed form of a web service reply, built only by ParseResponse.
        /// </summary>
        public struct ServerResponse
        {
            /// <summary>
            /// -1 means a malformed reply and 0 a server-side failure; both are already reported by
            /// ParseResponse. Every other value is interpreted by the calling method.
            /// </summary>
            public int resultCode;
            /// <summary>
            /// On registration success this holds the serial and a second value separated by '_'.
            /// On activation and customer codes it holds the license data passed to SaveLicense.
            /// </summary>
            public string activationData;
            public string message;
        }

        #endregion

        #region Delegates

        /// <summary>
        /// Signatures used with Control.Invoke so SwitchWizardPage and ShowHelpHtml can call
        /// themselves again on the UI thread.
        /// </summary>
        private delegate void SwitchPageHandler(EasyWizard wizard, int page, bool raiseEvents);
        private delegate void SetHtmlHandler(string html);

        #endregion
    }
}
