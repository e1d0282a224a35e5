/*
 * Runs the product activation wizard: the user registers, logs in as an existing customer, or
 * enters a code, and the form saves the resulting customer and activation codes to the local
 * database. The page index decides which controls are shown, and a history stack of earlier
 * indices drives the Back button. Network calls run on background threads. Each tries server 1
 * first and then server 2 only if the first call throws. The reply is a '#'-separated string that
 * ParseServerResponse turns into a ServerResponse. Each success path ends in SaveActivation, which
 * writes the codes and restarts the application.
 */
namespace ProductActivation {
	internal class ActivationForm : ValdaLor.Forms.LocalForm {
		/// <summary>
		/// Set by the constructor. The Load handler reads it: Activation only fetches the OS name,
		/// while Extension reads the stored customer code and jumps straight to the activation
		/// page.
		/// </summary>
		private ValdaLor.EasyLock.ActivationType activationType;

		/// <summary>
		/// Checks offline activation codes against the customer code in
		/// activateOfflineButton_Click.
		/// </summary>
		private RegistrationValidator validator;

		/// <summary>
		/// Used only by SaveActivation, which opens and closes it around its two commands. The
		/// registration and load paths use DatabaseConfig.Connection instead.
		/// </summary>
		private System.Data.OleDb.OleDbConnection connection;

		/// <summary>
		/// Computed once in the constructor. It is sent in every web-service call and in the
		/// offline request, and it is shown in systemCodeTextBox.
		/// </summary>
		private string systemCode;

		/// <summary>
		/// Holds the indices of pages left so far. AfterSwitchPages pushes the old index and Back
		/// pops it. Reaching page 3 clears the stack, so Back cannot leave the activation page.
		/// </summary>
		private System.Collections.Generic.Stack<int> pageHistory;

		/// <summary>
		/// The email, mobile and message of the last registration that the server answered with
		/// code 2, 3 or 4. Resubmitting the same pair shows the stored message and makes no server
		/// call.
		/// </summary>
		private string lastEmail;

		private string lastMobile;

		private string lastRegisterMessage;

		/// <summary>
		/// Same idea for login: the last code and password answered with code 6, and the message
		/// that came with them.
		/// </summary>
		private string lastCustomerCode;

		private string lastPassword;

		private string lastCustomerMessage;

		/// <summary>
		/// The trimmed, lower-cased email that is sent to the server. It is empty when the email
		/// box is empty.
		/// </summary>
		private string email;

		/// <summary>
		/// The normalised mobile number that is sent to the server. registerButton_Click resets it
		/// to empty before each check.
		/// </summary>
		private string mobile;

		/// <summary>
		/// The customer code of this session. It is set by registration reply 101, by login reply
		/// 106, by the Extension load path or by a valid offline code, and it is sent to the
		/// activate and permanent calls.
		/// </summary>
		private string customerCode;

		private string activationCode;

		/// <summary>
		/// Chosen through ActivationAgentForm. Empty means none, and the agent label stays hidden.
		/// </summary>
		private string agentCode;

		/// <summary>
		/// Filled only for ActivationType.Activation. If GetOsName throws, a fixed table string is
		/// used in its place.
		/// </summary>
		private string osName;

		/// <summary>
		/// The HTML prefix for every page built in the form. Each page is built as header + a fixed
		/// opening string + body + a fixed closing string.
		/// </summary>
		private string htmlHeader;

		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.OpenFileDialog openFileDialog;

		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		private ValdaLor.Controls.EasyWizardPage offlineActivationPage;

		private ValdaLor.Controls.EasyWizardPage activationPage;

		private ValdaLor.Controls.EasyWizardPage choicePage;

		private System.Windows.Forms.Button existingCustomerButton;

		private System.Windows.Forms.Button newRegistrationButton;

		private ValdaLor.Controls.EasyWizardPage registrationPage;

		private System.Windows.Forms.Label mobileLabel;

		private System.Windows.Forms.TextBox mobileTextBox;

		private System.Windows.Forms.Label emailLabel;

		private System.Windows.Forms.TextBox emailTextBox;

		private System.Windows.Forms.Label nameLabel;

		private System.Windows.Forms.TextBox nameTextBox;

		private System.Windows.Forms.Button registerButton;

		private System.Windows.Forms.Button offlineActivationButton;

		private System.Windows.Forms.Button onlineActivationButton;

		private System.Windows.Forms.Label activationCodeLabel;

		private System.Windows.Forms.TextBox activationCodeTextBox;

		private System.Windows.Forms.Button activateOfflineButton;

		private ValdaLor.Controls.EasyWizardPage existingCustomerPage;

		private ValdaLor.Controls.EasyWizardPage customerLoginPage;

		private System.Windows.Forms.Label passwordLabel;

		private System.Windows.Forms.TextBox passwordTextBox;

		private System.Windows.Forms.Label loginCustomerCodeLabel;

		private System.Windows.Forms.Button loginButton;

		private System.Windows.Forms.Button haveActivationCodeButton;

		private System.Windows.Forms.Button customerLoginButton;

		private ValdaLor.Controls.EasyWizard wizard;

		private System.Windows.Forms.Panel infoPanel;

		private System.Windows.Forms.Label systemCodeLabel;

		private System.Windows.Forms.TextBox systemCodeTextBox;

		private System.Windows.Forms.Label customerCodeLabel;

		private System.Windows.Forms.TextBox customerCodeTextBox;

		private ValdaLor.Controls.EasyWizardPage welcomePage;

		private System.Windows.Forms.WebBrowser welcomeBrowser;

		private System.Windows.Forms.Label offlineCustomerCodeLabel;

		private System.Windows.Forms.LinkLabel agentLink;

		private System.Windows.Forms.LinkLabel infoLink;

		private System.Windows.Forms.LinkLabel offlineHelpLink;

		private System.Windows.Forms.LinkLabel activationHelpLink;

		private System.Windows.Forms.LinkLabel registrationHelpLink;

		private System.Windows.Forms.LinkLabel existingCustomerHelpLink;

		private System.Windows.Forms.LinkLabel loginHelpLink;

		private ValdaLor.Controls.NumericTextBox loginCustomerCodeTextBox;

		private System.Windows.Forms.Label agentLabel;

		private System.Windows.Forms.TextBox agentCodeTextBox;

		private System.Windows.Forms.Label stepLabel;

		/// <summary>
		/// Shared by two entry paths. It is read-only and prefilled with customerCode when reached
		/// from the activation page, and editable and empty when the user brings their own code.
		/// </summary>
		private ValdaLor.Controls.NumericTextBox offlineCustomerCodeTextBox;

		private System.Windows.Forms.Label registrationNoteLabel;

		private System.Windows.Forms.Label offlineNoteLabel;

		private System.Windows.Forms.Label loginNoteLabel;

		private System.Windows.Forms.LinkLabel forgotPasswordLink;

		private ValdaLor.Controls.EasyWizardPage infoPage;

		private System.Windows.Forms.WebBrowser infoBrowser;

		private System.Windows.Forms.Panel headerPanel;

		private System.Windows.Forms.LinkLabel siteTitleLink;

		private System.Windows.Forms.LinkLabel siteLink;

		private System.Windows.Forms.LinkLabel enterActivationCodeLink;

		private System.Windows.Forms.Label activationNoteLabel;

		private System.Windows.Forms.LinkLabel permanentLink;

		private System.Windows.Forms.LinkLabel offlinePermanentLink;

		private System.Windows.Forms.LinkLabel webRegistrationLink;

		private System.Windows.Forms.LinkLabel registerSiteLink;

		private System.Windows.Forms.Label choiceSeparator;

		private System.Windows.Forms.Label registrationSeparator;

		private System.Windows.Forms.Label activationSeparator;

		private System.Windows.Forms.Label existingCustomerSeparator;

		private System.Windows.Forms.Label loginSeparator;

		private System.Windows.Forms.Label offlineSeparator;

		private System.Windows.Forms.Label optionalLabel;

		private System.Windows.Forms.Label contactLabel;

		private System.Windows.Forms.LinkLabel websiteLink;

		private System.Windows.Forms.LinkLabel supportLink;

		/// <summary>
		/// Splits a reply of the form "code#title#message" into exactly three parts. For example,
		/// "101#1234567_x#ok" gives Code 101, Title "1234567_x" and Message "ok". Any other part
		/// count, or a first part that does not parse as an int, gives Code -1. Code -1 and Code 0
		/// each show their own error box here, so callers return false for them without showing
		/// another message. An empty reply splits into one part and so also yields -1.
		/// </summary>
		public static ActivationForm.ServerResponse ParseServerResponse(string text) {
			char[] separators = new char[]{'#'};
			string[] parts = text.Split(separators);
			ActivationForm.ServerResponse response;
			response = default(ActivationForm.ServerResponse);
			if (parts.Length != 3) {
				response.Code = -1;
			} else {
				try {
					response.Code = int.Parse(parts[0]);
					response.Title = parts[1];
					response.Message = parts[2];
				} catch {
					response.Code = -1;
					response.Title = "";
					response.Message = "";
				}
			}
			if (response.Code == -1) {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(31954), StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
			} else if (response.Code == 0) {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(32116), StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
			}
			return response;
		}

		private bool FontExists(string fontName) {
			// GDI+ substitutes a default family when the requested one is not installed. The
			// returned font's Name then differs, and this comparison detects that.
			using (System.Drawing.Font font = new System.Drawing.Font(fontName, 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel)) {
				if (font.Name == fontName) {
					return true;
				}
			}
			return false;
		}

		private void ApplyFonts() {
			System.Drawing.Font titleFont;
			System.Drawing.Font linkFont;
			System.Drawing.Font buttonFont;
			// The first family of the private font collection is preferred. Indexing it throws if
			// the collection is empty or cannot be read, and the catch then falls back to
			// installed fonts.
			try {
				titleFont = new System.Drawing.Font(((System.Drawing.Text.FontCollection) ValdaLor.Code.Utils.PfcYekan).Families[0], 21.75f, System.Drawing.FontStyle.Regular);
				linkFont = new System.Drawing.Font(((System.Drawing.Text.FontCollection) ValdaLor.Code.Utils.PfcYekan).Families[0], 11.25f, System.Drawing.FontStyle.Regular);
				buttonFont = new System.Drawing.Font(((System.Drawing.Text.FontCollection) ValdaLor.Code.Utils.PfcYekan).Families[0], 20.25f, System.Drawing.FontStyle.Regular);
			} catch {
				if (FontExists(StringTable.Get(32276))) {
					titleFont = new System.Drawing.Font(StringTable.Get(32276), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
					linkFont = new System.Drawing.Font(StringTable.Get(32276), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
					buttonFont = new System.Drawing.Font(StringTable.Get(32276), 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
				} else {
					// The last fallback uses slightly smaller sizes than the other two branches:
					// 20.25 against 21.75 for titles, and 18.75 against 20.25 for buttons. This
					// keeps the text inside the same fixed button sizes.
					titleFont = new System.Drawing.Font(StringTable.Get(2916), 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
					linkFont = new System.Drawing.Font(StringTable.Get(2916), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
					buttonFont = new System.Drawing.Font(StringTable.Get(2916), 18.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
				}
			}
			wizard.HeaderTitleFont = titleFont;
			siteLink.Font = linkFont;
			newRegistrationButton.Font = buttonFont;
			existingCustomerButton.Font = buttonFont;
			registerButton.Font = buttonFont;
			onlineActivationButton.Font = buttonFont;
			offlineActivationButton.Font = buttonFont;
			activateOfflineButton.Font = buttonFont;
			loginButton.Font = buttonFont;
			customerLoginButton.Font = buttonFont;
			haveActivationCodeButton.Font = buttonFont;
		}

		/// <summary>
		/// Sets the Next and Back buttons, the step caption and the contact links for a page index.
		/// Indices follow the Pages.AddRange order in InitializeComponent: 0 welcome, 1 choice, 2
		/// registration, 3 activation, 4 info, 5 offline, 6 login, 7 existing customer.
		/// </summary>
		private void UpdatePageState(int page) {
			// Next and the contact links start hidden. Only pages 0 and 4 show Next again, and
			// only page 0 shows the links.
			wizard.NextEnabled = false;
			wizard.NextVisible = false;
			websiteLink.Visible = supportLink.Visible = contactLabel.Visible = false;
			switch (page) {
				case 0:
					wizard.NextEnabled = true;
					wizard.NextVisible = true;
					ControlStateHelper.SetText(stepLabel, "");
					websiteLink.Visible = supportLink.Visible = contactLabel.Visible = true;
					break;
				case 1:
					ControlStateHelper.SetText(stepLabel, StringTable.Get(32294));
					break;
				case 2:
					ControlStateHelper.SetText(stepLabel, StringTable.Get(32316));
					break;
				case 3:
					// Page 3 is the point of no return. Once a customer code is known, the history
					// is dropped and Back is disabled so the user cannot go back into
					// registration.
					pageHistory.Clear();
					wizard.BackEnabled = false;
					wizard.BackVisible = false;
					ControlStateHelper.SetText(stepLabel, StringTable.Get(32354));
					break;
				case 4:
					wizard.NextEnabled = true;
					wizard.NextVisible = true;
					ControlStateHelper.SetText(stepLabel, StringTable.Get(32386));
					break;
				case 5:
					ControlStateHelper.SetText(stepLabel, StringTable.Get(32420));
					break;
				case 6:
					ControlStateHelper.SetText(stepLabel, StringTable.Get(32464));
					break;
				case 7:
					ControlStateHelper.SetText(stepLabel, StringTable.Get(32498));
					break;
			}
		}

		/// <summary>
		/// Writes the customer code and the activation code with two separate commands. Both
		/// commands bind their value under the same parameter name. On success it shows the given
		/// message and restarts the application. On any failure it shows an error, closes the
		/// connection, asks the application to exit and rethrows, so the caller's catch also runs.
		/// </summary>
		private void SaveActivation(string savedCustomerCode, string savedActivationCode, string message) {
			try {
				connection.Open();
				System.Data.OleDb.OleDbCommand customerCommand = new System.Data.OleDb.OleDbCommand(StringTable.Get(32538), connection);
				customerCommand.Parameters.AddWithValue(StringTable.Get(32648), savedCustomerCode);
				customerCommand.ExecuteNonQuery();
				System.Data.OleDb.OleDbCommand activationCommand = new System.Data.OleDb.OleDbCommand(StringTable.Get(32660), connection);
				activationCommand.Parameters.AddWithValue(StringTable.Get(32648), savedActivationCode);
				activationCommand.ExecuteNonQuery();
				connection.Close();
				ValdaLor.Controls.MessageBoxFa.Show(message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
			} catch {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(32770), StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
				connection.Close();
				System.Windows.Forms.Application.Exit();
				throw;
			}
			ValdaLor.Code.Utils.RestartApp();
		}

		/// <summary>
		/// Fields are set before InitializeComponent. The dependencies are stored after it, so that
		/// ApplyFonts and the browser content can use the controls it creates.
		/// </summary>
		public ActivationForm(ValdaLor.EasyLock.ActivationType type, RegistrationValidator registrationValidator, System.Data.OleDb.OleDbConnection databaseConnection) {
			systemCode = RegistrationValidator.GetSystemCode();
			pageHistory = new System.Collections.Generic.Stack<int>();
			lastEmail = "";
			lastMobile = "";
			lastRegisterMessage = "";
			lastCustomerCode = "";
			lastPassword = "";
			lastCustomerMessage = "";
			email = "";
			mobile = "";
			customerCode = "";
			activationCode = "";
			agentCode = "";
			osName = "";
			htmlHeader = StringTable.Get(32998);
			InitializeComponent();
			activationType = type;
			validator = registrationValidator;
			connection = databaseConnection;
			systemCodeTextBox.Text = this.systemCode;
			ApplyFonts();
			// The welcome page text wraps the product footer text between two table strings,
			// inside the shared HTML envelope.
			string body = StringTable.Get(33596) + SignatureAssets.FooterText + StringTable.Get(34870);
			string html = this.htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604);
			welcomeBrowser.DocumentText = html;
			body = StringTable.Get(41672);
			html = this.htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604);
			infoBrowser.DocumentText = html;
			Text = StringTable.Get(44298) + SignatureAssets.ProductTitle;
			// Every page gets the same title: a fixed prefix followed by the product footer text.
			welcomePage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			this.choicePage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			this.registrationPage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			this.activationPage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			infoPage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			offlineActivationPage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			customerLoginPage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			this.existingCustomerPage.Title = StringTable.Get(44352) + SignatureAssets.FooterText;
			this.activationType = type;
		}

		private void ActivationForm_Load(object sender, System.EventArgs e) {
			switch (this.activationType) {
				case ValdaLor.EasyLock.ActivationType.Activation:
					try {
						osName = RegistrationValidator.GetOsName();
					} catch {
						osName = StringTable.Get(44376);
					}
					break;
				case ValdaLor.EasyLock.ActivationType.Extension:
					try {
						// Extension mode reads the existing customer code from the first row of a
						// query. Any failure, or a code that is not exactly 7 characters long,
						// restarts the application and closes this dialog with Cancel.
						ValdaLor.Code.Utils.OpenConnection();
						System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand(StringTable.Get(44384), DatabaseConfig.Connection).ExecuteReader();
						reader.Read();
						customerCode = reader[StringTable.Get(44466)].ToString().Trim();
						reader.Close();
						DatabaseConfig.Connection.Close();
					} catch {
						ValdaLor.Code.Utils.RestartApp();
						base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						Close();
					}
					if (customerCode.Length != 7) {
						ValdaLor.Code.Utils.RestartApp();
						base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
						Close();
					} else {
						// A valid stored code is shown in the info bar. Only the offline route is
						// offered on the activation page, which the form moves to with events
						// raised.
						customerCodeTextBox.Text = customerCode;
						customerCodeLabel.Visible = true;
						onlineActivationButton.Visible = false;
						activationNoteLabel.Visible = true;
						wizard.SwitchPage(3, true);
					}
					break;
			}
		}

		private void wizard_BeforeSwitchPages(object sender, ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventArgs e) {
		}

		/// <summary>
		/// Runs after every switch with events raised. The old index is pushed here, so the stack
		/// gains one entry per forward step.
		/// </summary>
		private void wizard_AfterSwitchPages(object sender, ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventArgs e) {
			UpdatePageState(e.NewIndex);
			pageHistory.Push(e.OldIndex);
		}

		private void siteLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			try {
				System.Diagnostics.Process.Start(StringTable.Get(44488));
			} catch {
			}
		}

		private void systemCodeTextBox_Click(object sender, System.EventArgs e) {
			systemCodeTextBox.SelectAll();
		}

		private void customerCodeTextBox_Click(object sender, System.EventArgs e) {
			customerCodeTextBox.SelectAll();
		}

		private void agentCodeTextBox_Click(object sender, System.EventArgs e) {
			agentCodeTextBox.SelectAll();
		}

		/// <summary>
		/// Pops the previous page and switches to it with events off, then updates the page state
		/// directly. If the stack is empty, Pop throws, and the exception is swallowed so Back does
		/// nothing.
		/// </summary>
		private void wizard_BackClick(object sender, System.EventArgs e) {
			try {
				int page = pageHistory.Pop();
				wizard.SwitchPage(page, false);
				UpdatePageState(page);
			} catch (System.Exception) {
			}
		}

		/// <summary>
		/// Updates agentCode only when the dialog returns OK. An empty result restores the link
		/// text and hides the agent display.
		/// </summary>
		private void agentLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			ValdaLor.EasyLock.ActivationAgentForm agentForm = new ValdaLor.EasyLock.ActivationAgentForm();
			agentForm.AgentCode = agentCode;
			if (agentForm.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
				agentCode = agentForm.AgentCode;
				if (agentCode == "") {
					agentLink.Text = StringTable.Get(44546);
					agentLabel.Visible = false;
					agentCodeTextBox.Text = "";
				} else {
					agentLink.Text = StringTable.Get(44580);
					agentLabel.Visible = true;
					agentCodeTextBox.Text = agentCode;
				}
			}
		}

		/// <summary>
		/// Goes to the info page (index 4) and leaves the offline code box editable and empty,
		/// ready for a later offline entry.
		/// </summary>
		private void infoLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			offlineCustomerCodeTextBox.ReadOnly = false;
			offlineCustomerCodeTextBox.BackColor = System.Drawing.SystemColors.Window;
			offlineCustomerCodeTextBox.Text = "";
			wizard.SwitchPage(4, true);
		}

		private void newRegistrationButton_Click(object sender, System.EventArgs e) {
			wizard.SwitchPage(2, true);
		}

		private void existingCustomerButton_Click(object sender, System.EventArgs e) {
			wizard.SwitchPage(7, true);
		}

		/// <summary>
		/// Tests a system code against 14 fixed table entries. RegisterWorker uses it to choose
		/// which error text to show when both servers fail while the machine is online.
		/// </summary>
		private bool IsListedSystemCode(string code) {
			if (code == StringTable.Get(44620) || code == StringTable.Get(44674) || code == StringTable.Get(44728) || code == StringTable.Get(44782) || code == StringTable.Get(44836) || code == StringTable.Get(44890) || code == StringTable.Get(44944) || code == StringTable.Get(44998) || code == StringTable.Get(45052) || code == StringTable.Get(45106) || code == StringTable.Get(45160) || code == StringTable.Get(45214) || code == StringTable.Get(45268) || code == StringTable.Get(45322)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns false if the address fails the table regex. It also returns false if the user
		/// answers No to either warning: one for a listed prefix, and one for a domain outside the
		/// 13 known domains.
		/// </summary>
		private bool ValidateEmail(string address) {
			string prefixWarning = StringTable.Get(45376);
			string domainWarning = StringTable.Get(45556);
			if (!System.Text.RegularExpressions.Regex.IsMatch(address, StringTable.Get(45876))) {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(45968), StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
				return false;
			}
			if (address.StartsWith(StringTable.Get(46030)) && ValdaLor.Controls.MessageBoxFa.Show(prefixWarning, StringTable.Get(46040), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Warning) != ValdaLor.Controls.MBFDialogResult.Yes) {
				return false;
			}
			string[] knownDomains = new string[]{StringTable.Get(46054), StringTable.Get(46076), StringTable.Get(46098), StringTable.Get(46120), StringTable.Get(46146), StringTable.Get(46172), StringTable.Get(46192), StringTable.Get(46216), StringTable.Get(46240), StringTable.Get(46260), StringTable.Get(46278), StringTable.Get(46302), StringTable.Get(46334)};
			// The domain is the text after the last separator. If the separator is missing,
			// LastIndexOf returns -1, the +1 gives 0, and the whole address is compared.
			string domain = address.Substring(address.LastIndexOf(StringTable.Get(46352)) + 1);
			bool known = false;
			foreach (string knownDomain in knownDomains) {
				if (domain == knownDomain) {
					known = true;
					break;
				}
			}
			if (!known && ValdaLor.Controls.MessageBoxFa.Show(domainWarning, StringTable.Get(46040), ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Warning) != ValdaLor.Controls.MBFDialogResult.Yes) {
				return false;
			}
			return true;
		}

		/// <summary>
		/// Shows one of two texts, depending on whether the internet check reports a connection.
		/// </summary>
		private void ShowConnectionError() {
			ValdaLor.Controls.MessageBoxFa.Show(ValdaLor.Code.Utils.IsConnectedtoInternet() ? StringTable.Get(15190) : StringTable.Get(15124), StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
		}

		/// <summary>
		/// Calls the registration service on server 1 or 2. Any other number leaves the reply
		/// empty, which parses to Code -1. Exceptions from the call propagate to RegisterWorker,
		/// which uses them to try the other server.
		/// </summary>
		private bool RegisterOnline(int server) {
			string result = "";
			if (server == 1) {
				result = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskRegisterPassOS(StringTable.Get(31646), this.systemCode, nameTextBox.Text, this.email, this.mobile, this.agentCode, this.osName);
			} else if (server == 2) {
				result = new EasyWS.ir.valdalors_desk.DeskWebService().DeskRegisterPassOS(StringTable.Get(31646), this.systemCode, nameTextBox.Text, this.email, this.mobile, this.agentCode, this.osName);
			}
			ActivationForm.ServerResponse response = ParseServerResponse(result);
			switch (response.Code) {
				case -1:
				case 0:
					return false;
				// Codes 2 to 4 mean the server refused this contact data. The values are stored so
				// that an identical retry reuses the message without a network call.
				case 2:
				case 3:
				case 4:
					lastEmail = email;
					lastMobile = mobile;
					lastRegisterMessage = response.Message;
					ValdaLor.Controls.MessageBoxFa.Show(response.Message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					return false;
				case 101: {
					// The title is expected to be the customer code and a second value joined by
					// '_'. If it has no '_', indexing parts[1] below throws.
					char[] separators = new char[]{'_'};
					string[] parts = response.Title.Split(separators);
					customerCode = parts[0];
					ControlStateHelper.SetText(customerCodeTextBox, customerCode);
					ControlStateHelper.SetVisible(customerCodeLabel, true);
					// Stores the entered name locally, with a second value set to empty. Database
					// errors are ignored, so registration still goes on to the activation page.
					try {
						ValdaLor.Code.Utils.OpenConnection();
						System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(StringTable.Get(46358), DatabaseConfig.Connection);
						command.Parameters.AddWithValue(StringTable.Get(46524), nameTextBox.Text.Trim());
						command.Parameters.AddWithValue(StringTable.Get(46548), "");
						command.ExecuteNonQuery();
					} catch {
					}
					DatabaseConfig.Connection.Close();
					string body = StringTable.Get(46570) + parts[0] + StringTable.Get(47038) + parts[1] + StringTable.Get(47114);
					string html = this.htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604);
					ShowHelp(html);
					// Uses the marshalling overload because this runs on the worker thread.
					// Showing page 3 clears the history and disables Back.
					SwitchPage(wizard, 3, true);
					return true;
				}
				default:
					ValdaLor.Controls.MessageBoxFa.Show(response.Message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					return false;
			}
		}

		/// <summary>
		/// Needs a name and at least one of mobile or email. Example: mobile only gives email ""
		/// and mobile set. Because both lastEmail and lastMobile start empty, the first submission
		/// always reaches the server.
		/// </summary>
		private void registerButton_Click(object sender, System.EventArgs e) {
			nameTextBox.Text = nameTextBox.Text.Trim();
			emailTextBox.Text = emailTextBox.Text.Trim();
			mobileTextBox.Text = mobileTextBox.Text.Trim();
			email = emailTextBox.Text.Trim().ToLower();
			string nameRequired = StringTable.Get(48316);
			string mobileInvalid = StringTable.Get(48368);
			mobile = "";
			if (nameTextBox.Text == "") {
				ValdaLor.Controls.MessageBoxFa.Show(nameRequired, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
			} else if (mobileTextBox.Text == "" && emailTextBox.Text == "") {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(48432), StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
			} else {
				if (mobileTextBox.Text != "") {
					// Digits are normalised before matching, so any of the three table patterns
					// can accept the number.
					string number = HtmlEncoder.NormalizeDigits(mobileTextBox.Text);
					if (!System.Text.RegularExpressions.Regex.IsMatch(number, StringTable.Get(48536)) && !System.Text.RegularExpressions.Regex.IsMatch(number, StringTable.Get(48568)) && !System.Text.RegularExpressions.Regex.IsMatch(number, StringTable.Get(48602))) {
						ValdaLor.Controls.MessageBoxFa.Show(mobileInvalid, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
						return;
					}
					if (number.StartsWith(StringTable.Get(48636))) {
						// Substring(1) drops exactly one leading character and puts the
						// replacement table prefix in front of the rest.
						number = StringTable.Get(48644) + number.Substring(1);
					}
					mobile = number;
				}
				if (emailTextBox.Text != "" && !ValidateEmail(email)) {
					return;
				}
				// The button stays disabled while the worker runs. RegisterWorker re-enables it in
				// its finally block, and the duplicate branch re-enables it at once.
				registerButton.Enabled = false;
				if (lastMobile == mobile && lastEmail == email) {
					ValdaLor.Controls.MessageBoxFa.Show(lastRegisterMessage, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					registerButton.Enabled = true;
				} else {
					System.Threading.Thread thread = new System.Threading.Thread(RegisterWorker);
					thread.Start();
				}
			}
		}

		/// <summary>
		/// Asks the server to activate systemCode for customerCode. Codes 102 to 104 carry the
		/// activation code in Title and go on to SaveActivation, which restarts the application.
		/// </summary>
		private bool ActivateOnline(int server) {
			string result = "";
			if (server == 1) {
				result = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskActive(StringTable.Get(31646), this.systemCode, customerCode, SignatureAssets.ProductVersion, agentCode);
			} else if (server == 2) {
				result = new EasyWS.ir.valdalors_desk.DeskWebService().DeskActive(StringTable.Get(31646), this.systemCode, customerCode, SignatureAssets.ProductVersion, agentCode);
			}
			ActivationForm.ServerResponse response = ParseServerResponse(result);
			switch (response.Code) {
				case -1:
				case 0:
					return false;
				case 5:
					ValdaLor.Controls.MessageBoxFa.Show(response.Message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					// Code 5 hides online activation and shows the note, so only the offline route
					// is left.
					ControlStateHelper.SetVisible(onlineActivationButton, false);
					ControlStateHelper.SetVisible(activationNoteLabel, true);
					return false;
				case 102:
				case 103:
				case 104:
					SaveActivation(customerCode, response.Title, response.Message);
					return true;
				default:
					ValdaLor.Controls.MessageBoxFa.Show(response.Message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					return false;
			}
		}

		private void onlineActivationButton_Click(object sender, System.EventArgs e) {
			onlineActivationButton.Enabled = false;
			System.Threading.Thread thread = new System.Threading.Thread(ActivateWorker);
			thread.Start();
		}

		/// <summary>
		/// Builds an encrypted request from system code, customer code and product key joined by a
		/// table separator, and opens it as a URL. Launch failures are ignored and the wizard still
		/// moves to page 5.
		/// </summary>
		private void offlineActivationButton_Click(object sender, System.EventArgs e) {
			try {
				string requestData = RegistrationValidator.Encrypt(this.systemCode + StringTable.Get(48654) + this.customerCode + StringTable.Get(48654) + SignatureAssets.ProductKey, StringTable.Get(2456));
				System.Diagnostics.Process.Start(StringTable.Get(48660) + requestData);
			} catch {
			}
			// The code box is locked to this session's customer code, so the offline code is
			// checked against the same customer.
			offlineCustomerCodeTextBox.ReadOnly = true;
			offlineCustomerCodeTextBox.BackColor = System.Drawing.SystemColors.Info;
			offlineCustomerCodeTextBox.Text = this.customerCode;
			wizard.SwitchPage(5, true);
		}

		/// <summary>
		/// Checks run in order: customer code present, customer code exactly 7 characters long,
		/// activation code present. Then the validator's status chooses the message. Only Valid
		/// saves the codes, and that call restarts the application.
		/// </summary>
		private void activateOfflineButton_Click(object sender, System.EventArgs e) {
			activationCodeTextBox.Text = activationCodeTextBox.Text.Trim();
			offlineCustomerCodeTextBox.Text = offlineCustomerCodeTextBox.Text.Trim();
			if (offlineCustomerCodeTextBox.Text == "") {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(48752), StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
			} else if (offlineCustomerCodeTextBox.Text.Length != 7) {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(48814), StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
			} else if (activationCodeTextBox.Text == "") {
				ValdaLor.Controls.MessageBoxFa.Show(StringTable.Get(48882), StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
			} else {
				string invalidCode = StringTable.Get(48950);
				string systemMismatch = StringTable.Get(49032);
				string unknownError = StringTable.Get(49220);
				string customerMismatch = StringTable.Get(49398);
				// The three format-related statuses share one message. Any status not listed falls
				// through to the general error.
				switch (validator.Validate(activationCodeTextBox.Text, offlineCustomerCodeTextBox.Text)) {
					case RegistrationResult.Status.InvalidCode:
					case RegistrationResult.Status.InvalidFormat:
					case RegistrationResult.Status.InvalidChecksum:
						ValdaLor.Controls.MessageBoxFa.Show(invalidCode, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
						break;
					case RegistrationResult.Status.SystemMismatch:
						ValdaLor.Controls.MessageBoxFa.Show(systemMismatch, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
						break;
					case RegistrationResult.Status.CustomerMismatch:
						ValdaLor.Controls.MessageBoxFa.Show(customerMismatch, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
						break;
					case RegistrationResult.Status.Valid: {
						customerCode = offlineCustomerCodeTextBox.Text;
						activationCode = activationCodeTextBox.Text;
						SaveActivation(customerCode, activationCode, StringTable.Get(49606));
						break;
					}
					default:
						ValdaLor.Controls.MessageBoxFa.Show(unknownError, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
						break;
				}
			}
		}

		private void haveActivationCodeButton_Click(object sender, System.EventArgs e) {
			offlineCustomerCodeTextBox.ReadOnly = false;
			offlineCustomerCodeTextBox.BackColor = System.Drawing.SystemColors.Window;
			offlineCustomerCodeTextBox.Text = "";
			wizard.SwitchPage(5, true);
		}

		private void customerLoginButton_Click(object sender, System.EventArgs e) {
			wizard.SwitchPage(6, true);
		}

		/// <summary>
		/// Checks the customer code and password on the chosen server. Code 105 saves the returned
		/// activation. Code 106 means the customer exists but is not activated, so the wizard moves
		/// to page 3 and returns false.
		/// </summary>
		private bool CheckCustomer(int server) {
			string result = "";
			if (server == 1) {
				result = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerCheck(StringTable.Get(31646), systemCode, loginCustomerCodeTextBox.Text, passwordTextBox.Text, SignatureAssets.ProductVersion, agentCode);
			} else if (server == 2) {
				result = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerCheck(StringTable.Get(31646), systemCode, loginCustomerCodeTextBox.Text, passwordTextBox.Text, SignatureAssets.ProductVersion, agentCode);
			}
			ActivationForm.ServerResponse response = ParseServerResponse(result);
			switch (response.Code) {
				case -1:
				case 0:
					return false;
				case 6:
					lastCustomerCode = loginCustomerCodeTextBox.Text;
					lastPassword = passwordTextBox.Text;
					lastCustomerMessage = response.Message;
					ValdaLor.Controls.MessageBoxFa.Show(response.Message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					return false;
				case 105:
					SaveActivation(loginCustomerCodeTextBox.Text, response.Title, response.Message);
					return true;
				case 106:
					customerCode = loginCustomerCodeTextBox.Text;
					ControlStateHelper.SetText(customerCodeTextBox, customerCode);
					ControlStateHelper.SetVisible(customerCodeLabel, true);
					SwitchPage(wizard, 3, true);
					return false;
				default:
					ValdaLor.Controls.MessageBoxFa.Show(response.Message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					return false;
			}
		}

		/// <summary>
		/// Same order of checks as the offline page, with a password instead of an activation code.
		/// A retry with the same code and password as the last code-6 reply reuses the stored
		/// message.
		/// </summary>
		private void loginButton_Click(object sender, System.EventArgs e) {
			loginCustomerCodeTextBox.Text = loginCustomerCodeTextBox.Text.Trim();
			passwordTextBox.Text = passwordTextBox.Text.Trim();
			string codeRequired = StringTable.Get(48752);
			string codeLength = StringTable.Get(48814);
			string passwordRequired = StringTable.Get(49672);
			if (loginCustomerCodeTextBox.Text == "") {
				ValdaLor.Controls.MessageBoxFa.Show(codeRequired, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
			} else if (loginCustomerCodeTextBox.Text.Length != 7) {
				ValdaLor.Controls.MessageBoxFa.Show(codeLength, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
			} else if (passwordTextBox.Text == "") {
				ValdaLor.Controls.MessageBoxFa.Show(passwordRequired, StringTable.Get(32988), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
			} else {
				loginButton.Enabled = false;
				if (lastCustomerCode == loginCustomerCodeTextBox.Text && lastPassword == passwordTextBox.Text) {
					ValdaLor.Controls.MessageBoxFa.Show(lastCustomerMessage, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					loginButton.Enabled = true;
				} else {
					System.Threading.Thread thread = new System.Threading.Thread(CheckCustomerWorker);
					thread.Start();
				}
			}
		}

		private void registrationHelpLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string body = StringTable.Get(49736);
			ValdaLor.EasyLock.ActivationHelpForm helpForm = new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604));
			helpForm.ShowDialog();
		}

		private void activationHelpLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string body = StringTable.Get(52100);
			ValdaLor.EasyLock.ActivationHelpForm helpForm = new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604));
			helpForm.ShowDialog();
		}

		private void offlineHelpLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string body = StringTable.Get(53844);
			ValdaLor.EasyLock.ActivationHelpForm helpForm = new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604));
			helpForm.ShowDialog();
		}

		private void loginHelpLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string body = StringTable.Get(57090);
			ValdaLor.EasyLock.ActivationHelpForm helpForm = new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604));
			helpForm.ShowDialog();
		}

		private void forgotPasswordLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			try {
				System.Diagnostics.Process.Start(StringTable.Get(58918));
			} catch {
			}
		}

		private void existingCustomerHelpLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			string body = StringTable.Get(58994);
			ValdaLor.EasyLock.ActivationHelpForm helpForm = new ValdaLor.EasyLock.ActivationHelpForm(htmlHeader + StringTable.Get(41494) + body + StringTable.Get(41604));
			helpForm.ShowDialog();
		}

		/// <summary>
		/// Marshals to the UI thread with Invoke, which waits until the dialog closes, because
		/// RegisterOnline calls this from a worker thread.
		/// </summary>
		private void ShowHelp(string html) {
			if (InvokeRequired) {
				HtmlUpdateDelegate callback = ShowHelp;
				Invoke(callback, html);
			} else {
				ValdaLor.EasyLock.ActivationHelpForm helpForm = new ValdaLor.EasyLock.ActivationHelpForm(html);
				helpForm.ShowDialog();
			}
		}

		/// <summary>
		/// Worker-thread version of wizard.SwitchPage. It reaches the UI thread through Invoke when
		/// needed.
		/// </summary>
		private void SwitchPage(ValdaLor.Controls.EasyWizard targetWizard, int page, bool raiseEvents) {
			if (InvokeRequired) {
				SwitchPageDelegate callback = SwitchPage;
				Invoke(callback, targetWizard, page, raiseEvents);
			} else {
				targetWizard.SwitchPage(page, raiseEvents);
			}
		}

		/// <summary>
		/// Opens the offline page with the code box locked to the session's customerCode.
		/// haveActivationCodeButton_Click does the same but leaves the box editable and empty.
		/// </summary>
		private void enterActivationCodeLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			offlineCustomerCodeTextBox.ReadOnly = true;
			offlineCustomerCodeTextBox.BackColor = System.Drawing.SystemColors.Info;
			offlineCustomerCodeTextBox.Text = customerCode;
			wizard.SwitchPage(5, true);
		}

		/// <summary>
		/// Asks the server to make the activation permanent for customerCode. Only code 105 saves.
		/// Every other code except -1 and 0 shows the server's message.
		/// </summary>
		private bool MakePermanent(int server) {
			string result = "";
			if (server == 1) {
				result = new EasyWS.ir.valdalor.product_desk.DeskWebService().DeskCustomerPermanent(StringTable.Get(31646), this.systemCode, customerCode, SignatureAssets.ProductVersion);
			} else if (server == 2) {
				result = new EasyWS.ir.valdalors_desk.DeskWebService().DeskCustomerPermanent(StringTable.Get(31646), this.systemCode, customerCode, SignatureAssets.ProductVersion);
			}
			ActivationForm.ServerResponse response = ParseServerResponse(result);
			switch (response.Code) {
				case -1:
				case 0:
					return false;
				case 105:
					SaveActivation(customerCode, response.Title, response.Message);
					return true;
				default:
					ValdaLor.Controls.MessageBoxFa.Show(response.Message, StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
					return false;
			}
		}

		/// <summary>
		/// Both permanent links share this handler. Both are disabled until MakePermanentWorker
		/// finishes.
		/// </summary>
		private void permanentLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			permanentLink.Enabled = false;
			offlinePermanentLink.Enabled = false;
			System.Threading.Thread thread = new System.Threading.Thread(MakePermanentWorker);
			thread.Start();
		}

		private void webRegistrationLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			// Fills a table URL template with four values, each escaped with EscapeDataString so
			// that spaces or '&' in a name cannot break the query string.
			string url = string.Format(StringTable.Get(59794), System.Uri.EscapeDataString(systemCodeTextBox.Text), System.Uri.EscapeDataString(nameTextBox.Text), System.Uri.EscapeDataString(emailTextBox.Text), System.Uri.EscapeDataString(mobileTextBox.Text));
			try {
				System.Diagnostics.Process.Start(url);
			} catch {
			}
		}

		private void registerSiteLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			try {
				System.Diagnostics.Process.Start(StringTable.Get(59926));
			} catch {
			}
		}

		private void websiteLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			try {
				System.Diagnostics.Process.Start(StringTable.Get(44488));
			} catch {
			}
		}

		private void supportLink_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e) {
			try {
				System.Diagnostics.Process.Start(StringTable.Get(60004));
			} catch {
			}
		}

		/// <summary>
		/// Disposes the designer's component container when it exists, then lets the base form
		/// clean up.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out every control and hooks up the handlers. The Pages.AddRange order
		/// here fixes the page indices used by UpdatePageState and every SwitchPage call.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActivationForm));
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.headerPanel = new System.Windows.Forms.Panel();
			this.siteTitleLink = new System.Windows.Forms.LinkLabel();
			this.siteLink = new System.Windows.Forms.LinkLabel();
			this.stepLabel = new System.Windows.Forms.Label();
			this.infoPanel = new System.Windows.Forms.Panel();
			this.agentLabel = new System.Windows.Forms.Label();
			this.agentCodeTextBox = new System.Windows.Forms.TextBox();
			this.customerCodeLabel = new System.Windows.Forms.Label();
			this.customerCodeTextBox = new System.Windows.Forms.TextBox();
			this.systemCodeLabel = new System.Windows.Forms.Label();
			this.systemCodeTextBox = new System.Windows.Forms.TextBox();
			this.wizard = new ValdaLor.Controls.EasyWizard();
			this.customerLoginPage = new ValdaLor.Controls.EasyWizardPage();
			this.loginSeparator = new System.Windows.Forms.Label();
			this.registerSiteLink = new System.Windows.Forms.LinkLabel();
			this.loginButton = new System.Windows.Forms.Button();
			this.forgotPasswordLink = new System.Windows.Forms.LinkLabel();
			this.loginNoteLabel = new System.Windows.Forms.Label();
			this.loginCustomerCodeTextBox = new ValdaLor.Controls.NumericTextBox();
			this.loginHelpLink = new System.Windows.Forms.LinkLabel();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.loginCustomerCodeLabel = new System.Windows.Forms.Label();
			this.offlineActivationPage = new ValdaLor.Controls.EasyWizardPage();
			this.offlineSeparator = new System.Windows.Forms.Label();
			this.offlinePermanentLink = new System.Windows.Forms.LinkLabel();
			this.activateOfflineButton = new System.Windows.Forms.Button();
			this.offlineNoteLabel = new System.Windows.Forms.Label();
			this.offlineCustomerCodeTextBox = new ValdaLor.Controls.NumericTextBox();
			this.offlineHelpLink = new System.Windows.Forms.LinkLabel();
			this.activationCodeLabel = new System.Windows.Forms.Label();
			this.activationCodeTextBox = new System.Windows.Forms.TextBox();
			this.offlineCustomerCodeLabel = new System.Windows.Forms.Label();
			this.infoPage = new ValdaLor.Controls.EasyWizardPage();
			this.infoBrowser = new System.Windows.Forms.WebBrowser();
			this.activationPage = new ValdaLor.Controls.EasyWizardPage();
			this.activationSeparator = new System.Windows.Forms.Label();
			this.permanentLink = new System.Windows.Forms.LinkLabel();
			this.enterActivationCodeLink = new System.Windows.Forms.LinkLabel();
			this.activationHelpLink = new System.Windows.Forms.LinkLabel();
			this.offlineActivationButton = new System.Windows.Forms.Button();
			this.onlineActivationButton = new System.Windows.Forms.Button();
			this.activationNoteLabel = new System.Windows.Forms.Label();
			this.registrationPage = new ValdaLor.Controls.EasyWizardPage();
			this.optionalLabel = new System.Windows.Forms.Label();
			this.registrationSeparator = new System.Windows.Forms.Label();
			this.webRegistrationLink = new System.Windows.Forms.LinkLabel();
			this.registerButton = new System.Windows.Forms.Button();
			this.registrationNoteLabel = new System.Windows.Forms.Label();
			this.registrationHelpLink = new System.Windows.Forms.LinkLabel();
			this.mobileLabel = new System.Windows.Forms.Label();
			this.mobileTextBox = new System.Windows.Forms.TextBox();
			this.emailLabel = new System.Windows.Forms.Label();
			this.emailTextBox = new System.Windows.Forms.TextBox();
			this.nameLabel = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.choicePage = new ValdaLor.Controls.EasyWizardPage();
			this.choiceSeparator = new System.Windows.Forms.Label();
			this.infoLink = new System.Windows.Forms.LinkLabel();
			this.agentLink = new System.Windows.Forms.LinkLabel();
			this.existingCustomerButton = new System.Windows.Forms.Button();
			this.newRegistrationButton = new System.Windows.Forms.Button();
			this.welcomePage = new ValdaLor.Controls.EasyWizardPage();
			this.welcomeBrowser = new System.Windows.Forms.WebBrowser();
			this.existingCustomerPage = new ValdaLor.Controls.EasyWizardPage();
			this.existingCustomerSeparator = new System.Windows.Forms.Label();
			this.existingCustomerHelpLink = new System.Windows.Forms.LinkLabel();
			this.haveActivationCodeButton = new System.Windows.Forms.Button();
			this.customerLoginButton = new System.Windows.Forms.Button();
			this.contactLabel = new System.Windows.Forms.Label();
			this.websiteLink = new System.Windows.Forms.LinkLabel();
			this.supportLink = new System.Windows.Forms.LinkLabel();
			this.headerPanel.SuspendLayout();
			this.infoPanel.SuspendLayout();
			this.wizard.SuspendLayout();
			this.customerLoginPage.SuspendLayout();
			this.offlineActivationPage.SuspendLayout();
			this.infoPage.SuspendLayout();
			this.activationPage.SuspendLayout();
			this.registrationPage.SuspendLayout();
			this.choicePage.SuspendLayout();
			this.welcomePage.SuspendLayout();
			this.existingCustomerPage.SuspendLayout();
			this.SuspendLayout();
			this.openFileDialog.FileName = StringTable.Get(21462);
			this.openFileDialog.Filter = StringTable.Get(21496);
			this.saveFileDialog.FileName = StringTable.Get(21562);
			this.saveFileDialog.Filter = StringTable.Get(21496);
			this.headerPanel.BackColor = System.Drawing.Color.White;
			this.headerPanel.Controls.Add(this.siteTitleLink);
			this.headerPanel.Controls.Add(this.siteLink);
			this.headerPanel.Location = new System.Drawing.Point(540, 4);
			this.headerPanel.Name = StringTable.Get(60050);
			this.headerPanel.Size = new System.Drawing.Size(200, 54);
			this.headerPanel.TabIndex = 5;
			this.siteTitleLink.Font = new System.Drawing.Font(StringTable.Get(14394), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.siteTitleLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.siteTitleLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.siteTitleLink.Location = new System.Drawing.Point(0, 1);
			this.siteTitleLink.Name = StringTable.Get(60066);
			this.siteTitleLink.Size = new System.Drawing.Size(200, 29);
			this.siteTitleLink.TabIndex = 1;
			this.siteTitleLink.TabStop = true;
			this.siteTitleLink.Text = StringTable.Get(60086);
			this.siteTitleLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.siteTitleLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(siteLink_LinkClicked);
			this.siteLink.Font = new System.Drawing.Font(StringTable.Get(32276), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.siteLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.siteLink.LinkColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.siteLink.Location = new System.Drawing.Point(0, 24);
			this.siteLink.Name = StringTable.Get(60128);
			this.siteLink.Size = new System.Drawing.Size(200, 30);
			this.siteLink.TabIndex = 0;
			this.siteLink.TabStop = true;
			this.siteLink.Text = StringTable.Get(60148);
			this.siteLink.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.siteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(siteLink_LinkClicked);
			this.stepLabel.Font = new System.Drawing.Font(StringTable.Get(2916), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.stepLabel.Location = new System.Drawing.Point(10, 388);
			this.stepLabel.Name = StringTable.Get(60208);
			this.stepLabel.Size = new System.Drawing.Size(225, 23);
			this.stepLabel.TabIndex = 3;
			this.stepLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.infoPanel.BackColor = System.Drawing.Color.Orange;
			this.infoPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.infoPanel.Controls.Add(this.agentLabel);
			this.infoPanel.Controls.Add(this.agentCodeTextBox);
			this.infoPanel.Controls.Add(this.customerCodeLabel);
			this.infoPanel.Controls.Add(this.customerCodeTextBox);
			this.infoPanel.Controls.Add(this.systemCodeLabel);
			this.infoPanel.Controls.Add(this.systemCodeTextBox);
			this.infoPanel.Location = new System.Drawing.Point(-1, 63);
			this.infoPanel.Name = StringTable.Get(31294);
			this.infoPanel.Size = new System.Drawing.Size(802, 26);
			this.infoPanel.TabIndex = 2;
			this.agentLabel.AutoSize = true;
			this.agentLabel.Location = new System.Drawing.Point(86, 5);
			this.agentLabel.Name = StringTable.Get(60226);
			this.agentLabel.Size = new System.Drawing.Size(56, 13);
			this.agentLabel.TabIndex = 50;
			this.agentLabel.Text = StringTable.Get(60254);
			this.agentLabel.Visible = false;
			this.agentCodeTextBox.BackColor = System.Drawing.Color.Orange;
			this.agentCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.agentCodeTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.agentCodeTextBox.Location = new System.Drawing.Point(3, 2);
			this.agentCodeTextBox.Name = StringTable.Get(31666);
			this.agentCodeTextBox.ReadOnly = true;
			this.agentCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.agentCodeTextBox.Size = new System.Drawing.Size(77, 19);
			this.agentCodeTextBox.TabIndex = 49;
			this.agentCodeTextBox.TabStop = false;
			this.agentCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.agentCodeTextBox.Click += new System.EventHandler(agentCodeTextBox_Click);
			this.customerCodeLabel.AutoSize = true;
			this.customerCodeLabel.Location = new System.Drawing.Point(327, 5);
			this.customerCodeLabel.Name = StringTable.Get(60280);
			this.customerCodeLabel.Size = new System.Drawing.Size(62, 13);
			this.customerCodeLabel.TabIndex = 48;
			this.customerCodeLabel.Text = StringTable.Get(60314);
			this.customerCodeLabel.Visible = false;
			this.customerCodeTextBox.BackColor = System.Drawing.Color.Orange;
			this.customerCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.customerCodeTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.customerCodeTextBox.Location = new System.Drawing.Point(244, 2);
			this.customerCodeTextBox.Name = StringTable.Get(60336);
			this.customerCodeTextBox.ReadOnly = true;
			this.customerCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.customerCodeTextBox.Size = new System.Drawing.Size(77, 19);
			this.customerCodeTextBox.TabIndex = 47;
			this.customerCodeTextBox.TabStop = false;
			this.customerCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.customerCodeTextBox.Click += new System.EventHandler(customerCodeTextBox_Click);
			this.systemCodeLabel.AutoSize = true;
			this.systemCodeLabel.Location = new System.Drawing.Point(733, 5);
			this.systemCodeLabel.Name = StringTable.Get(60370);
			this.systemCodeLabel.Size = new System.Drawing.Size(64, 13);
			this.systemCodeLabel.TabIndex = 46;
			this.systemCodeLabel.Text = StringTable.Get(60386);
			this.systemCodeTextBox.BackColor = System.Drawing.Color.Orange;
			this.systemCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.systemCodeTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.systemCodeTextBox.Location = new System.Drawing.Point(405, 2);
			this.systemCodeTextBox.Name = StringTable.Get(60408);
			this.systemCodeTextBox.ReadOnly = true;
			this.systemCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.systemCodeTextBox.Size = new System.Drawing.Size(322, 19);
			this.systemCodeTextBox.TabIndex = 45;
			this.systemCodeTextBox.TabStop = false;
			this.systemCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.systemCodeTextBox.Click += new System.EventHandler(systemCodeTextBox_Click);
			this.wizard.AutoScroll = true;
			this.wizard.BackVisible = true;
			this.wizard.CancelVisible = true;
			this.wizard.Controls.Add(this.customerLoginPage);
			this.wizard.Controls.Add(this.offlineActivationPage);
			this.wizard.Controls.Add(this.infoPage);
			this.wizard.Controls.Add(this.activationPage);
			this.wizard.Controls.Add(this.registrationPage);
			this.wizard.Controls.Add(this.choicePage);
			this.wizard.Controls.Add(this.welcomePage);
			this.wizard.Controls.Add(this.existingCustomerPage);
			this.wizard.Font = new System.Drawing.Font(StringTable.Get(2916), 9f);
			this.wizard.HeaderFont = new System.Drawing.Font(StringTable.Get(2916), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.wizard.HeaderImage = TelnoVik.Properties.Resources.GetWizardHeader();
			this.wizard.HeaderTitleFont = new System.Drawing.Font(StringTable.Get(32276), 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.wizard.Location = new System.Drawing.Point(0, 0);
			this.wizard.Name = StringTable.Get(60438);
			this.wizard.NextVisible = true;
			this.wizard.Pages.AddRange(new ValdaLor.Controls.EasyWizardPage[]{ this.welcomePage, this.choicePage, this.registrationPage, this.activationPage, this.infoPage, this.offlineActivationPage, this.customerLoginPage, this.existingCustomerPage});
			this.wizard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.wizard.Size = new System.Drawing.Size(800, 421);
			this.wizard.TabIndex = 0;
			this.wizard.WelcomeTitleFont = new System.Drawing.Font(StringTable.Get(2916), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.wizard.BeforeSwitchPages += new ValdaLor.Controls.EasyWizard.BeforeSwitchPagesEventHandler(wizard_BeforeSwitchPages);
			this.wizard.AfterSwitchPages += new ValdaLor.Controls.EasyWizard.AfterSwitchPagesEventHandler(wizard_AfterSwitchPages);
			this.wizard.BackClick += new System.EventHandler(wizard_BackClick);
			this.customerLoginPage.BackColor = System.Drawing.SystemColors.Control;
			this.customerLoginPage.Controls.Add(this.loginSeparator);
			this.customerLoginPage.Controls.Add(this.registerSiteLink);
			this.customerLoginPage.Controls.Add(this.loginButton);
			this.customerLoginPage.Controls.Add(this.forgotPasswordLink);
			this.customerLoginPage.Controls.Add(this.loginNoteLabel);
			this.customerLoginPage.Controls.Add(this.loginCustomerCodeTextBox);
			this.customerLoginPage.Controls.Add(this.loginHelpLink);
			this.customerLoginPage.Controls.Add(this.passwordLabel);
			this.customerLoginPage.Controls.Add(this.passwordTextBox);
			this.customerLoginPage.Controls.Add(this.loginCustomerCodeLabel);
			this.customerLoginPage.DescriptionForeColor = System.Drawing.Color.Black;
			this.customerLoginPage.Location = new System.Drawing.Point(0, 0);
			this.customerLoginPage.Name = StringTable.Get(60474);
			this.customerLoginPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.customerLoginPage.Size = new System.Drawing.Size(800, 373);
			this.customerLoginPage.TabIndex = 15;
			this.customerLoginPage.Title = StringTable.Get(44352);
			this.customerLoginPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.loginSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.loginSeparator.Location = new System.Drawing.Point(-1, 325);
			this.loginSeparator.Name = StringTable.Get(2366);
			this.loginSeparator.Size = new System.Drawing.Size(802, 1);
			this.loginSeparator.TabIndex = 47;
			this.registerSiteLink.AutoSize = true;
			this.registerSiteLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.registerSiteLink.Location = new System.Drawing.Point(277, 341);
			this.registerSiteLink.Name = StringTable.Get(60488);
			this.registerSiteLink.Size = new System.Drawing.Size(112, 14);
			this.registerSiteLink.TabIndex = 46;
			this.registerSiteLink.TabStop = true;
			this.registerSiteLink.Text = StringTable.Get(60518);
			this.registerSiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(registerSiteLink_LinkClicked);
			this.loginButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.loginButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f);
			this.loginButton.Location = new System.Drawing.Point(50, 130);
			this.loginButton.Name = StringTable.Get(60560);
			this.loginButton.Size = new System.Drawing.Size(300, 150);
			this.loginButton.TabIndex = 8;
			this.loginButton.Text = StringTable.Get(60588);
			this.loginButton.UseVisualStyleBackColor = true;
			this.loginButton.Click += new System.EventHandler(loginButton_Click);
			this.forgotPasswordLink.AutoSize = true;
			this.forgotPasswordLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.forgotPasswordLink.Location = new System.Drawing.Point(15, 341);
			this.forgotPasswordLink.Name = StringTable.Get(60636);
			this.forgotPasswordLink.Size = new System.Drawing.Size(107, 14);
			this.forgotPasswordLink.TabIndex = 45;
			this.forgotPasswordLink.TabStop = true;
			this.forgotPasswordLink.Text = StringTable.Get(60676);
			this.forgotPasswordLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(forgotPasswordLink_LinkClicked);
			this.loginNoteLabel.Font = new System.Drawing.Font(StringTable.Get(2916), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.loginNoteLabel.Location = new System.Drawing.Point(400, 191);
			this.loginNoteLabel.Name = StringTable.Get(60714);
			this.loginNoteLabel.Padding = new System.Windows.Forms.Padding(5);
			this.loginNoteLabel.Size = new System.Drawing.Size(390, 135);
			this.loginNoteLabel.TabIndex = 44;
			this.loginNoteLabel.Text = resources.GetString(StringTable.Get(60726));
			this.loginCustomerCodeTextBox.AcceptNegative = false;
			this.loginCustomerCodeTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f);
			this.loginCustomerCodeTextBox.Format = StringTable.Get(1934);
			this.loginCustomerCodeTextBox.HasDecimal = false;
			this.loginCustomerCodeTextBox.Location = new System.Drawing.Point(460, 105);
			this.loginCustomerCodeTextBox.MaxLength = 7;
			this.loginCustomerCodeTextBox.Name = StringTable.Get(60748);
			this.loginCustomerCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.loginCustomerCodeTextBox.Size = new System.Drawing.Size(250, 26);
			this.loginCustomerCodeTextBox.TabIndex = 4;
			this.loginHelpLink.AutoSize = true;
			this.loginHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.loginHelpLink.Location = new System.Drawing.Point(751, 341);
			this.loginHelpLink.Name = StringTable.Get(60776);
			this.loginHelpLink.Size = new System.Drawing.Size(37, 14);
			this.loginHelpLink.TabIndex = 10;
			this.loginHelpLink.TabStop = true;
			this.loginHelpLink.Text = StringTable.Get(11012);
			this.loginHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(loginHelpLink_LinkClicked);
			this.passwordLabel.AutoSize = true;
			this.passwordLabel.Location = new System.Drawing.Point(716, 143);
			this.passwordLabel.Name = StringTable.Get(13126);
			this.passwordLabel.Size = new System.Drawing.Size(59, 14);
			this.passwordLabel.TabIndex = 43;
			this.passwordLabel.Text = StringTable.Get(14760);
			this.passwordTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.passwordTextBox.Location = new System.Drawing.Point(460, 137);
			this.passwordTextBox.MaxLength = 30;
			this.passwordTextBox.Name = StringTable.Get(60798);
			this.passwordTextBox.PasswordChar = '*';
			this.passwordTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.passwordTextBox.Size = new System.Drawing.Size(250, 26);
			this.passwordTextBox.TabIndex = 6;
			this.loginCustomerCodeLabel.AutoSize = true;
			this.loginCustomerCodeLabel.Location = new System.Drawing.Point(716, 111);
			this.loginCustomerCodeLabel.Name = StringTable.Get(13218);
			this.loginCustomerCodeLabel.Size = new System.Drawing.Size(66, 14);
			this.loginCustomerCodeLabel.TabIndex = 42;
			this.loginCustomerCodeLabel.Text = StringTable.Get(60314);
			this.offlineActivationPage.BackColor = System.Drawing.SystemColors.Control;
			this.offlineActivationPage.Controls.Add(this.offlineSeparator);
			this.offlineActivationPage.Controls.Add(this.offlinePermanentLink);
			this.offlineActivationPage.Controls.Add(this.activateOfflineButton);
			this.offlineActivationPage.Controls.Add(this.offlineNoteLabel);
			this.offlineActivationPage.Controls.Add(this.offlineCustomerCodeTextBox);
			this.offlineActivationPage.Controls.Add(this.offlineHelpLink);
			this.offlineActivationPage.Controls.Add(this.activationCodeLabel);
			this.offlineActivationPage.Controls.Add(this.activationCodeTextBox);
			this.offlineActivationPage.Controls.Add(this.offlineCustomerCodeLabel);
			this.offlineActivationPage.DescriptionForeColor = System.Drawing.Color.Black;
			this.offlineActivationPage.Font = new System.Drawing.Font(StringTable.Get(2916), 9f);
			this.offlineActivationPage.Location = new System.Drawing.Point(0, 0);
			this.offlineActivationPage.Name = StringTable.Get(60826);
			this.offlineActivationPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.offlineActivationPage.Size = new System.Drawing.Size(800, 373);
			this.offlineActivationPage.TabIndex = 14;
			this.offlineActivationPage.Title = StringTable.Get(44352);
			this.offlineActivationPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.offlineSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.offlineSeparator.Location = new System.Drawing.Point(-1, 325);
			this.offlineSeparator.Name = StringTable.Get(14824);
			this.offlineSeparator.Size = new System.Drawing.Size(802, 1);
			this.offlineSeparator.TabIndex = 39;
			this.offlinePermanentLink.AutoSize = true;
			this.offlinePermanentLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.offlinePermanentLink.Location = new System.Drawing.Point(12, 341);
			this.offlinePermanentLink.Name = StringTable.Get(60840);
			this.offlinePermanentLink.Size = new System.Drawing.Size(148, 14);
			this.offlinePermanentLink.TabIndex = 38;
			this.offlinePermanentLink.TabStop = true;
			this.offlinePermanentLink.Text = StringTable.Get(60888);
			this.offlinePermanentLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(permanentLink_LinkClicked);
			this.activateOfflineButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.activateOfflineButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f);
			this.activateOfflineButton.Location = new System.Drawing.Point(50, 130);
			this.activateOfflineButton.Name = StringTable.Get(60938);
			this.activateOfflineButton.Size = new System.Drawing.Size(300, 150);
			this.activateOfflineButton.TabIndex = 8;
			this.activateOfflineButton.Text = StringTable.Get(60968);
			this.activateOfflineButton.UseVisualStyleBackColor = true;
			this.activateOfflineButton.Click += new System.EventHandler(activateOfflineButton_Click);
			this.offlineNoteLabel.Font = new System.Drawing.Font(StringTable.Get(2916), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.offlineNoteLabel.Location = new System.Drawing.Point(400, 226);
			this.offlineNoteLabel.Name = StringTable.Get(61050);
			this.offlineNoteLabel.Padding = new System.Windows.Forms.Padding(5);
			this.offlineNoteLabel.Size = new System.Drawing.Size(390, 100);
			this.offlineNoteLabel.TabIndex = 37;
			this.offlineNoteLabel.Text = resources.GetString(StringTable.Get(61062));
			this.offlineCustomerCodeTextBox.AcceptNegative = false;
			this.offlineCustomerCodeTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f);
			this.offlineCustomerCodeTextBox.Format = StringTable.Get(1934);
			this.offlineCustomerCodeTextBox.HasDecimal = false;
			this.offlineCustomerCodeTextBox.Location = new System.Drawing.Point(460, 105);
			this.offlineCustomerCodeTextBox.MaxLength = 7;
			this.offlineCustomerCodeTextBox.Name = StringTable.Get(61084);
			this.offlineCustomerCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.offlineCustomerCodeTextBox.Size = new System.Drawing.Size(250, 26);
			this.offlineCustomerCodeTextBox.TabIndex = 4;
			this.offlineHelpLink.AutoSize = true;
			this.offlineHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.offlineHelpLink.Location = new System.Drawing.Point(751, 341);
			this.offlineHelpLink.Name = StringTable.Get(61112);
			this.offlineHelpLink.Size = new System.Drawing.Size(37, 14);
			this.offlineHelpLink.TabIndex = 10;
			this.offlineHelpLink.TabStop = true;
			this.offlineHelpLink.Text = StringTable.Get(11012);
			this.offlineHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(offlineHelpLink_LinkClicked);
			this.activationCodeLabel.AutoSize = true;
			this.activationCodeLabel.Location = new System.Drawing.Point(716, 143);
			this.activationCodeLabel.Name = StringTable.Get(61134);
			this.activationCodeLabel.Size = new System.Drawing.Size(77, 14);
			this.activationCodeLabel.TabIndex = 36;
			this.activationCodeLabel.Text = StringTable.Get(61152);
			this.activationCodeTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.activationCodeTextBox.Location = new System.Drawing.Point(400, 137);
			this.activationCodeTextBox.MaxLength = 100;
			this.activationCodeTextBox.Multiline = true;
			this.activationCodeTextBox.Name = StringTable.Get(61180);
			this.activationCodeTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.activationCodeTextBox.Size = new System.Drawing.Size(310, 86);
			this.activationCodeTextBox.TabIndex = 6;
			this.offlineCustomerCodeLabel.AutoSize = true;
			this.offlineCustomerCodeLabel.Location = new System.Drawing.Point(716, 111);
			this.offlineCustomerCodeLabel.Name = StringTable.Get(13034);
			this.offlineCustomerCodeLabel.Size = new System.Drawing.Size(66, 14);
			this.offlineCustomerCodeLabel.TabIndex = 34;
			this.offlineCustomerCodeLabel.Text = StringTable.Get(60314);
			this.infoPage.Controls.Add(this.infoBrowser);
			this.infoPage.DescriptionForeColor = System.Drawing.Color.Black;
			this.infoPage.Location = new System.Drawing.Point(0, 0);
			this.infoPage.Name = StringTable.Get(61210);
			this.infoPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.infoPage.Size = new System.Drawing.Size(800, 373);
			this.infoPage.TabIndex = 13;
			this.infoPage.Title = StringTable.Get(44352);
			this.infoPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.infoBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.infoBrowser.Location = new System.Drawing.Point(0, 89);
			this.infoBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.infoBrowser.Name = StringTable.Get(61224);
			this.infoBrowser.Size = new System.Drawing.Size(800, 284);
			this.infoBrowser.TabIndex = 5;
			this.activationPage.BackColor = System.Drawing.SystemColors.Control;
			this.activationPage.Controls.Add(this.activationSeparator);
			this.activationPage.Controls.Add(this.permanentLink);
			this.activationPage.Controls.Add(this.enterActivationCodeLink);
			this.activationPage.Controls.Add(this.activationHelpLink);
			this.activationPage.Controls.Add(this.offlineActivationButton);
			this.activationPage.Controls.Add(this.onlineActivationButton);
			this.activationPage.Controls.Add(this.activationNoteLabel);
			this.activationPage.DescriptionForeColor = System.Drawing.Color.Black;
			this.activationPage.Font = new System.Drawing.Font(StringTable.Get(2916), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.activationPage.Location = new System.Drawing.Point(0, 0);
			this.activationPage.Name = StringTable.Get(61236);
			this.activationPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.activationPage.Size = new System.Drawing.Size(800, 373);
			this.activationPage.TabIndex = 12;
			this.activationPage.Title = StringTable.Get(44352);
			this.activationPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.activationSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.activationSeparator.Location = new System.Drawing.Point(-1, 325);
			this.activationSeparator.Name = StringTable.Get(10124);
			this.activationSeparator.Size = new System.Drawing.Size(802, 1);
			this.activationSeparator.TabIndex = 16;
			this.permanentLink.AutoSize = true;
			this.permanentLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.permanentLink.Location = new System.Drawing.Point(241, 341);
			this.permanentLink.Name = StringTable.Get(61250);
			this.permanentLink.Size = new System.Drawing.Size(148, 14);
			this.permanentLink.TabIndex = 15;
			this.permanentLink.TabStop = true;
			this.permanentLink.Text = StringTable.Get(60888);
			this.permanentLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(permanentLink_LinkClicked);
			this.enterActivationCodeLink.AutoSize = true;
			this.enterActivationCodeLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.enterActivationCodeLink.Location = new System.Drawing.Point(12, 341);
			this.enterActivationCodeLink.Name = StringTable.Get(61298);
			this.enterActivationCodeLink.Size = new System.Drawing.Size(124, 14);
			this.enterActivationCodeLink.TabIndex = 11;
			this.enterActivationCodeLink.TabStop = true;
			this.enterActivationCodeLink.Text = StringTable.Get(61328);
			this.enterActivationCodeLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(enterActivationCodeLink_LinkClicked);
			this.activationHelpLink.AutoSize = true;
			this.activationHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.activationHelpLink.Location = new System.Drawing.Point(751, 341);
			this.activationHelpLink.Name = StringTable.Get(61374);
			this.activationHelpLink.Size = new System.Drawing.Size(37, 14);
			this.activationHelpLink.TabIndex = 8;
			this.activationHelpLink.TabStop = true;
			this.activationHelpLink.Text = StringTable.Get(11012);
			this.activationHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(activationHelpLink_LinkClicked);
			this.offlineActivationButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.offlineActivationButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f);
			this.offlineActivationButton.Location = new System.Drawing.Point(50, 130);
			this.offlineActivationButton.Name = StringTable.Get(61396);
			this.offlineActivationButton.Size = new System.Drawing.Size(300, 150);
			this.offlineActivationButton.TabIndex = 6;
			this.offlineActivationButton.Text = StringTable.Get(61436);
			this.offlineActivationButton.UseVisualStyleBackColor = true;
			this.offlineActivationButton.Click += new System.EventHandler(offlineActivationButton_Click);
			this.onlineActivationButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.onlineActivationButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f);
			this.onlineActivationButton.Location = new System.Drawing.Point(450, 130);
			this.onlineActivationButton.Name = StringTable.Get(61502);
			this.onlineActivationButton.Size = new System.Drawing.Size(300, 150);
			this.onlineActivationButton.TabIndex = 4;
			this.onlineActivationButton.Text = StringTable.Get(61534);
			this.onlineActivationButton.UseVisualStyleBackColor = true;
			this.onlineActivationButton.Click += new System.EventHandler(onlineActivationButton_Click);
			this.activationNoteLabel.Font = new System.Drawing.Font(StringTable.Get(2916), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.activationNoteLabel.Location = new System.Drawing.Point(400, 88);
			this.activationNoteLabel.Name = StringTable.Get(61590);
			this.activationNoteLabel.Padding = new System.Windows.Forms.Padding(5);
			this.activationNoteLabel.Size = new System.Drawing.Size(390, 238);
			this.activationNoteLabel.TabIndex = 14;
			this.activationNoteLabel.Text = resources.GetString(StringTable.Get(61602));
			this.activationNoteLabel.Visible = false;
			this.registrationPage.BackColor = System.Drawing.SystemColors.Control;
			this.registrationPage.Controls.Add(this.optionalLabel);
			this.registrationPage.Controls.Add(this.registrationSeparator);
			this.registrationPage.Controls.Add(this.webRegistrationLink);
			this.registrationPage.Controls.Add(this.registerButton);
			this.registrationPage.Controls.Add(this.registrationNoteLabel);
			this.registrationPage.Controls.Add(this.registrationHelpLink);
			this.registrationPage.Controls.Add(this.mobileLabel);
			this.registrationPage.Controls.Add(this.mobileTextBox);
			this.registrationPage.Controls.Add(this.emailLabel);
			this.registrationPage.Controls.Add(this.emailTextBox);
			this.registrationPage.Controls.Add(this.nameLabel);
			this.registrationPage.Controls.Add(this.nameTextBox);
			this.registrationPage.DescriptionForeColor = System.Drawing.Color.Black;
			this.registrationPage.Font = new System.Drawing.Font(StringTable.Get(2916), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.registrationPage.Location = new System.Drawing.Point(0, 0);
			this.registrationPage.Name = StringTable.Get(61624);
			this.registrationPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.registrationPage.Size = new System.Drawing.Size(800, 373);
			this.registrationPage.TabIndex = 11;
			this.registrationPage.Title = StringTable.Get(44352);
			this.registrationPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.optionalLabel.AutoSize = true;
			this.optionalLabel.Font = new System.Drawing.Font(StringTable.Get(2916), 9.75f);
			this.optionalLabel.Location = new System.Drawing.Point(410, 110);
			this.optionalLabel.Name = StringTable.Get(2580);
			this.optionalLabel.Size = new System.Drawing.Size(44, 16);
			this.optionalLabel.TabIndex = 16;
			this.optionalLabel.Text = StringTable.Get(61638);
			this.registrationSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.registrationSeparator.Location = new System.Drawing.Point(-1, 325);
			this.registrationSeparator.Name = StringTable.Get(14684);
			this.registrationSeparator.Size = new System.Drawing.Size(802, 1);
			this.registrationSeparator.TabIndex = 15;
			this.webRegistrationLink.AutoSize = true;
			this.webRegistrationLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.webRegistrationLink.Location = new System.Drawing.Point(15, 341);
			this.webRegistrationLink.Name = StringTable.Get(61652);
			this.webRegistrationLink.Size = new System.Drawing.Size(128, 14);
			this.webRegistrationLink.TabIndex = 14;
			this.webRegistrationLink.TabStop = true;
			this.webRegistrationLink.Text = StringTable.Get(61688);
			this.webRegistrationLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(webRegistrationLink_LinkClicked);
			this.registerButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.registerButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f);
			this.registerButton.Location = new System.Drawing.Point(50, 130);
			this.registerButton.Name = StringTable.Get(61736);
			this.registerButton.Size = new System.Drawing.Size(300, 150);
			this.registerButton.TabIndex = 10;
			this.registerButton.Text = StringTable.Get(61762);
			this.registerButton.UseVisualStyleBackColor = true;
			this.registerButton.Click += new System.EventHandler(registerButton_Click);
			this.registrationNoteLabel.Font = new System.Drawing.Font(StringTable.Get(2916), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.registrationNoteLabel.Location = new System.Drawing.Point(400, 207);
			this.registrationNoteLabel.Name = StringTable.Get(61814);
			this.registrationNoteLabel.Padding = new System.Windows.Forms.Padding(5);
			this.registrationNoteLabel.Size = new System.Drawing.Size(390, 117);
			this.registrationNoteLabel.TabIndex = 13;
			this.registrationNoteLabel.Text = resources.GetString(StringTable.Get(61826));
			this.registrationHelpLink.AutoSize = true;
			this.registrationHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.registrationHelpLink.Location = new System.Drawing.Point(751, 341);
			this.registrationHelpLink.Name = StringTable.Get(61848);
			this.registrationHelpLink.Size = new System.Drawing.Size(37, 14);
			this.registrationHelpLink.TabIndex = 12;
			this.registrationHelpLink.TabStop = true;
			this.registrationHelpLink.Text = StringTable.Get(11012);
			this.registrationHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(registrationHelpLink_LinkClicked);
			this.mobileLabel.AutoSize = true;
			this.mobileLabel.Location = new System.Drawing.Point(716, 143);
			this.mobileLabel.Name = StringTable.Get(2672);
			this.mobileLabel.Size = new System.Drawing.Size(41, 14);
			this.mobileLabel.TabIndex = 7;
			this.mobileLabel.Text = StringTable.Get(61870);
			this.mobileTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.mobileTextBox.Location = new System.Drawing.Point(460, 137);
			this.mobileTextBox.MaxLength = 13;
			this.mobileTextBox.Name = StringTable.Get(61888);
			this.mobileTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.mobileTextBox.Size = new System.Drawing.Size(250, 26);
			this.mobileTextBox.TabIndex = 5;
			this.emailLabel.AutoSize = true;
			this.emailLabel.Location = new System.Drawing.Point(716, 175);
			this.emailLabel.Name = StringTable.Get(2714);
			this.emailLabel.Size = new System.Drawing.Size(37, 14);
			this.emailLabel.TabIndex = 5;
			this.emailLabel.Text = StringTable.Get(61910);
			this.emailTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.emailTextBox.Location = new System.Drawing.Point(460, 169);
			this.emailTextBox.MaxLength = 50;
			this.emailTextBox.Name = StringTable.Get(61926);
			this.emailTextBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.emailTextBox.Size = new System.Drawing.Size(250, 26);
			this.emailTextBox.TabIndex = 6;
			this.nameLabel.AutoSize = true;
			this.nameLabel.Location = new System.Drawing.Point(716, 111);
			this.nameLabel.Name = StringTable.Get(2630);
			this.nameLabel.Size = new System.Drawing.Size(25, 14);
			this.nameLabel.TabIndex = 3;
			this.nameLabel.Text = StringTable.Get(13268);
			this.nameTextBox.Font = new System.Drawing.Font(StringTable.Get(2916), 11.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.nameTextBox.Location = new System.Drawing.Point(460, 105);
			this.nameTextBox.MaxLength = 30;
			this.nameTextBox.Name = StringTable.Get(13168);
			this.nameTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.nameTextBox.Size = new System.Drawing.Size(250, 26);
			this.nameTextBox.TabIndex = 4;
			this.choicePage.BackColor = System.Drawing.SystemColors.Control;
			this.choicePage.Controls.Add(this.choiceSeparator);
			this.choicePage.Controls.Add(this.infoLink);
			this.choicePage.Controls.Add(this.agentLink);
			this.choicePage.Controls.Add(this.existingCustomerButton);
			this.choicePage.Controls.Add(this.newRegistrationButton);
			this.choicePage.DescriptionForeColor = System.Drawing.Color.Black;
			this.choicePage.Font = new System.Drawing.Font(StringTable.Get(2916), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.choicePage.Location = new System.Drawing.Point(0, 0);
			this.choicePage.Name = StringTable.Get(61944);
			this.choicePage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.choicePage.Size = new System.Drawing.Size(800, 373);
			this.choicePage.TabIndex = 10;
			this.choicePage.Title = StringTable.Get(44352);
			this.choicePage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.choiceSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.choiceSeparator.Location = new System.Drawing.Point(-1, 325);
			this.choiceSeparator.Name = StringTable.Get(14744);
			this.choiceSeparator.Size = new System.Drawing.Size(802, 1);
			this.choiceSeparator.TabIndex = 11;
			this.infoLink.AutoSize = true;
			this.infoLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.infoLink.Location = new System.Drawing.Point(15, 341);
			this.infoLink.Name = StringTable.Get(61958);
			this.infoLink.Size = new System.Drawing.Size(200, 14);
			this.infoLink.TabIndex = 10;
			this.infoLink.TabStop = true;
			this.infoLink.Text = StringTable.Get(61996);
			this.infoLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(infoLink_LinkClicked);
			this.agentLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.agentLink.Location = new System.Drawing.Point(668, 341);
			this.agentLink.Name = StringTable.Get(62066);
			this.agentLink.Size = new System.Drawing.Size(120, 14);
			this.agentLink.TabIndex = 8;
			this.agentLink.TabStop = true;
			this.agentLink.Text = StringTable.Get(44546);
			this.agentLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(agentLink_LinkClicked);
			this.existingCustomerButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.existingCustomerButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.existingCustomerButton.ForeColor = System.Drawing.Color.Black;
			this.existingCustomerButton.Location = new System.Drawing.Point(50, 130);
			this.existingCustomerButton.Name = StringTable.Get(62086);
			this.existingCustomerButton.Size = new System.Drawing.Size(300, 150);
			this.existingCustomerButton.TabIndex = 6;
			this.existingCustomerButton.Text = StringTable.Get(62120);
			this.existingCustomerButton.UseVisualStyleBackColor = true;
			this.existingCustomerButton.Click += new System.EventHandler(existingCustomerButton_Click);
			this.newRegistrationButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.newRegistrationButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.newRegistrationButton.Location = new System.Drawing.Point(450, 130);
			this.newRegistrationButton.Name = StringTable.Get(62190);
			this.newRegistrationButton.Size = new System.Drawing.Size(300, 150);
			this.newRegistrationButton.TabIndex = 4;
			this.newRegistrationButton.Text = StringTable.Get(62222);
			this.newRegistrationButton.UseVisualStyleBackColor = true;
			this.newRegistrationButton.Click += new System.EventHandler(newRegistrationButton_Click);
			this.welcomePage.Controls.Add(this.welcomeBrowser);
			this.welcomePage.DescriptionForeColor = System.Drawing.Color.Black;
			this.welcomePage.Location = new System.Drawing.Point(0, 0);
			this.welcomePage.Name = StringTable.Get(62250);
			this.welcomePage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.welcomePage.Size = new System.Drawing.Size(800, 373);
			this.welcomePage.TabIndex = 9;
			this.welcomePage.Title = StringTable.Get(44352);
			this.welcomePage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.welcomeBrowser.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.welcomeBrowser.Location = new System.Drawing.Point(0, 89);
			this.welcomeBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.welcomeBrowser.Name = StringTable.Get(62264);
			this.welcomeBrowser.Size = new System.Drawing.Size(800, 284);
			this.welcomeBrowser.TabIndex = 4;
			this.existingCustomerPage.BackColor = System.Drawing.SystemColors.Control;
			this.existingCustomerPage.Controls.Add(this.existingCustomerSeparator);
			this.existingCustomerPage.Controls.Add(this.existingCustomerHelpLink);
			this.existingCustomerPage.Controls.Add(this.haveActivationCodeButton);
			this.existingCustomerPage.Controls.Add(this.customerLoginButton);
			this.existingCustomerPage.DescriptionForeColor = System.Drawing.Color.Black;
			this.existingCustomerPage.Location = new System.Drawing.Point(0, 0);
			this.existingCustomerPage.Name = StringTable.Get(62276);
			this.existingCustomerPage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.existingCustomerPage.Size = new System.Drawing.Size(800, 373);
			this.existingCustomerPage.TabIndex = 16;
			this.existingCustomerPage.Title = StringTable.Get(44352);
			this.existingCustomerPage.TitleForeColor = System.Drawing.Color.FromArgb(0, 50, 100);
			this.existingCustomerSeparator.BackColor = System.Drawing.Color.FromArgb(160, 160, 160);
			this.existingCustomerSeparator.Location = new System.Drawing.Point(-1, 325);
			this.existingCustomerSeparator.Name = StringTable.Get(2258);
			this.existingCustomerSeparator.Size = new System.Drawing.Size(802, 1);
			this.existingCustomerSeparator.TabIndex = 12;
			this.existingCustomerHelpLink.AutoSize = true;
			this.existingCustomerHelpLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.existingCustomerHelpLink.Location = new System.Drawing.Point(751, 341);
			this.existingCustomerHelpLink.Name = StringTable.Get(62290);
			this.existingCustomerHelpLink.Size = new System.Drawing.Size(37, 14);
			this.existingCustomerHelpLink.TabIndex = 8;
			this.existingCustomerHelpLink.TabStop = true;
			this.existingCustomerHelpLink.Text = StringTable.Get(11012);
			this.existingCustomerHelpLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(existingCustomerHelpLink_LinkClicked);
			this.haveActivationCodeButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.haveActivationCodeButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f);
			this.haveActivationCodeButton.Location = new System.Drawing.Point(50, 130);
			this.haveActivationCodeButton.Name = StringTable.Get(62312);
			this.haveActivationCodeButton.Size = new System.Drawing.Size(300, 150);
			this.haveActivationCodeButton.TabIndex = 6;
			this.haveActivationCodeButton.Text = StringTable.Get(62342);
			this.haveActivationCodeButton.UseVisualStyleBackColor = true;
			this.haveActivationCodeButton.Click += new System.EventHandler(haveActivationCodeButton_Click);
			this.customerLoginButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.customerLoginButton.Font = new System.Drawing.Font(StringTable.Get(32276), 20.25f);
			this.customerLoginButton.Location = new System.Drawing.Point(450, 130);
			this.customerLoginButton.Name = StringTable.Get(62424);
			this.customerLoginButton.Size = new System.Drawing.Size(300, 150);
			this.customerLoginButton.TabIndex = 4;
			this.customerLoginButton.Text = StringTable.Get(62460);
			this.customerLoginButton.UseVisualStyleBackColor = true;
			this.customerLoginButton.Click += new System.EventHandler(customerLoginButton_Click);
			this.contactLabel.AutoSize = true;
			this.contactLabel.Font = new System.Drawing.Font(StringTable.Get(2916), 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.contactLabel.Location = new System.Drawing.Point(14, 388);
			this.contactLabel.Name = StringTable.Get(62538);
			this.contactLabel.Size = new System.Drawing.Size(101, 16);
			this.contactLabel.TabIndex = 6;
			this.contactLabel.Text = StringTable.Get(62556);
			this.contactLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.websiteLink.AutoSize = true;
			this.websiteLink.Font = new System.Drawing.Font(StringTable.Get(2916), 9.75f);
			this.websiteLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.websiteLink.Location = new System.Drawing.Point(121, 388);
			this.websiteLink.Name = StringTable.Get(62586);
			this.websiteLink.Size = new System.Drawing.Size(57, 16);
			this.websiteLink.TabIndex = 7;
			this.websiteLink.TabStop = true;
			this.websiteLink.Text = StringTable.Get(62612);
			this.websiteLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(websiteLink_LinkClicked);
			this.supportLink.AutoSize = true;
			this.supportLink.Font = new System.Drawing.Font(StringTable.Get(2916), 9.75f);
			this.supportLink.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.supportLink.Location = new System.Drawing.Point(189, 388);
			this.supportLink.Name = StringTable.Get(62630);
			this.supportLink.Size = new System.Drawing.Size(51, 16);
			this.supportLink.TabIndex = 8;
			this.supportLink.TabStop = true;
			this.supportLink.Text = StringTable.Get(62656);
			this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(supportLink_LinkClicked);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 421);
			this.Controls.Add(this.headerPanel);
			this.Controls.Add(this.websiteLink);
			this.Controls.Add(this.supportLink);
			this.Controls.Add(this.contactLabel);
			this.Controls.Add(this.stepLabel);
			this.Controls.Add(this.infoPanel);
			this.Controls.Add(this.wizard);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StringTable.Get(62674);
			this.ShowInTaskbar = true;
			this.Text = StringTable.Get(44298);
			this.Load += new System.EventHandler(ActivationForm_Load);
			this.headerPanel.ResumeLayout(false);
			this.infoPanel.ResumeLayout(false);
			this.infoPanel.PerformLayout();
			this.wizard.ResumeLayout(false);
			this.customerLoginPage.ResumeLayout(false);
			this.customerLoginPage.PerformLayout();
			this.offlineActivationPage.ResumeLayout(false);
			this.offlineActivationPage.PerformLayout();
			this.infoPage.ResumeLayout(false);
			this.activationPage.ResumeLayout(false);
			this.activationPage.PerformLayout();
			this.registrationPage.ResumeLayout(false);
			this.registrationPage.PerformLayout();
			this.choicePage.ResumeLayout(false);
			this.choicePage.PerformLayout();
			this.welcomePage.ResumeLayout(false);
			this.existingCustomerPage.ResumeLayout(false);
			this.existingCustomerPage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Tries server 1 and falls back to server 2 only if the first call throws. A reply with an
		/// error code does not trigger the fallback. If both calls throw, the message depends on
		/// connectivity and on IsListedSystemCode.
		/// </summary>
		private void RegisterWorker() {
			try {
				RegisterOnline(1);
			} catch {
				try {
					RegisterOnline(2);
				} catch {
					ValdaLor.Controls.MessageBoxFa.Show(ValdaLor.Code.Utils.IsConnectedtoInternet() ? ( IsListedSystemCode(systemCodeTextBox.Text) ? StringTable.Get(62904) : StringTable.Get(62706) ) : StringTable.Get(15124), StringTable.Get(2116), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
				}
			} finally {
				// Runs on every path, including success, because a successful registration leaves
				// the user on page 3.
				ControlStateHelper.SetEnabled(registerButton, true);
			}
		}

		/// <summary>
		/// Re-enables the button only after failure. A successful activation ends in
		/// SaveActivation, which restarts the application.
		/// </summary>
		private void ActivateWorker() {
			try {
				if (!ActivateOnline(1)) {
					ControlStateHelper.SetEnabled(onlineActivationButton, true);
				}
			} catch {
				try {
					if (!ActivateOnline(2)) {
						ControlStateHelper.SetEnabled(onlineActivationButton, true);
					}
				} catch {
					ShowConnectionError();
					ControlStateHelper.SetEnabled(onlineActivationButton, true);
				}
			}
		}

		/// <summary>
		/// succeeded stays false for every outcome except code 105, so the login button comes back
		/// for replies such as 6 and 106 and after connection errors.
		/// </summary>
		private void CheckCustomerWorker() {
			bool succeeded = false;
			try {
				succeeded = CheckCustomer(1);
			} catch {
				try {
					succeeded = CheckCustomer(2);
				} catch {
					ShowConnectionError();
				}
			} finally {
				if (!succeeded) {
					ControlStateHelper.SetEnabled(loginButton, true);
				}
			}
		}

		/// <summary>
		/// Unlike the other workers, it re-enables both links in finally whatever the result.
		/// </summary>
		private void MakePermanentWorker() {
			try {
				MakePermanent(1);
			} catch {
				try {
					MakePermanent(2);
				} catch {
					ShowConnectionError();
				}
			} finally {
				ControlStateHelper.SetEnabled(permanentLink, true);
				ControlStateHelper.SetEnabled(offlinePermanentLink, true);
			}
		}

		/// <summary>
		/// Signature ShowHelp uses to call itself again through Invoke.
		/// </summary>
		private delegate void HtmlUpdateDelegate(string html);

		/// <summary>
		/// Signature SwitchPage uses to call itself again through Invoke.
		/// </summary>
		private delegate void SwitchPageDelegate(ValdaLor.Controls.EasyWizard wizard, int page, bool raiseEvents);

		/// <summary>
		/// Parsed server reply. Code -1 marks a reply with the wrong shape. Title carries the
		/// payload, such as a customer code or an activation code, and Message is text for the
		/// user.
		/// </summary>
		public struct ServerResponse {
			public int Code;

			public string Title;

			public string Message;
		}
	}
}
