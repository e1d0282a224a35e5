/*
 * Loads the program's settings from the stii table into public fields, and writes the display-flag
 * row back. Read walks the rows of one "select * from stii" reader in the order they come back and
 * takes column 1 of each row as a setting. Many rows are packed strings split on '#', on spaces or
 * on the Utils separators, and several are parsed only after the reader and connection are closed.
 * Save and SaveValues rebuild the flag string, from the int fields or from ShowValues, and write
 * it to row id 9 through WriteValuesRow. Both then call Read, so every field matches what was
 * stored. Read also writes into static state held elsewhere: CurrencyLabel.Currency and
 * PriceBarcodes.
 */
using System;
using ValdaLor.Classes;
using ValdaLor.Controls;
using System.Data.OleDb;
using System.Drawing;
using Core.Shared;
using PersianDateUtils;
using ReportBuilder4;

namespace ValdaLor.Code
{
    public partial class DisplayInfo
    {
        /// <summary>
        /// Left as "" until Read assigns it. When the stored row is blank or only whitespace, Read
        /// replaces it with a built-in default list.
        /// </summary>
        public string TaxText = "";
        /// <summary>
        /// Read takes this path as-is from its own settings row. Nothing here splits or checks it.
        /// </summary>
        public string ManualBackupPath = "";
        /// <summary>
        /// Holds this font only until Read replaces it with
        /// Utils.GetSoftwareFont(SoftwareFontIndex).
        /// </summary>
        public Font SoftwareFont = new Font("Yekan", 9);

        /// <summary>
        /// Company details come from separate rows: name, telephone and address each have their own
        /// row. PostalCodeText through YektaTax all come from one packed row.
        /// </summary>
        public string NameText = ""; public string TelText = ""; public string AddressText = "";
        public string PostalCodeText = ""; public string NationalCodeText = ""; public string ShShText = ""; public string EconomicalCodeText = ""; public string SellerText = ""; public string CompanyType = ""; public string YektaTax = "";
        public string PrivateKey = "";
        /// <summary>
        /// Fixed at five slots. Read fills one slot per record in the stored sign string and leaves
        /// the other slots untouched.
        /// </summary>
        public SignDesc[] SignDescList = new SignDesc[5];

        /// <summary>
        /// Overwritten by Read from flag index 67 and written back by Save at the same position.
        /// </summary>
        public int PaperSize = 2;
        public string FontText = "";
        /// <summary>
        /// Fifteen print fonts parsed from FontText. A slot that fails to parse gets Yekan 10, so
        /// after Read no slot is null.
        /// </summary>
        public Font[] Fonts = new Font[15];

        public string LogoSizeA4 = "";
        public string LogoSizeA5 = "";
        public string LogoSizeFish = "";
        public string FishWidth = "";

        public string ExtraFontText = "";
        /// <summary>
        /// Three extra fonts parsed from ExtraFontText, with the same per-slot fallback as Fonts.
        /// </summary>
        public Font[] ExtraFonts = new Font[3];

        public string RoundText = "";
        /// <summary>
        /// Set by Read from the two '#'-separated parts of RoundText. Read does not touch
        /// CurrencyFormat.
        /// </summary>
        public int FormatMoney = 1000;
        public int FormatValue = 1000;
        public string CurrencyFormat = "#,##0";

        public string Currency = "";
        public string Line = "";

        /// <summary>
        /// Assigned only when the space-separated row has at least seven parts. Otherwise they keep
        /// their previous values.
        /// </summary>
        public string BackColorTitle = "", BackColorHeader = "", BackColorOdd = "", BackColorEven = "";
        public int BackupDays = 1;
        public string BackupPath = "";

        public int BackupWebDays = 1;
        public string BackupWebFtpServer = "";
        public string BackupWebFtpUser = "";
        public string BackupWebFtpPass = "";
        public string BackupWebMailServer = "";
        public int BackupWebPort = 587;
        public string BackupWebMailUser = "";
        public string BackupWebMailPass = "";
        public string BackupWebMailSender = "";
        public string BackupWebMailReceiver = "";

        public string SendVersionName = "";

        public string ContractText = "";

        /// <summary>
        /// Every int flag from here down starts at 2 and is replaced by Read with int.Parse of a
        /// fixed index in ShowValues. Save writes each one back to that same index.
        /// </summary>
        public int Logo = 2;
        public int Name = 2;
        public int Tel = 2;
        public int Address = 2;
        public int PrintDate = 2;
        public int AutoUpdate = 2;
        public int ShowNameInDown = 2;

        public int FactorNumber = 2;
        public int FactorDate = 2;
        public int FactorTel = 2;
        public int FactorMobile = 2;
        public int FactorAddress = 2;
        public int FactorRow = 2;
        public int FactorProductCode = 2;
        public int FactorUnit = 2;
        public int FactorCount = 2;
        public int FactorAmountFi = 2;
        public int FactorGroup = 2;
        public int FactorSubGroup = 2;
        public int FactorSerial = 2;
        public int FactorAmountLetter = 2;
        public int FactorDebtor = 2;
        public int FactorDebtorLetter = 2;
        public int FactorDesc = 2;
        public int FactorDeliveryLoc = 2;
        public int FactorEarnest = 2;
        public int FactorEarnestLetter = 2;
        public int FactorUserFullName = 2;
        public int FactorTableName = 2;
        public int FactorTableNo = 2;
        public int FactorStartTime = 2;
        public int FactorEndTime = 2;
        public int FactorDuration = 2;
        public int FactorSelectGroup = 2;
        public int FactorSelectSub = 2;

        public int DocCode = 2;
        public int DocDate = 2;
        public int DocTel = 2;
        public int DocAddress = 2;
        public int DocAccountName = 2;
        public int DocDesc = 2;
        public int DocAmountLetter = 2;
        public int DocSign = 2;

        public int FactorServiceName = 2;
        public int FactorServiceCount = 2;
        public int FactorServiceFi = 2;

        public int PersonCode = 2;
        public int PersonFatherName = 2;
        public int PersonMelliCode = 2;
        public int PersonShSh = 2;
        public int PersonJob = 2;
        public int PersonPic = 2;
        public int PersonAccount = 2;
        public int PersonCard = 2;
        public int PersonBank = 2;

        public int WorkInc = 2;
        public int WorkDec = 2;
        public int WorkHoliday = 2;
        public int WorkAbsence = 2;
        public int WorkMission = 2;
        public int WorkVacation = 2;
        public int WorkVacationYear = 2;
        public int WorkVacationRemained = 2;

        public int LoanRemained = 2;

        public int NumberLanguage = 2;
        public int DateLanguage = 2;
        public int EnterDateLanguage = 2;

        public int ShowMobile = 2;
        public int AutoStore = 2;
        public int ShowYourProfit = 2;
        public int DiscountUnit = 2;
        public int ShopPrice = 2;

        public int FactorA4 = 2;
        public int FactorA5 = 2;
        public int FactorRoll = 2;
        public int FactorRasmi = 2;

        public int FactorFinance = 2;
        public int FactorFinanceDebtor = 2;
        public int ProductAmountError = 2;
        public int ShowPercent = 2;
        public int PersonSeparation = 2;
        public int SimilarProduct = 2;
        public int PersonCount = 2;
        public int PreDebtor = 2;
        public int TpUID = 2;
        public int ToolbarImageSize = 2;
        public int MainToolbarImageSize = 2;
        public int PrintDateColor = 2;
        public int AutoSizeList = 2;
        public int FactorPrint = 2;

        /// <summary>
        /// Read has no fallback for this value, so an unparsable date makes Read throw.
        /// </summary>
        public DateTime LastCheckUpdate;

        /// <summary>
        /// Raw '#'-split parts of the flag row, including the slots Read skips. SaveValues writes
        /// exactly this array back.
        /// </summary>
        public string[] ShowValues;
        public int SearchCount = 0;

        public int SoftwareFontIndex = 0;
        public int BackgroundIndex = 0;
        public Color BackgroundColor;
        public int BackgroundLayoutIndex = 0;

        public bool BackupAuto = false;

        public bool BackupWebAuto = false;
        public int BackupWebType = 0;
        public bool BackupWebSsl = false;
        /// <summary>
        /// Both backup dates start at the same fixed fallback date that Read uses whenever the
        /// stored value is missing or fails to parse.
        /// </summary>
        public DateTime LastBackupWeb = new DateTime(2017, 1, 1);

        public bool SendVersionStatus;

        public int BillPattern = 0;
        public int BillType = 2;
        public bool BillPayEnable = false;
        public int BillPay = 2;
        public int BillNo = 1;
        public int BillInvalidDate = 15;
        public int BillUpdateDate = 15;

        public DateTime LastBackup = new DateTime(2017, 1, 1);

        /// <summary>
        /// A fixed table of 14 embedded bitmaps shared by all instances. Read sets BackgroundIndex
        /// without checking it against this table's length.
        /// </summary>
        public static Bitmap[] Backgrounds = new Bitmap[14]{
            TelnoVik.Properties.Resources.Back_BlueDark, TelnoVik.Properties.Resources.Back_BlueLight,
            TelnoVik.Properties.Resources.Back_RedDark, TelnoVik.Properties.Resources.Back_RedLight,
            TelnoVik.Properties.Resources.Back_GreenDark, TelnoVik.Properties.Resources.Back_GreenLight,
            TelnoVik.Properties.Resources.Back_GrayDark, TelnoVik.Properties.Resources.Back_GrayLight,
            TelnoVik.Properties.Resources.Back_PurpleDark, TelnoVik.Properties.Resources.Back_PurpleLight,
            TelnoVik.Properties.Resources.Back_PinkDark, TelnoVik.Properties.Resources.Back_PinkLight,
            TelnoVik.Properties.Resources.Back_BrownDark, TelnoVik.Properties.Resources.Back_BrownLight
        };

        public void Read()
        {
            // Separators for string.Split: '#' for most packed rows, a space for the line and
            // colour row.
            char[] fi = { '#' };
            char[] fi1 = { ' ' };
            Utils.OpenConnection();
            // The query has no ORDER BY. Every setting therefore depends on the position of its
            // row in the result, and inserting or reordering rows would shift every later
            // assignment.
            OleDbDataReader dr = new OleDbCommand("select * from stii", DatabaseHelper.MainConnection).ExecuteReader();
            // Each reader Read moves to the next row, and the setting is taken from column 1. Row
            // 1 is the name, row 2 the telephone, row 3 the address and row 4 the packed font
            // list.
            dr.Read();
            NameText = dr[1].ToString();
            dr.Read();
            TelText = dr[1].ToString();
            dr.Read();
            AddressText = dr[1].ToString();
            dr.Read();
            FontText = dr[1].ToString();

            dr.Read();
            // Row 5 is packed as "enabled#days#path". For example, "True#7#folder" gives
            // BackupAuto true, BackupDays 7 and BackupPath "folder".
            string[] l1 = dr[1].ToString().Split(fi);
            BackupAuto = bool.Parse(l1[0]);
            BackupDays = int.Parse(l1[1]);
            BackupPath = l1[2];

            try
            {
                // Still on row 5, LastBackup comes from column 6. A null or empty value gives the
                // fallback date, and a value that fails to parse lands in the catch with the same
                // date.
                LastBackup = dr[6] == DBNull.Value || string.IsNullOrEmpty(dr[6].ToString()) ? new DateTime(2017, 1, 1) : PersianDateHelper.ParseGregorianDate(dr[6].ToString());
            }
            catch
            {
                LastBackup = new DateTime(2017, 1, 1);
            }

            dr.Read();
            RoundText = dr[1].ToString();
            dr.Read();
            Currency = dr[1].ToString();
            // Row 7 also sets the static CurrencyLabel.Currency, so currency labels everywhere
            // follow the value loaded last.
            CurrencyLabel.Currency = Currency;

            dr.Read();
            // Row 8 is split on spaces, and the first three parts are rejoined with '#'. For
            // example, "a b c d e f g" gives Line "a#b#c" and colours d, e, f, g.
            string[] l = dr[1].ToString().Split(fi1);
            Line = l[0] + "#" + l[1] + "#" + l[2];

            if (l.Length >= 7)
            {
                BackColorTitle = l[3];
                BackColorHeader = l[4];
                BackColorOdd = l[5];
                BackColorEven = l[6];
            }

            dr.Read();
            // Row 9 holds the display flags. It is kept as a raw string here and parsed into
            // ShowValues near the end of Read.
            string s = dr[1].ToString();

            dr.Read();
            // Row 10 is split on Utils.SepRows. The first four parts must exist, and parts 5 to 7
            // are optional.
            string[] iii = dr[1].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            PostalCodeText = iii[0];
            NationalCodeText = iii[1];
            ShShText = iii[2];
            EconomicalCodeText = iii[3];
            if (iii.Length > 4)
            {
                SellerText = iii[4];
            }
            if (iii.Length > 5)
            {
                CompanyType = iii[5];
            }
            else
            {
                // With fewer than six parts, CompanyType falls back to "POS". SellerText and
                // YektaTax keep their previous values when their parts are missing.
                CompanyType = "POS";
            }

            if (iii.Length > 6)
            {
                YektaTax = iii[6];
            }

            try
            {
                // Row 11 is packed as "index#red#green#blue#layout". A failure while reading or
                // parsing any part sends control to the catch, which replaces all three background
                // settings together.
                dr.Read();
                string[] iii2 = dr[1].ToString().Split(fi);
                BackgroundIndex = int.Parse(iii2[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(iii2[1]), int.Parse(iii2[2]), int.Parse(iii2[3]));
                BackgroundLayoutIndex = int.Parse(iii2[4]);
            }
            catch
            {
                // The fallback gives background index 0, an opaque colour with red 115, green 208
                // and blue 237, and layout 0.
                string[] iii2 = "0#115#208#237#0".Split(fi);
                BackgroundIndex = int.Parse(iii2[0]);
                BackgroundColor = Color.FromArgb(255, int.Parse(iii2[1]), int.Parse(iii2[2]), int.Parse(iii2[3]));
                BackgroundLayoutIndex = int.Parse(iii2[4]);

                // When the users table has no rows, the fallback also sets inti6 to 0 in stii. The
                // (int) cast requires the scalar to come back as a boxed Int32.
                if ((int)DatabaseHelper.ExecuteMainScalar("select count(*) from users") == 0)
                {
                    DatabaseHelper.ExecuteMainNonQuery("update stii set inti6=0");
                }
            }

            dr.Read();
            // Row 12 holds the last update check, parsed with
            // PersianDateHelper.ParseGregorianDate.
            LastCheckUpdate = PersianDateHelper.ParseGregorianDate(dr[1].ToString());

            dr.Read();
            // Row 13 holds the font index. The font is resolved immediately, so SoftwareFont and
            // SoftwareFontIndex stay in step.
            SoftwareFontIndex = int.Parse(dr[1].ToString());
            SoftwareFont = Utils.GetSoftwareFont(SoftwareFontIndex);

            dr.Read();
            SearchCount = int.Parse(dr[1].ToString());

            dr.Read();
            TaxText = dr[1].ToString();
            // The default is a list of "name|rate" entries joined by '#', with one line break
            // inside. It is used only when the stored text is blank.
            if (TaxText.Trim() == "") TaxText = "درصد عادی مالیات بر ارزش افزوده|9#مالیات کارت شرکت‌های داروساز|0#مالیات خدمات صادراتی|0\r\nمالیات کالاهای استراتژیک|0#عوارض کالاهای خاص|0#مالیات به نرخ صفر درصد|0#مالیات به نرخ پنج درصد|5#ترخیص کالا|1#تبدیل ارز خارجی|1";

            dr.Read();
            ExtraFontText = dr[1].ToString();

            dr.Read();
            ManualBackupPath = dr[1].ToString();

            dr.Read();
            PrivateKey = dr[1].ToString();

            dr.Read();
            // Row 19 is the raw sign-description text. It is parsed into SignDescList after the
            // connection is closed.
            string i = dr[1].ToString();

            dr.Read();
            // Row 20 is the raw price-barcode text, which is parsed later into PriceBarcodes.
            string m = dr[1].ToString();

            dr.Read();
            // Row 21 must split into at least 13 parts on Utils.SepRows. Parts 1, 2, 3, 8 and 9
            // are parsed as bool or int, and the rest are kept as strings.
            string[] l1i = dr[1].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            BackupWebAuto = bool.Parse(l1i[0]);
            BackupWebDays = int.Parse(l1i[1]);
            BackupWebType = int.Parse(l1i[2]);
            BackupWebFtpServer = l1i[3];
            BackupWebFtpUser = l1i[4];
            BackupWebFtpPass = l1i[5];
            BackupWebMailServer = l1i[6];
            BackupWebPort = int.Parse(l1i[7]);
            BackupWebSsl = bool.Parse(l1i[8]);
            BackupWebMailUser = l1i[9];
            BackupWebMailPass = l1i[10];
            BackupWebMailSender = l1i[11];
            BackupWebMailReceiver = l1i[12];
            try
            {
                // This row's last-upload date is read from column 93. It falls back to the fixed
                // date on null, on empty or on any exception.
                LastBackupWeb = dr[93] == DBNull.Value || string.IsNullOrEmpty(dr[93].ToString()) ? new DateTime(2017, 1, 1) : PersianDateHelper.ParseGregorianDate(dr[93].ToString());
            }
            catch
            {
                LastBackupWeb = new DateTime(2017, 1, 1);
            }

            dr.Read();
            // Row 22 needs five parts. Parts 6 and 7 are read together whenever there are more
            // than five, so a six-part value would throw.
            string[] l1ii = dr[1].ToString().Split(Utils.SepRows, StringSplitOptions.None);
            BillPattern = int.Parse(l1ii[0]);
            BillType = int.Parse(l1ii[1]);
            BillPayEnable = bool.Parse(l1ii[2]);
            BillPay = int.Parse(l1ii[3]);
            BillNo = int.Parse(l1ii[4]);
            if (l1ii.Length > 5)
            {
                BillInvalidDate = int.Parse(l1ii[5]);
                BillUpdateDate = int.Parse(l1ii[6]);
            }

            dr.Read();
            SendVersionName = dr[1].ToString();
            // Row 23 uses two columns. Column 2 must parse as a bool ("True" or "False", any
            // case).
            SendVersionStatus = bool.Parse(dr[2].ToString());

            dr.Read();
            ContractText = dr[1].ToString();

            // From here on, Read works only on the strings it has already copied, so nothing below
            // touches the database.
            dr.Close();
            DatabaseHelper.MainConnection.Close();

            string[] iii1 = i.Split(Utils.SepRows, StringSplitOptions.None);

            // Each record separated by Utils.SepRows becomes one SignDesc with nine columns
            // separated by Utils.SepCols. The fixed five-slot array limits this to five records.
            for (int x = 0; x < iii1.Length; x++)
            {
                string[] l11 = iii1[x].Split(Utils.SepCols, StringSplitOptions.None);

                SignDescList[x] = new SignDesc
                {
                    SignEnable = bool.Parse(l11[0]),
                    SignCount = int.Parse(l11[1]),
                    Sign1 = l11[2],
                    Sign2 = l11[3],
                    Sign3 = l11[4],
                    Sign4 = l11[5],
                    SignDigitalEnable = bool.Parse(l11[6]),
                    DescEnable = bool.Parse(l11[7]),
                    Desc = l11[8]
                };
            }

            string[] s1 = FontText.Split(fi);
            // Only parts 0 to 14 are fonts. A missing part or a bad font string is caught per
            // slot, so one bad entry does not abort the rest.
            for (int j = 0; j < 15; j++)
            {
                try
                {
                    Fonts[j] = PrintDocumentBuilder.ParseFont(s1[j]);
                }
                catch
                {
                    Fonts[j] = new Font("Yekan", 10);
                }
            }
            // Parts 15 to 18 of FontText hold the logo sizes and the receipt width. FontText must
            // therefore split into at least 19 parts, and these four are kept as strings.
            LogoSizeA4 = s1[15];
            LogoSizeA5 = s1[16];
            LogoSizeFish = s1[17];
            FishWidth = s1[18];

            string[] s2 = ExtraFontText.Split(fi);
            for (int j = 0; j < 3; j++)
            {
                try
                {
                    ExtraFonts[j] = PrintDocumentBuilder.ParseFont(s2[j]);
                }
                catch
                {
                    ExtraFonts[j] = new Font("Yekan", 10);
                }
            }

            string[] s3 = RoundText.Split(fi);
            // RoundText is packed as "money#value". For example, "100#10" gives FormatMoney 100
            // and FormatValue 10.
            FormatMoney = int.Parse(s3[0]);
            FormatValue = int.Parse(s3[1]);

            string[] priceBarcodeValues = m.Split(Utils.SepRows, StringSplitOptions.None);

            // Six parts fill the static PriceBarcodes settings, so every reader of PriceBarcodes
            // sees the values from the latest Read.
            PriceBarcodes.PriceBarcodeEnable = bool.Parse(priceBarcodeValues[0]);
            PriceBarcodes.ProductID = int.Parse(priceBarcodeValues[1]);
            PriceBarcodes.ProductAmount = double.Parse(priceBarcodeValues[2]);
            PriceBarcodes.BarcodePreCount = int.Parse(priceBarcodeValues[3]);
            PriceBarcodes.BarcodeCount = int.Parse(priceBarcodeValues[4]);
            PriceBarcodes.BarcodePostCount = int.Parse(priceBarcodeValues[5]);

            // The flag row is split on '#'. Index 93 is the highest one used, so the row needs at
            // least 94 parts, and any trailing empty parts are ignored.
            ShowValues = s.Split(fi);

            Logo = int.Parse(ShowValues[0]);
            Name = int.Parse(ShowValues[1]);
            Tel = int.Parse(ShowValues[2]);
            Address = int.Parse(ShowValues[3]);

            FactorGroup = int.Parse(ShowValues[4]);
            FactorSubGroup = int.Parse(ShowValues[5]);
            FactorSerial = int.Parse(ShowValues[6]);

            // Index 7 is skipped. Save leaves that slot empty to keep the later indexes aligned.
            PrintDate = int.Parse(ShowValues[8]);
            FactorProductCode = int.Parse(ShowValues[9]);
            AutoUpdate = int.Parse(ShowValues[10]);

            FactorNumber = int.Parse(ShowValues[11]);
            FactorDate = int.Parse(ShowValues[12]);
            FactorTel = int.Parse(ShowValues[13]);
            FactorAddress = int.Parse(ShowValues[14]);
            FactorRow = int.Parse(ShowValues[15]);
            FactorUnit = int.Parse(ShowValues[16]);
            FactorCount = int.Parse(ShowValues[17]);
            FactorAmountFi = int.Parse(ShowValues[18]);
            FactorAmountLetter = int.Parse(ShowValues[19]);
            FactorDebtor = int.Parse(ShowValues[20]);
            FactorDebtorLetter = int.Parse(ShowValues[21]);
            FactorDesc = int.Parse(ShowValues[22]);
            FactorDeliveryLoc = int.Parse(ShowValues[23]);
            FactorEarnest = int.Parse(ShowValues[24]);
            FactorEarnestLetter = int.Parse(ShowValues[25]);
            FactorUserFullName = int.Parse(ShowValues[26]);
            FactorTableName = int.Parse(ShowValues[27]);
            FactorTableNo = int.Parse(ShowValues[28]);
            FactorStartTime = int.Parse(ShowValues[29]);
            FactorEndTime = int.Parse(ShowValues[30]);
            FactorDuration = int.Parse(ShowValues[31]);
            FactorSelectGroup = int.Parse(ShowValues[32]);
            FactorSelectSub = int.Parse(ShowValues[33]);

            DocCode = int.Parse(ShowValues[34]);
            DocDate = int.Parse(ShowValues[35]);
            DocTel = int.Parse(ShowValues[36]);
            DocAddress = int.Parse(ShowValues[37]);
            DocAccountName = int.Parse(ShowValues[38]);
            DocDesc = int.Parse(ShowValues[39]);
            DocAmountLetter = int.Parse(ShowValues[40]);
            DocSign = int.Parse(ShowValues[41]);

            // Indexes 42 and 43 are skipped. Save writes them as empty parts.
            FactorServiceName = int.Parse(ShowValues[44]);
            FactorServiceCount = int.Parse(ShowValues[45]);
            FactorServiceFi = int.Parse(ShowValues[46]);

            PersonCode = int.Parse(ShowValues[47]);
            PersonFatherName = int.Parse(ShowValues[48]);
            PersonMelliCode = int.Parse(ShowValues[49]);
            PersonShSh = int.Parse(ShowValues[50]);
            PersonJob = int.Parse(ShowValues[51]);
            PersonPic = int.Parse(ShowValues[52]);
            PersonAccount = int.Parse(ShowValues[53]);
            PersonCard = int.Parse(ShowValues[54]);
            PersonBank = int.Parse(ShowValues[55]);

            WorkInc = int.Parse(ShowValues[56]);
            WorkDec = int.Parse(ShowValues[57]);
            WorkHoliday = int.Parse(ShowValues[58]);
            WorkAbsence = int.Parse(ShowValues[59]);
            WorkMission = int.Parse(ShowValues[60]);
            WorkVacation = int.Parse(ShowValues[61]);
            WorkVacationYear = int.Parse(ShowValues[62]);
            WorkVacationRemained = int.Parse(ShowValues[63]);

            LoanRemained = int.Parse(ShowValues[64]);

            NumberLanguage = int.Parse(ShowValues[65]);
            DateLanguage = int.Parse(ShowValues[66]);

            PaperSize = int.Parse(ShowValues[67]);
            ShowMobile = int.Parse(ShowValues[68]);
            AutoStore = int.Parse(ShowValues[69]);
            ShowYourProfit = int.Parse(ShowValues[70]);
            DiscountUnit = int.Parse(ShowValues[71]);
            ShopPrice = int.Parse(ShowValues[72]);

            FactorA4 = int.Parse(ShowValues[73]);
            FactorA5 = int.Parse(ShowValues[74]);
            FactorRoll = int.Parse(ShowValues[75]);
            FactorRasmi = int.Parse(ShowValues[76]);

            ToolbarImageSize = int.Parse(ShowValues[77]);
            MainToolbarImageSize = int.Parse(ShowValues[78]);
            EnterDateLanguage = int.Parse(ShowValues[79]);
            FactorMobile = int.Parse(ShowValues[80]);
            FactorFinance = int.Parse(ShowValues[81]);
            FactorFinanceDebtor = int.Parse(ShowValues[82]);

            ProductAmountError = int.Parse(ShowValues[83]);
            PrintDateColor = int.Parse(ShowValues[84]);
            ShowPercent = int.Parse(ShowValues[85]);
            PersonSeparation = int.Parse(ShowValues[86]);
            SimilarProduct = int.Parse(ShowValues[87]);
            PersonCount = int.Parse(ShowValues[88]);
            PreDebtor = int.Parse(ShowValues[89]);
            AutoSizeList = int.Parse(ShowValues[90]);
            FactorPrint = int.Parse(ShowValues[91]);
            TpUID = int.Parse(ShowValues[92]);
            ShowNameInDown = int.Parse(ShowValues[93]);
        }

        /// <summary>
        /// Writes ShowValues back as-is into the flags row (the ninth row Read reads, id 9) alone,
        /// escaping single quotes for the SQL literal, then reloads everything through Read. Every
        /// entry gets a trailing '#', so the next split yields one extra empty part.
        /// </summary>
        public void SaveValues()
        {
            // The connection is opened before WriteValuesRow, which uses
            // DatabaseHelper.MainConnection directly.
            Utils.OpenConnection();
            string s = "";
            foreach (string s1 in ShowValues)
            {
                // Null entries are written as empty parts, so the stored string keeps one part per
                // array entry.
                s += (s1 ?? "").Replace("'", "''") + "#";
            }
            WriteValuesRow("update stii set values1='" + s + "' where id=?");
            DatabaseHelper.MainConnection.Close();
            // Read opens and closes the connection again itself, so it runs after this method has
            // closed it.
            Read();
        }

        /// <summary>
        /// Rebuilds the flag string from the fields in the sequence below and writes it into the
        /// flags row alone, as SaveValues does. Each value is placed at the index Read takes it
        /// from; slots 7, 42 and 43, which Read skips, are left empty, and 50 empty '#' parts are
        /// appended after the last value. As SaveValues does, it reads the settings back after.
        /// </summary>
        public void Save()
        {
            Utils.OpenConnection();
            // The trailing '#' here, combined with the leading '#' on the next line, leaves index
            // 7 empty.
            var values = Logo + "#" + Name + "#" + Tel + "#" + Address + "#" + FactorGroup + "#" + FactorSubGroup + "#" + FactorSerial + "#";
            values += "#" + PrintDate + "#" + FactorProductCode + "#" + AutoUpdate + "#" + FactorNumber + "#" + FactorDate;
            values += "#" + FactorTel + "#" + FactorAddress + "#" + FactorRow + "#" + FactorUnit + "#" + FactorCount;
            values += "#" + FactorAmountFi + "#" + FactorAmountLetter + "#" + FactorDebtor + "#" + FactorDebtorLetter + "#" + FactorDesc;
            values += "#" + FactorDeliveryLoc + "#" + FactorEarnest + "#" + FactorEarnestLetter + "#" + FactorUserFullName + "#" + FactorTableName;
            values += "#" + FactorTableNo + "#" + FactorStartTime + "#" + FactorEndTime + "#" + FactorDuration + "#" + FactorSelectGroup;
            values += "#" + FactorSelectSub + "#" + DocCode + "#" + DocDate + "#" + DocTel + "#" + DocAddress + "#" + DocAccountName;
            // "###" after DocSign produces two empty parts at indexes 42 and 43, so
            // FactorServiceName lands at index 44 as Read expects.
            values += "#" + DocDesc + "#" + DocAmountLetter + "#" + DocSign + "###" + FactorServiceName + "#" + FactorServiceCount;
            values += "#" + FactorServiceFi + "#" + PersonCode + "#" + PersonFatherName + "#" + PersonMelliCode + "#" + PersonShSh;
            values += "#" + PersonJob + "#" + PersonPic + "#" + PersonAccount + "#" + PersonCard + "#" + PersonBank + "#" + WorkInc;
            values += "#" + WorkDec + "#" + WorkHoliday + "#" + WorkAbsence + "#" + WorkMission + "#" + WorkVacation + "#" + WorkVacationYear;
            values += "#" + WorkVacationRemained + "#" + LoanRemained + "#" + NumberLanguage + "#" + DateLanguage + "#" + PaperSize + "#" + ShowMobile;
            values += "#" + AutoStore + "#" + ShowYourProfit + "#" + DiscountUnit + "#" + ShopPrice + "#" + FactorA4 + "#" + FactorA5 + "#" + FactorRoll + "#" + FactorRasmi;
            values += "#" + ToolbarImageSize + "#" + MainToolbarImageSize + "#" + EnterDateLanguage + "#" + FactorMobile;
            values += "#" + FactorFinance + "#" + FactorFinanceDebtor + "#" + ProductAmountError + "#" + PrintDateColor;
            values += "#" + ShowPercent + "#" + PersonSeparation + "#" + SimilarProduct + "#" + PersonCount;
            values += "#" + PreDebtor + "#" + AutoSizeList + "#" + FactorPrint + "#" + TpUID + "#" + ShowNameInDown;
            for (int i = 0; i < 50; i++)
            {
                values += "#";
            }
            WriteValuesRow("update stii set values1='" + values + "' where id=?");
            DatabaseHelper.MainConnection.Close();
            Read();
        }

        // The flags are the ninth settings row Read reads (id 9); the other rows keep their values.
        private static void WriteValuesRow(string sql)
        {
            OleDbCommand cmd = new OleDbCommand(sql, DatabaseHelper.MainConnection);
            // OleDb binds '?' placeholders by position and ignores the parameter name. This single
            // parameter therefore fills the one "id=?" in the SQL.
            cmd.Parameters.AddWithValue("@id", 9);
            cmd.ExecuteNonQuery();
        }
    }
}
