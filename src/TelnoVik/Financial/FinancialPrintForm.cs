/*
 * Shows one financial transaction as a printable receipt inside an embedded browser, with toolbar
 * buttons to print, preview, set up the page or export to PDF. The constructor stores the
 * transaction id, the print mode and the finance type, then fills the per-type labels and column
 * prefixes kept in fields. FillWeb reads those fields and the option checkboxes, queries the
 * shared main connection for the transaction row and any attached checks, and builds two
 * equal-length lists of header and value strings. It passes the lists to ReceiptFormatter to
 * produce HTML and loads the result into the browser. FillWeb runs again whenever the page size or
 * any option checkbox changes.
 */
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor.Forms;
using Core.Shared;
using Launcher2;
using PersianDateUtils;
using ReceiptPrinting;
using ReportBuilder4;
using Strings = StringTable.StringTable;
using Utils = ValdaLor.Code.Utils;

namespace TelnoVik.Financial
{
    /// <summary>
    /// Print-preview form for one finance record; the layout depends on both the finance type and
    /// the print mode given to the constructor.
    /// </summary>
    public class FinancialPrintForm : LocalForm
    {
        #region Variables

        /// <summary>
        /// Header strings for the receipt; recreated on every FillWeb call and kept the same length
        /// as lstInfo.
        /// </summary>
        List<string> lstHeader;
        /// <summary>
        /// Value strings; recreated on every FillWeb call and filled in step with lstHeader.
        /// </summary>
        List<string> lstInfo;

        /// <summary>
        /// Record id appended as the final piece of the query text in FillWeb and passed to
        /// Check.CheckFill.
        /// </summary>
        int TransactionID;
        /// <summary>
        /// Selects the labels set in the constructor, the query built in FillWeb and which rows and
        /// columns appear.
        /// </summary>
        FinanceTypes FinanceType;
        /// <summary>
        /// Thermal selects the fixed-width receipt builder and hides the size combo; A4 and A5
        /// preselect the size combo.
        /// </summary>
        PrintTypes PrintType;

        /// <summary>
        /// Title used in the receipt heading, in the first two header entries and in the
        /// check-number header.
        /// </summary>
        string TitleForm;
        /// <summary>
        /// Column-name prefix for the main record; FillWeb appends suffixes such as Type, PriceSum,
        /// Comment and InsertUser to it.
        /// </summary>
        string FieldPrefix;
        /// <summary>
        /// Column-name prefix for the detail part of the record, used for the first value and the
        /// check number.
        /// </summary>
        string DetailPrefix;
        /// <summary>
        /// Third header entry; empty for Transfer and Dealing, so that header slot is blank apart
        /// from the thermal suffix.
        /// </summary>
        string AddressTitle;
        /// <summary>
        /// Party label used as the fourth header for every type except Transfer and Dealing.
        /// </summary>
        string PersonnelTitle;
        /// <summary>
        /// Set only for BuyCheck and SellCheck, and read only in the check-only block of FillWeb,
        /// so it is never used while unset.
        /// </summary>
        string CheckDateTitle;

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the arguments and configures the controls, but does not query the database; the
        /// first query happens when Load fires.
        /// </summary>
        public FinancialPrintForm( int id, PrintTypes mode, FinanceTypes type )
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Applies the shared form font after the designer controls exist and before any text
            // is changed below.
            ControlTools.SetFormFont( this );

            TransactionID = id;
            FinanceType = type;
            PrintType = mode;

            // The size combo's SelectedIndexChanged handler is attached only in Frm_Load, so
            // setting the index here does not trigger a premature FillWeb.
            switch( PrintType )
            {
                // Index 0 gives the wide layout in FillWeb.
                case PrintTypes.A4:
                    cboSize.SelectedIndex = 0;
                    break;

                // Index 1 is the only index FillWeb treats as narrow.
                case PrintTypes.A5:
                    cboSize.SelectedIndex = 1;
                    break;

                // Thermal receipts ignore page size, so the combo is hidden and the window is
                // given a fixed size of 550 by 500.
                case PrintTypes.Thermal:
                    Size = new System.Drawing.Size( 550 , 500 );
                    cboSize.Visible = false;
                    btnExportPdf.Text = "چاپخانه";
                    break;
            }

            // مشخص کردن متن عنوان فرم چاپ
            // مشخص کردن پیش فرض سربرگ چاپ
            // مشخص کردن پیش فرض ستون تاریخ
            // مشخص کردن پیش فرض ستون مبلغ
            // مشخص کردن پیش فرض ستون بابت
            switch( FinanceType )
            {
                // Both pay types share one set of labels, but FillWeb still runs a separate query
                // for each of them.
                case FinanceTypes.Pay:
                case FinanceTypes.PayLoan:
                    TitleForm      = Strings.GetString2( unchecked( -942488866 + -1906898420 ) ^ 1445702626 );
                    FieldPrefix    = Strings.GetString2( -1263446301 ^ -1263519543 );
                    DetailPrefix   = Strings.GetString2( -2060120776 ^ -2060164334 );
                    AddressTitle   = Strings.GetString2( 1984767224 ^ 1984820398 );
                    PersonnelTitle = Strings.GetString2( 1716354657 ^ 1716407961 );
                    chkNoShow.Text = Strings.GetString2( -1843518062 ^ -1844330158 );
                    cbIncludeNoFactor.Text = Strings.GetString2( -2104748461 ^ -2104138817 );
                    // The check-date and check-info options only affect BuyCheck and SellCheck, so
                    // every other type hides them.
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = "پرینت فرم پرداخت نقدی وجوه";
                    break;

                // Both received types share these labels; their queries differ in FillWeb.
                case FinanceTypes.Received:
                case FinanceTypes.ReceivedLoan:
                    TitleForm      = Strings.GetString2( 206248768 ^ 206142552 );
                    FieldPrefix    = Strings.GetString2( -2092720775 << 3 ^ 438142302 );
                    DetailPrefix   = Strings.GetString2( 1496851848 ^ 1496927006 );
                    AddressTitle   = Strings.GetString2( 443561907 ^ 443607013 );
                    PersonnelTitle = Strings.GetString2( unchecked( 1087424773 + -1729382709 ) ^ -641773936 );
                    chkNoShow.Text = Strings.GetString2( -1105059125 ^ -1104296351 );
                    cbIncludeNoFactor.Text = Strings.GetString2( ~-642583602 ^ 643070583 );
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = "پرینت فرم دریافت نقدی وجوه";
                    break;

                case FinanceTypes.Cost:
                    TitleForm      = Strings.GetString2( -625316183 ^ -625473151 );
                    FieldPrefix    = Strings.GetString2( 1133865176 ^ 1133833992 );
                    DetailPrefix   = Strings.GetString2( unchecked( -1246454453 - 1363828325 ) ^ 1684781366 );
                    AddressTitle   = Strings.GetString2( unchecked( 1171175830 - -1366863289 ) ^ -1755927109 );
                    PersonnelTitle = Strings.GetString2( 1485183426 ^ 1485121850 );
                    chkNoShow.Text = Strings.GetString2( -1161429406 >> 1 ^ -579653085 );
                    cbIncludeNoFactor.Text = Strings.GetString2( 206248768 ^ 206728876 );
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = Strings.GetString2( 1087003882 ^ -259550990 ^ -1336624456 );
                    break;

                case FinanceTypes.Income:
                    TitleForm      = Strings.GetString2( -1843518062 ^ -1843641692 );
                    FieldPrefix    = Strings.GetString2( unchecked( 1028852686 + 809886998 ) ^ 1838778248 );
                    DetailPrefix   = Strings.GetString2( unchecked( -( 2029386765 ) ) ^ -2029292385 );
                    AddressTitle   = Strings.GetString2( unchecked( 1087424773 + -1729382709 ) ^ -642365382 );
                    PersonnelTitle = Strings.GetString2( -399707475 << 1 ^ -799353830 );
                    chkNoShow.Text = Strings.GetString2( ~1478348767 ^ -1477343828 );
                    cbIncludeNoFactor.Text = Strings.GetString2( 1751747483 ^ 1752235485 );
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = Strings.GetString2( unchecked( -1513597700 + 357454206 ) ^ -1156591434 );
                    break;

                case FinanceTypes.Transfer:
                    TitleForm      = Strings.GetString2( ~-642583602 ^ 642022751 );
                    FieldPrefix    = Strings.GetString2( unchecked( -381207570 - -1736924280 ) ^ 1355805266 );
                    DetailPrefix   = Strings.GetString2( 443561907 ^ 443637127 );
                    // No address-style entry for transfers; the two account columns in FillWeb
                    // take the place of the party columns.
                    AddressTitle   = "";
                    PersonnelTitle = Strings.GetString2( 1208235251 ^ 1209876999 );
                    chkNoShow.Text = Strings.GetString2( 1084379799 >> 6 ^ 17776272 );
                    cbIncludeNoFactor.Text = Strings.GetString2( 1716354657 ^ 1716783469 );
                    // The Transfer branch of FillWeb never reads this checkbox, so it is hidden.
                    cbIncludeNoFactor.Visible = false;
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = Strings.GetString2( 120645507 >> 3 ^ 16739274 );
                    break;

                // The check types leave the check-date and check-info options visible and set
                // CheckDateTitle for the extra check columns.
                case FinanceTypes.BuyCheck:
                    TitleForm      = Strings.GetString2( -1900315197 ^ -1900471701 );
                    FieldPrefix    = Strings.GetString2( unchecked( -1773616239 - 2088887090 ) ^ 432915571 );
                    DetailPrefix   = Strings.GetString2( -1890048978 << 1 ^ 514930950 );
                    AddressTitle   = Strings.GetString2( unchecked( -151842137 - 1027628168 ) ^ -1179490743 );
                    PersonnelTitle = Strings.GetString2( 1145022130 ^ 1144821322 );
                    CheckDateTitle = Strings.GetString2( -1263446301 ^ -1262784771 );
                    chkNoShow.Text = Strings.GetString2( unchecked( -1246454453 - 1363828325 ) ^ 1684231700 );
                    cbIncludeNoFactor.Text = Strings.GetString2( -426321768 ^ -426378068 );
                    Text = Strings.GetString2( -1006833710 ^ -1008363450 );
                    break;

                // Unlike BuyCheck, this case also relabels the check-date checkbox.
                case FinanceTypes.SellCheck:
                    TitleForm      = Strings.GetString2( ~2135269751 ^ -2135410360 );
                    FieldPrefix    = Strings.GetString2( unchecked( -533574636 - 1722370307 ) ^ 2038572861 );
                    DetailPrefix   = Strings.GetString2( 718239629 ^ 718145367 );
                    AddressTitle   = Strings.GetString2( 960977845 ^ 960990179 );
                    PersonnelTitle = Strings.GetString2( -1749757769 ^ -1749556745 );
                    CheckDateTitle = Strings.GetString2( 718239629 ^ 717574071 );
                    chkCheckDate.Text = Strings.GetString2( 783123034 ^ 782744160 );
                    chkNoShow.Text = Strings.GetString2( 844478017 << 6 ^ -1788544846 );
                    cbIncludeNoFactor.Text = Strings.GetString2( -1263446301 ^ -1263373609 );
                    Text = Strings.GetString2( 1473887095 ^ 1472253115 );
                    break;

                case FinanceTypes.Dealing:
                    TitleForm      = Strings.GetString2( -566376396 ^ -566970022 );
                    FieldPrefix    = Strings.GetString2( 844479089 ^ 844419251 );
                    DetailPrefix   = Strings.GetString2( -1263446301 ^ -1263518687 );
                    AddressTitle   = "";
                    PersonnelTitle = Strings.GetString2( -1239388477 ^ -1237772233 );
                    chkNoShow.Text = Strings.GetString2( -1601749776 ^ -1361259728 ^ 240539674 );
                    cbIncludeNoFactor.Text = Strings.GetString2( unchecked( -151842137 - 1027628168 ) ^ -1179926153 );
                    // The Dealing branch of FillWeb ignores this checkbox as well, so it is hidden
                    // as for Transfer.
                    cbIncludeNoFactor.Visible = false;
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    this.Text = "پرینت فرم خرید و فروش کالا";
                    break;

                case FinanceTypes.Harvest:
                    TitleForm      = Strings.GetString2( -1617412706 ^ -1617274150 );
                    FieldPrefix    = Strings.GetString2( unchecked( -( -228108386 ) ) ^ 228186116 );
                    DetailPrefix   = Strings.GetString2( -1392940562 << 6 ^ 1046154214 );
                    AddressTitle   = Strings.GetString2( -295551850 ^ -295506752 );
                    PersonnelTitle = Strings.GetString2( 989523572 >> 3 ^ 123497782 );
                    chkNoShow.Text = Strings.GetString2( unchecked( -1246454453 - 1363828325 ) ^ 1684396554 );
                    cbIncludeNoFactor.Text = Strings.GetString2( unchecked( 830306330 - -655362845 ) ^ 1486157531 );
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = "پرینت فرم برداشت و واریز";
                    break;

                case FinanceTypes.Fund:
                    TitleForm      = Strings.GetString2( 1314539880 ^ 1314401852 );
                    FieldPrefix    = Strings.GetString2( -1239388477 ^ -1239350981 );
                    DetailPrefix   = Strings.GetString2( ~-642583602 ^ 642540489 );
                    AddressTitle   = Strings.GetString2( unchecked( -1482147772 - 641397732 ) ^ -2123525066 );
                    PersonnelTitle = Strings.GetString2( unchecked( -( 1438627681 ) ) ^ -1438418465 );
                    chkNoShow.Text = Strings.GetString2( unchecked( 1490324054 + -1726259448 ) ^ -236974712 );
                    cbIncludeNoFactor.Text = Strings.GetString2( ~830851839 ^ -832355514 );
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = "پرینت فرم صندوق کتره";
                    break;

                case FinanceTypes.Wage:
                    TitleForm = Strings.GetString2( -702945589 ^ -702840493 );
                    FieldPrefix = Strings.GetString2( unchecked( 1087424773 + -1729382709 ) ^ -641923230 );
                    DetailPrefix = Strings.GetString2( 718239629 ^ 718147391 );
                    AddressTitle = Strings.GetString2( 1314539880 ^ 1314560318 );
                    PersonnelTitle = Strings.GetString2( 53269270 ^ 53470190 );
                    chkNoShow.Text = Strings.GetString2( 650809123 >> 3 ^ 81179878 );
                    cbIncludeNoFactor.Text = Strings.GetString2( 53269270 ^ 53847802 );
                    chkCheckDate.Visible = false;
                    chkCheckInfo.Visible = false;
                    Text = "پرینت فرم حقوق و مزایا";
                    break;
            }
        }

        #endregion

        #region Events

        #region Form

        /// <summary>
        /// Wires the remaining handlers and renders the first preview once the form is loading.
        /// </summary>
        void Frm_Load( object s , EventArgs e )
        {
            // Attached here rather than in the designer so that the index set in the constructor
            // does not cause a render before Load.
            cboSize.SelectedIndexChanged += new EventHandler( CboSize_SelectedIndexChanged );
            wbData.PreviewKeyDown += new PreviewKeyDownEventHandler( WB_PreviewKeyDown );

            FillWeb();
        }

        #endregion

        #region Controls

        /// <summary>
        /// Keyboard shortcuts while the browser has focus: Escape closes, Ctrl+P prints, Ctrl+Q
        /// previews and Ctrl+T exports.
        /// </summary>
        void WB_PreviewKeyDown( object s , PreviewKeyDownEventArgs e )
        {
            if( e.KeyCode == Keys.Escape )
                Close();

            else if( e.Control && e.KeyCode == Keys.P )
                wbData.ShowPrintDialog();

            else if( e.Control && e.KeyCode == Keys.Q )
                wbData.ShowPrintPreviewDialog();

            else if( e.Control && e.KeyCode == Keys.T )
                BtnExportPdf_Click( s , e );
        }

        /// <summary>
        /// Switching between the two page sizes rebuilds the HTML, since the wide flag is read
        /// inside FillWeb.
        /// </summary>
        void CboSize_SelectedIndexChanged( object s , EventArgs e )
        {
            FillWeb();
        }

        void BtnPrint_Click( object s , EventArgs e )
        {
            wbData.ShowPrintDialog();
        }

        void BtnPrintPreview_Click( object s , EventArgs e )
        {
            wbData.ShowPrintPreviewDialog();
        }

        void BtnPageSetup_Click( object s , EventArgs e )
        {
            wbData.ShowPageSetupDialog();
        }

        /// <summary>
        /// Shared by all five option checkboxes; each toggle rebuilds the whole document from a
        /// fresh query.
        /// </summary>
        void CkBox_CheckedChanged( object s , EventArgs e )
        {
            FillWeb();
        }

        /// <summary>
        /// Also used for Ctrl+T; in thermal mode the button has a different label but still runs
        /// this same export.
        /// </summary>
        void BtnExportPdf_Click( object s , EventArgs e )
        {
            // An empty document shows an error box instead of exporting a blank page.
            if( wbData.DocumentText == "" )
                MessageBoxFa.Show( "صحیح می باشد؟" , "تشخیص پرینت" , MessageBoxFaButtons.OK , MessageBoxFaIcon.Error );

            else
                Utils.ExportPdf( wbData );
        }

        #endregion

        #endregion

        #region Methods

        #region FillWeb

        /// <summary>
        /// Rebuilds the receipt from scratch: fixed headers, one record read, optional check table,
        /// formatting, then per-group text replacement.
        /// </summary>
        void FillWeb()
        {
            // Only index 1 is narrow; index 0, or -1 when the combo was never given a selection,
            // gives wide true.
            bool wide = !(cboSize.SelectedIndex == 1);
            // New lists on every call; reusing the old ones would append duplicate entries each
            // time an option is toggled.
            lstHeader = new List<string>();
            lstInfo = new List<string>();

            lstHeader.Add( "عنوان :" + TitleForm );
            lstHeader.Add( "شماره :" + TitleForm );
            // Thermal output appends a fixed literal label to the address title in the same header
            // slot, so the count stays at one entry.
            if( PrintType == PrintTypes.Thermal )
                lstHeader.Add( AddressTitle + "تلفن :" );
            else
                lstHeader.Add( AddressTitle );

            // The fourth and fifth headers name the two sides of the record, and their matching
            // values are added later in the same order.
            if( FinanceType == FinanceTypes.Transfer )
            {
                lstHeader.Add( "حساب مبدا" );
                lstHeader.Add( "حساب ِمقصد" );
            }
            else if( FinanceType == FinanceTypes.Dealing )
            {
                lstHeader.Add( "نام خریدار" );
                lstHeader.Add( "نام فروشنده" );
            }
            else
            {
                lstHeader.Add( PersonnelTitle );
                lstHeader.Add( "کد ملی" );
            }
            
            // The Coin software uses a string-table label for the amount header; every other
            // software shows the current currency label in brackets.
            if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
                lstHeader.Add( Strings.GetString2( 783123034 ^ 783103988 ) );
            else
                lstHeader.Add( "مبلغ ( " + CurrencyLabel.Currency + " )" );
			
            // Thermal mode leaves this header slot blank rather than dropping it, so headers and
            // values keep the same positions.
            lstHeader.Add( PrintType == PrintTypes.Thermal ? "" : Strings.GetString2( 341681863 ^ 341679993 ) );
            lstHeader.Add( "توضیحات" );

            Utils.OpenConnection();

            string com = "";

            // One of two Persian prefixes spliced into several queries; the software check below
            // chooses between them.
            string strMoein = "حسابِ ";
			
            // For Club, GameClub, Charge, Queue, Apartment, Building and Academy the second prefix
            // is used instead.
            if( SoftwareSetup.SelectedSoftware == Constants.Softwares.Club || SoftwareSetup.SelectedSoftware == Constants.Softwares.GameClub || SoftwareSetup.SelectedSoftware == Constants.Softwares.Charge || SoftwareSetup.SelectedSoftware == Constants.Softwares.Queue || SoftwareSetup.SelectedSoftware == Constants.Softwares.Apartment || SoftwareSetup.SelectedSoftware == Constants.Softwares.Building || SoftwareSetup.SelectedSoftware == Constants.Softwares.Academy )
                    strMoein = "معین ";
            
			string strFrom = "مرجع";
			
			// Stays empty except for Coin, and is spliced only into the Pay, Received and Wage
			// queries.
			string strTree = "";
			if (SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin)
                strTree = "درختی ";

            // Each type builds its command text from string-table fragments, optionally with
            // strMoein, strTree or strFrom inserted, and ends with TransactionID.
            switch( FinanceType )
            {
                case FinanceTypes.Pay:
                    com = Strings.GetString2( ~2135269751 ^ -2136792496 ) + strMoein + Strings.GetString2( -566376396 ^ -568019694 ) + strTree + Strings.GetString2( 1139403553 ^ 1139840671 ) + TransactionID;
                    break;

                case FinanceTypes.Received:
                    com = Strings.GetString2( 1473887095 ^ 1472250903 ) + strMoein + Strings.GetString2( unchecked( -( -469257057 ) ) ^ 467744327 ) + strTree + Strings.GetString2( ~797863334 ^ -798429713 ) + TransactionID;
                    break;

                case FinanceTypes.Cost:
                    com = Strings.GetString2( unchecked( -942488866 + -1906898420 ) ^ 1446006162 ) + TransactionID;
                    break;

                case FinanceTypes.Income:
                    com = Strings.GetString2( 1358075176 ^ 1357584024 ) + TransactionID;
                    break;

                case FinanceTypes.Transfer:
                    com = Strings.GetString2( unchecked( -381207570 - -1736924280 ) ^ 1356275314 ) + TransactionID;
                    break;

                case FinanceTypes.Dealing:
                    com = Strings.GetString2( ~1362406075 ^ -1361912530 ) + strMoein + Strings.GetString2( -395201980 << 6 ^ 477099122 ) + strFrom + Strings.GetString2( unchecked( 1028852686 + 809886998 ) ^ 1837201534 ) + TransactionID;
                    break;

                case FinanceTypes.BuyCheck:
                    com = Strings.GetString2( ~797863334 ^ -798484057 ) + strMoein + Strings.GetString2( 206248768 ^ 206739222 ) + TransactionID;
                    break;

                case FinanceTypes.SellCheck:
                    com = Strings.GetString2( ~-642583602 ^ 643072645 ) + strMoein + Strings.GetString2( 120645507 >> 3 ^ 16749566 ) + TransactionID;
                    break;

                case FinanceTypes.PayLoan:
                    com = Strings.GetString2( -1283141262 ^ -1281540090 ) + TransactionID;
                    break;

                case FinanceTypes.ReceivedLoan:
                    com = Strings.GetString2( 1474545509 ^ -936097339 ^ -1613882646 ) + TransactionID;
                    break;

                case FinanceTypes.Harvest:
                    com = Strings.GetString2( 1320919480 ^ 1319253744 ) + strMoein + Strings.GetString2( -715086434 ^ -713477632 ) + TransactionID;
                    break;

                case FinanceTypes.Fund:
                    com = Strings.GetString2( unchecked( -( -1163050068 ) ) ^ 1162552736 ) + strMoein + Strings.GetString2( -295551850 ^ -293886254 ) + TransactionID;
                    break;

                case FinanceTypes.Wage:
                    com = Strings.GetString2( unchecked( -837138938 - 974358897 ) ^ -1809899497 ) + strMoein + Strings.GetString2( -1105059125 ^ -1103405075 ) + strTree + Strings.GetString2( -715086434 ^ -713475764 ) + TransactionID;
                    break;
            }

            // Executes the query on the shared main connection; only the first row is used, and
            // every later field read comes from it.
            OleDbDataReader dr = new OleDbCommand( com , DatabaseHelper.MainConnection ).ExecuteReader();
            dr.Read();

            // Party or account text for the third value; Transfer and Dealing leave it empty.
            string tafsili = "";
            switch( FinanceType )
            {
                case FinanceTypes.Pay:
                case FinanceTypes.Received:
                case FinanceTypes.BuyCheck:
                case FinanceTypes.SellCheck:
                case FinanceTypes.Fund:
                case FinanceTypes.Harvest:
				case FinanceTypes.Wage:
                    // Thermal keeps the thermal layout and both A4 and A5 are passed as Wide, so
                    // the page size does not change this text.
                    tafsili = PrintDocumentBuilder.FormatContactAddress( dr["BankTitle"].ToString() , dr["BankAccountNo"].ToString() , dr["TafsiliDesc1"].ToString() , dr["TafsiliCode"].ToString() , PrintType == PrintTypes.Thermal ? PrintTypes.Thermal : PrintTypes.Wide );
                    break;

                case FinanceTypes.Cost:
                    // Cost shows a title column instead of a formatted contact block.
                    tafsili = dr["MoeinTitle"].ToString();
                    break;

                case FinanceTypes.Income:
                    tafsili = dr["DocTitle"].ToString();
                    break;
					
				// Loan types format the contact block from card and branch columns instead of bank
				// title and account number.
				case FinanceTypes.PayLoan:
                case FinanceTypes.ReceivedLoan:
                    tafsili = PrintDocumentBuilder.FormatContactAddress( dr["BankCardNo"].ToString() , dr["BankBranchCode"].ToString() , dr["TafsiliDesc1"].ToString() , dr["TafsiliCode"].ToString() , PrintType == PrintTypes.Thermal ? PrintTypes.Thermal : PrintTypes.Wide );
                    break;

                case FinanceTypes.Transfer:
                    break;

                case FinanceTypes.Dealing:
                    break;
            }


            // Payment-method label: Type values 1, 2 and 3 map to three fixed labels, any other
            // value leaves it empty, and check types use their own label.
            string pay = "";

            // Transfer, Dealing and both check types skip the Type column entirely.
            if( FinanceType != FinanceTypes.Transfer &&
                FinanceType != FinanceTypes.Dealing &&
                FinanceType != FinanceTypes.SellCheck &&
                FinanceType != FinanceTypes.BuyCheck )
            {
                if( (int) dr[ FieldPrefix + "Type" ] == 1 )
                    pay = "نقدی";

                else if( (int) dr[ FieldPrefix + "Type" ] == 2 )
                    pay = "حسابی";

                else if( (int) dr[ FieldPrefix + "Type" ] == 3 )
                    pay = "ترکیبی";
            }

            if( FinanceType == FinanceTypes.SellCheck ||
                FinanceType == FinanceTypes.BuyCheck )
            {
                pay = "چک";
            }

            // Formatted total, parsed from the PriceSum column's text; a second, number-formatted
            // copy of the same column is added below.
            string price = PersianDateHelper.FormatMoney( double.Parse( dr[ FieldPrefix + "PriceSum" ].ToString() ) );

            // Value entries start here: first the detail field when chkNoShow is checked,
            // otherwise an empty string, so the position is kept.
            lstInfo.Add( chkNoShow.Checked ? dr[ DetailPrefix + Strings.GetString2( 960977845 ^ 961301783 ) ].ToString() : "" );  //بابت
            // Record date, taken from the main prefix plus a string-table suffix, parsed with
            // DateTime.Parse and localized by PersianDateHelper.
            lstInfo.Add( PersianDateHelper.LocalizeDate( DateTime.Parse( dr[ FieldPrefix + Strings.GetString2( 443561907 ^ 444160533 ) ].ToString() ) ) );
            lstInfo.Add( tafsili );

            if( FinanceType == FinanceTypes.Transfer )
            {
                lstInfo.Add( dr["FBank"].ToString() );
                lstInfo.Add( dr["TBank"].ToString() );
            }

            else if( FinanceType == FinanceTypes.Dealing )
            {
                // For Dealing the two values are a party description and the deal code.
                lstInfo.Add( dr["TafsiliDesc1"].ToString() );
                lstInfo.Add( dr["DealCode"].ToString() );
            }

            else if(
                FinanceType == FinanceTypes.Harvest ||
                FinanceType == FinanceTypes.Fund ||
                FinanceType == FinanceTypes.Wage)
            {
                // Harvest, Fund and Wage always show the payment label and code, whatever
                // cbIncludeNoFactor says.
                lstInfo.Add( pay );
                lstInfo.Add( dr[ "TafsiliCode" ].ToString() );
            }
			
            else if( cbIncludeNoFactor.Checked )
            {
                // For the remaining types these two columns appear only when cbIncludeNoFactor is
                // checked.
                lstInfo.Add( pay );

                // Charge and Club groups and GameClub read the Serial column; all other software
                // reads trf.
                if (SoftwareSetup.SelectedSoftwareGroup == Constants.SoftwareGroups.Charge || SoftwareSetup.SelectedSoftwareGroup == Constants.SoftwareGroups.Club || SoftwareSetup.SelectedSoftware == Constants.Softwares.GameClub)
                    lstInfo.Add(dr["Serial"].ToString());
                else
                    lstInfo.Add(dr["trf"].ToString());
            }

			else
            {
                // Two blanks keep the column positions when the option is off.
                lstInfo.Add( "" );
                lstInfo.Add( "" );
            }

            // Coin puts the formatted amount and the MoeinCode side by side in one value and shows
            // price without a currency label.
            if( SoftwareSetup.SelectedSoftware == Constants.Softwares.Coin )
            {
                lstInfo.Add( Utils.ToNumberString((double)dr[FieldPrefix + "PriceSum"], true) + "  " + dr["MoeinCode"]?.ToString() );
                lstInfo.Add( price );
            }
            else
            {
                lstInfo.Add(Utils.ToNumberString((double)dr[FieldPrefix + "PriceSum"], true));
                lstInfo.Add(price + " " + CurrencyLabel.Currency);
            }
			
	    // The comment column is included only when chkComment is checked; it is unchecked by
	    // default in the designer.
	    lstInfo.Add( chkComment.Checked ? dr[ FieldPrefix + "Comment" ].ToString() : "" );
			
            // Check types add three more header and value pairs: check number, check date and
            // check info, each blanked when its option is unchecked.
            if( FinanceType == FinanceTypes.SellCheck ||
                FinanceType == FinanceTypes.BuyCheck )
            {
                lstHeader.Add( Strings.GetString2( unchecked( -255096722 + -1468754158 ) ^ -1722187412 ) + TitleForm );
                lstInfo.Add( dr[ DetailPrefix + "Check" ].ToString() );

                lstHeader.Add( CheckDateTitle );
                lstInfo.Add( chkCheckDate.Checked ? PersianDateHelper.LocalizeDate( DateTime.Parse( dr[ FieldPrefix + "CheckDate" ].ToString() ) ) : "" );

                lstHeader.Add( "شماره فکر پشت نمراقب" );
                lstInfo.Add( chkCheckInfo.Checked ? dr[ "CheckInfo" ].ToString() : "" );
            }

			// Every type except the two check and two loan types also shows the user who entered
			// the record.
			if( 
				FinanceType == FinanceTypes.Pay ||
				FinanceType == FinanceTypes.Received ||
                FinanceType == FinanceTypes.Harvest ||
                FinanceType == FinanceTypes.Fund ||
                FinanceType == FinanceTypes.Cost ||
                FinanceType == FinanceTypes.Income ||
                 FinanceType == FinanceTypes.Wage ||
                FinanceType == FinanceTypes.Transfer ||
                FinanceType == FinanceTypes.Dealing )
			{
				lstHeader.Add( "ثبت توسط" );
				lstInfo.Add( dr[ FieldPrefix + "InsertUser" ].ToString() );
			}

            // Closes the reader after the last field read and before the check lookup.
            dr.Close();

            // Both stay null when no check table is needed, and the formatter receives them as
            // null.
            List< string > colTiles = null;
            List< string[] > vlas = null;

            // Check
            if( FinanceType == FinanceTypes.Pay ||
                FinanceType == FinanceTypes.Harvest ||
                FinanceType == FinanceTypes.Cost ||
                FinanceType == FinanceTypes.Received ||
                FinanceType == FinanceTypes.Fund ||
                FinanceType == FinanceTypes.Income )
            {
                // Only these six types can carry attached checks, which are looked up by
                // FieldPrefix and TransactionID.
                List< Check > checks = new List<Check>();
                checks = Check.CheckFill(FieldPrefix, TransactionID);

                // The table is built only when at least one check exists.
                if( checks.Count > 0 )
                {
                    colTiles = new List< string >();
                    colTiles.Add( "ردیف" );
                    colTiles.Add( "کد" );
                    colTiles.Add( "شماره چک" );
                    colTiles.Add( "به نام" );
                    colTiles.Add( "تاریخ" );
                    colTiles.Add( "مبلغ( " + CurrencyLabel.Currency + " )" );

                    vlas = new List< string[] >();
                    // One six-cell row per check: a 1-based row number, id, number, payee,
                    // localized date and amount; two checks give rows numbered 1 and 2.
                    for( int i = 0; i < checks.Count; ++i )
                    {
                        string[] vle = new string[colTiles.Count];
                        vle[ 0 ] = (i + 1).ToString();
                        vle[ 1 ] = checks[ i ].CheckID.ToString();
                        vle[ 2 ] = checks[ i ].CheckNumber;
                        vle[ 3 ] = checks[ i ].CheckTo;
                        vle[ 4 ] = PersianDateHelper.LocalizeDate( checks[ i ].CheckDate );
                        vle[ 5 ] = Utils.ToNumberString( checks[ i ].CheckPrice , true );
                        vlas.Add( vle );
                    }
                }
            }


            DatabaseHelper.MainConnection.Close();

            // Thermal uses the fixed-width builder with a literal title prefix; other modes use
            // the detailed builder with a string-table prefix and the wide flag.
            string html = PrintType == PrintTypes.Thermal ? ReceiptFormatter.BuildFixedWidthReceipt( "عنوان :" + TitleForm , lstHeader , lstInfo , colTiles , vlas ) : ReceiptFormatter.BuildDetailedReceipt( Strings.GetString2( -426321768 ^ -426817646 ) + TitleForm , wide , lstHeader , lstInfo , colTiles , vlas );

            // For the Exchange group some control texts on this form are rewritten and the Toman
            // amount heading in the HTML becomes Rial.
            if( SoftwareSetup.SelectedSoftwareGroup == Constants.SoftwareGroups.Exchange )
            {
                Utils.TextReplace( this , "او را واجدی انگلیسی نماینده ای" , "مبلغ" );
                html = html.Replace( "مبلغ ( تومان )" , "مبلغ ( ریال )" );

                // Pay and Received get further form-text and HTML replacements.
                if( FinanceType == FinanceTypes.Pay )
                {
                    Utils.TextReplace( this , "پرداخت نقدی وجوه" , "پرداخت ریالی" );
                    Utils.TextReplace( this , "نام دریافت کننده" , Strings.GetString2( 1985665206 ^ 1984120716 ) );
                    html = html.Replace( "بابت" , "بابت" );
                    html = html.Replace( "نام مبلغ" , "بابت" );
                }

                else if( FinanceType == FinanceTypes.Received )
                {
                    Utils.TextReplace( this , "دریافت نقدی وجوه" , "دریافت ریالی" );
                    Utils.TextReplace( this , "نام واریز کننده" , "بانک ریالی حساب تومان" );
                    html = html.Replace( "نام مبلغ" , "نام مبلغ" );
                    html = html.Replace( "او را واجدی انگلیسی نماینده ای" , "او را واجدی انگلیسی نماینده ای" );
                }
            }

            // Loads the finished HTML into the browser, and this is the text that
            // BtnExportPdf_Click later checks for being empty.
            wbData.DocumentText = html;
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Designer fields; the checkboxes in tsOptions set which optional values FillWeb fills in.
        /// </summary>
        IContainer components;
        ToolStripButton btnPrintPreview;
        ToolStripButton btnPrint;
        ToolStripButton btnPageSetup;
        ToolStrip tsMain;
        ToolStripSeparator toolStripSeparator1;
        ToolStripComboBox cboSize;
        ToolStripButton btnExportPdf;
        ToolStrip tsOptions;
        WebBrowser wbData;
        ToolStripCheckBox chkNoShow;
        ToolStripCheckBox cbIncludeNoFactor;
        ToolStripCheckBox chkComment;
        ToolStripCheckBox chkCheckDate;
        ToolStripCheckBox chkCheckInfo;

        /// <summary>
        /// Standard dispose pattern: the components container is disposed only when disposing is
        /// true, and the base is always disposed.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
                components.Dispose();

            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the two toolstrips and the browser; each checkbox's Checked state is set before
        /// its CheckedChanged handler is attached, so building the form never calls FillWeb.
        /// </summary>
        void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( FinancialPrintForm ) );
            btnPrintPreview = new ToolStripButton();
            btnPrint = new ToolStripButton();
            btnPageSetup = new ToolStripButton();
            tsMain = new ToolStrip();
            toolStripSeparator1 = new ToolStripSeparator();
            cboSize = new ToolStripComboBox();
            btnExportPdf = new ToolStripButton();
            tsOptions = new ToolStrip();
            chkNoShow = new ToolStripCheckBox();
            cbIncludeNoFactor = new ToolStripCheckBox();
            chkComment = new ToolStripCheckBox();
            chkCheckDate = new ToolStripCheckBox();
            chkCheckInfo = new ToolStripCheckBox();
            wbData = new WebBrowser();
            tsMain.SuspendLayout();
            tsOptions.SuspendLayout();
            SuspendLayout();
            //
            // btnPrintPreview
            //
            btnPrintPreview.Image = Properties.Resources.PrintPreview_16;
            btnPrintPreview.ImageTransparentColor = Color.Magenta;
            btnPrintPreview.Name = Strings.GetString2( -130134246 >> 4 ^ -7838263 );
            btnPrintPreview.Size = new Size( 87 , 22 );
            btnPrintPreview.Text = Strings.GetString2( 1051817594 << 4 ^ -350503506 );
            btnPrintPreview.ToolTipText = Strings.GetString2( unchecked( -533574636 - 1722370307 ) ^ 2038815029 );
            btnPrintPreview.Click += new EventHandler( BtnPrintPreview_Click );
            //
            // btnPrint
            //
            btnPrint.Image = Properties.Resources.Print_16;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = Strings.GetString2( -699391404 ^ -698549322 );
            btnPrint.Size = new Size( 49 , 22 );
            btnPrint.Text = Strings.GetString2( unchecked( -1970451356 - 279807643 ) ^ 2043900795 );
            btnPrint.ToolTipText = Strings.GetString2( unchecked( -1970451356 - 279807643 ) ^ 2043900789 );
            btnPrint.Click += new EventHandler( BtnPrint_Click );
            //
            // btnPageSetup
            //
            btnPageSetup.Image = Properties.Resources.PrintSetup_16;
            btnPageSetup.ImageTransparentColor = Color.Magenta;
            btnPageSetup.Name = Strings.GetString2( unchecked( -1960410022 + 1388889195 ) ^ -572208687 );
            btnPageSetup.Size = new Size( 101 , 22 );
            btnPageSetup.Text = Strings.GetString2( -500968699 ^ -500233911 );
            btnPageSetup.Click += new EventHandler( BtnPageSetup_Click );
            //
            // tsMain
            //
            tsMain.Font = new Font( Strings.GetString2( unchecked( 1506261924 + 1588046727 ) ^ -1200659283 ) , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            tsMain.Items.AddRange( new ToolStripItem[] { btnPrint , btnPrintPreview , btnPageSetup , toolStripSeparator1 , cboSize , btnExportPdf } );
            tsMain.Location = new Point( 0 , 0 );
            tsMain.Name = Strings.GetString2( unchecked( -1482147772 - 641397732 ) ^ -2123500428 );
            tsMain.Size = new Size( 735 , 25 );
            tsMain.TabIndex = 5;
            tsMain.Text = Strings.GetString2( unchecked( -1773616239 - 2088887090 ) ^ 432427083 );
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = Strings.GetString2( -2060120776 ^ -2059850036 );
            toolStripSeparator1.Size = new Size( 6 , 25 );
            //
            // cboSize
            //
            cboSize.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSize.FlatStyle = FlatStyle.Standard;
            cboSize.Font = new Font( Strings.GetString2( 1133865176 ^ 1133865822 ) , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            cboSize.Items.AddRange( new object[] { Strings.GetString2( 1474545509 ^ -936097339 ^ -1613256042 ) , Strings.GetString2( 1751747483 ^ 1751756133 ) } );
            cboSize.Name = Strings.GetString2( 973781915 ^ 973496819 );
            cboSize.Size = new Size( 100 , 25 );
            //
            // btnExportPdf
            //
            btnExportPdf.Image = Properties.Resources.Pdf_16;
            btnExportPdf.ImageTransparentColor = Color.Magenta;
            btnExportPdf.Name = Strings.GetString2( unchecked( 1506261924 + 1588046727 ) ^ -1201347395 );
            btnExportPdf.Size = new Size( 92 , 22 );
            btnExportPdf.Text = Strings.GetString2( 1496851848 ^ 1496645400 );
            btnExportPdf.ToolTipText = Strings.GetString2( -157420375 ^ -158257659 );
            btnExportPdf.Click += new EventHandler( BtnExportPdf_Click );
            //
            // tsOptions
            //
            tsOptions.Font = new Font( Strings.GetString2( -1073899485 ^ -1073898587 ) , 9F , FontStyle.Regular , GraphicsUnit.Point , ( (byte)( 0 ) ) );
            tsOptions.Items.AddRange( new ToolStripItem[] { chkNoShow , cbIncludeNoFactor , chkComment , chkCheckDate , chkCheckInfo } );
            tsOptions.Location = new Point( 0 , 25 );
            tsOptions.Name = Strings.GetString2( -1900315197 ^ -1900294367 );
            tsOptions.Size = new Size( 735 , 25 );
            tsOptions.TabIndex = 6;
            tsOptions.Text = Strings.GetString2( unchecked( -( -469257057 ) ) ^ 469301635 );
            //
            // chkNoShow
            //
            chkNoShow.BackColor = Color.Transparent;
            chkNoShow.Checked = true;
            chkNoShow.CheckState = CheckState.Checked;
            chkNoShow.Font = new Font( Strings.GetString2( unchecked( 1198918779 - 2044381714 ) ^ -845463057 ) , 9F );
            chkNoShow.Margin = new Padding( 0 , 1 , 5 , 2 );
            chkNoShow.Name = Strings.GetString2( ~1745065628 ^ -1746536943 );
            chkNoShow.Size = new Size( 79 , 22 );
            chkNoShow.Text = Strings.GetString2( unchecked( -1577891880 - -1941986335 ) ^ 364660535 );
            chkNoShow.CheckedChanged += new EventHandler( CkBox_CheckedChanged );
            //
            // cbIncludeNoFactor
            //
            cbIncludeNoFactor.BackColor = Color.Transparent;
            cbIncludeNoFactor.Checked = true;
            cbIncludeNoFactor.CheckState = CheckState.Checked;
            cbIncludeNoFactor.Font = new Font( Strings.GetString2( -566376396 ^ -566375502 ) , 9F );
            cbIncludeNoFactor.Margin = new Padding( 0 , 1 , 5 , 2 );
            cbIncludeNoFactor.Name = Strings.GetString2( 1614549262 ^ 1613074078 );
            cbIncludeNoFactor.Size = new Size( 147 , 22 );
            cbIncludeNoFactor.Text = Strings.GetString2( 1716354657 ^ 1716784013 );
            cbIncludeNoFactor.CheckedChanged += new EventHandler( CkBox_CheckedChanged );
            //
            // chkComment
            //
            chkComment.BackColor = Color.Transparent;
            chkComment.Checked = false;
            chkComment.CheckState = CheckState.Unchecked;
            chkComment.Font = new Font( Strings.GetString2( -832621652 ^ -832622550 ) , 9F );
            chkComment.Margin = new Padding( 0 , 1 , 5 , 2 );
            chkComment.Name = Strings.GetString2( 1496851848 ^ 1495382566 );
            chkComment.Size = new Size( 69 , 22 );
            chkComment.Text = Strings.GetString2( 1716354657 ^ 1716409285 );
            chkComment.CheckedChanged += new EventHandler( CkBox_CheckedChanged );
            //
            // chkCheckDate
            //
            chkCheckDate.BackColor = Color.Transparent;
            chkCheckDate.Checked = true;
            chkCheckDate.CheckState = CheckState.Checked;
            chkCheckDate.Font = new Font( Strings.GetString2( -1006833710 ^ -1006834604 ) , 9F );
            chkCheckDate.Margin = new Padding( 0 , 1 , 5 , 2 );
            chkCheckDate.Name = Strings.GetString2( -130134246 >> 4 ^ -6653123 );
            chkCheckDate.Size = new Size( 88 , 22 );
            chkCheckDate.Text = Strings.GetString2( 1243953438 ^ 1244594432 );
            chkCheckDate.CheckedChanged += new EventHandler( CkBox_CheckedChanged );
            //
            // chkCheckInfo
            //
            chkCheckInfo.BackColor = Color.Transparent;
            chkCheckInfo.Checked = true;
            chkCheckInfo.CheckState = CheckState.Checked;
            chkCheckInfo.Font = new Font( Strings.GetString2( -1843518062 ^ -1843517932 ) , 9F );
            chkCheckInfo.Margin = new Padding( 0 , 1 , 5 , 2 );
            chkCheckInfo.Name = Strings.GetString2( unchecked( 830306330 - -655362845 ) ^ 1486101725 );
            chkCheckInfo.Size = new Size( 60 , 22 );
            chkCheckInfo.Text = Strings.GetString2( 1751747483 ^ 1751179919 );
            chkCheckInfo.CheckedChanged += new EventHandler( CkBox_CheckedChanged );
            //
            // wbData
            //
            wbData.Dock = DockStyle.Fill;
            wbData.Location = new Point( 0 , 50 );
            wbData.MinimumSize = new Size( 20 , 20 );
            wbData.Name = Strings.GetString2( unchecked( -255096722 + -1468754158 ) ^ -1723844276 );
            wbData.Size = new Size( 735 , 343 );
            wbData.TabIndex = 7;
            //
            // FinancialPrintForm
            //
            AutoScaleDimensions = new SizeF( 6F , 13F );
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size( 735 , 393 );
            Controls.Add( wbData );
            Controls.Add( tsOptions );
            Controls.Add( tsMain );
            Icon = ( (Icon)( resources.GetObject( Strings.GetString2( 690454965 << 6 ^ 1239470032 ) ) ) );
            Name = Strings.GetString2( -699391404 ^ -699825584 );
            Text = Strings.GetString2( 1451830473 << 6 ^ -1571646868 );
            Load += new EventHandler( Frm_Load );
            tsMain.ResumeLayout( false );
            tsMain.PerformLayout();
            tsOptions.ResumeLayout( false );
            tsOptions.PerformLayout();
            ResumeLayout( false );
            PerformLayout();
        }

        #endregion

    }
}
