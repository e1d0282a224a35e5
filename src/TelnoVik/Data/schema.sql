-- The program's database, for the SQLite file that stands in for the Access database (see
-- stubs/OleDb). DatabaseHelper creates a missing database from this file, and
-- AccessFormLookup.SyncDatabase runs it again at each start, so every statement must be able to
-- run on a database that already has what it makes.
-- Tables: every table the program's plain SQL reads or writes, with the columns it uses. AutoNumber
-- keys are INTEGER PRIMARY KEY; numbers, yes/no fields and counters default to 0 as Access's do.
-- Much of the program's SQL is hidden (README, "Hidden strings"): its tables are not here.

CREATE TABLE IF NOT EXISTS [_FeePayLoad] ([codeFee] TEXT, [FacultyTitle] TEXT, [FeeIsIncome] TEXT, [FeeState] TEXT, [FeeTitle] TEXT, [FeeValue] TEXT, [IsActive] TEXT, [IsAuto] TEXT);
CREATE TABLE IF NOT EXISTS [_ShowSalaryDetails] ([Amount] DOUBLE DEFAULT 0, [Credit] DOUBLE DEFAULT 0, [Debt] DOUBLE DEFAULT 0, [DetailID] TEXT, [IsAdded] BOOLEAN DEFAULT 0, [Remaining] DOUBLE DEFAULT 0, [SalaryID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Acc_Reception] ([Reception_ID] TEXT, [Note] TEXT);
CREATE TABLE IF NOT EXISTS [AccAccounts] ([AccAccountsAccounts] TEXT, [AccAccountsCode] TEXT, [AccAccountsID] TEXT, [AccAccountsIsActive] TEXT, [AccAccountsAccH1ID] INT DEFAULT 0, [AccAccountsMobile] TEXT);
CREATE TABLE IF NOT EXISTS [AccFlow] ([ID] INTEGER PRIMARY KEY, [Date2] DATETIME, [EffectType] INT DEFAULT 0, [IsOld] BOOLEAN DEFAULT 0, [Loan_fk] INT DEFAULT 0, [Sum] DOUBLE DEFAULT 0, [Type] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [AccH1] ([AccH1Code] TEXT, [AccH1ID] TEXT, [AccH1IsActive] TEXT, [AccH1Title] TEXT);
CREATE TABLE IF NOT EXISTS [Accnt_DocTypes] ([ActiveInt] TEXT, [InnerID] INT DEFAULT 0, [Mande] DOUBLE DEFAULT 0, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [AEIncome] ([IncCode] INT DEFAULT 0, [IncName] TEXT);
CREATE TABLE IF NOT EXISTS [Area] ([id] TEXT, [gheymat_khadamat] DOUBLE DEFAULT 0, [km] TEXT, [tax_number] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [AreaAdmin] ([id] INTEGER PRIMARY KEY, [id2] TEXT, [name] TEXT);
CREATE TABLE IF NOT EXISTS [AS_BankAccount] ([ID] TEXT, [TempID] TEXT);
CREATE TABLE IF NOT EXISTS [AS_EmployeeWorkshop] ([ID] INTEGER PRIMARY KEY, [Title] TEXT, [Store] TEXT);
CREATE TABLE IF NOT EXISTS [AS_Salary] ([BKAccountNO] TEXT, [BKSubsetslNO] TEXT, [BKTitle] TEXT, [BuildDay] TEXT, [BuildMonth] TEXT, [BuildYear] TEXT, [BuildYearMonth] TEXT, [DGAccountID] TEXT, [EmployeeID] TEXT, [EmpName] TEXT, [FinalPrice] TEXT, [FrontNOs] TEXT, [HandName] TEXT, [ItemsCount] TEXT, [JobTitle] TEXT, [LoanPrice] DOUBLE DEFAULT 0, [LoanRemain] DOUBLE DEFAULT 0, [SID] TEXT, [Title] TEXT, [TotalAdditional] TEXT, [TotalDecrease] TEXT, [TotalDecreases] TEXT, [TotalInc] TEXT, [TotalIncome] DOUBLE DEFAULT 0, [TotalPrice] DOUBLE DEFAULT 0, [TotalTax] TEXT, [WorkDay] TEXT, [WorkshopID] TEXT);
CREATE TABLE IF NOT EXISTS [AS_SalaryItem] ([IsAdd] BOOLEAN DEFAULT 0, [SID] TEXT, [Title] TEXT, [Value] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [AS_SalaryItemEmployee] ([BuildYearMonth] TEXT, [EmployeeID] TEXT, [Ordering] TEXT, [SID] TEXT, [Title] TEXT, [Value] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [AS_USER_ACCESS] ([F_ID] INT DEFAULT 0, [F_TAG] TEXT, [U_A_ID] INTEGER PRIMARY KEY, [U_A_REGTIME] DATETIME DEFAULT (datetime('now','localtime')), [U_A_VALUE] INT DEFAULT 0, [U_ID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Assets] ([AddAt] DATETIME, [AddBy] INT DEFAULT 0, [Cost] DOUBLE DEFAULT 0, [Deleted] BOOLEAN DEFAULT 0, [DepartmentID] INT DEFAULT 0, [ID] INTEGER PRIMARY KEY, [Location] TEXT, [Manu] TEXT, [Model] TEXT, [Remark] TEXT, [Title] TEXT, [UseLife] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [AssignCompanyPersons] ([CompanyID] INT DEFAULT 0, [CompanyName] TEXT, [Mobile] TEXT, [PersonID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [BankAccountCheques] ([ID] INTEGER PRIMARY KEY, [BankAccountId] INT DEFAULT 0, [Holder] TEXT, [Number] TEXT, [TType] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [BankAccounts] ([ID] INTEGER PRIMARY KEY, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [BankCase] ([DCase] TEXT, [ID] TEXT, [SCase] TEXT);
CREATE TABLE IF NOT EXISTS [Banks] ([BankID] INTEGER PRIMARY KEY, [BankName] TEXT);
CREATE TABLE IF NOT EXISTS [Base_AccountNumbers] ([InnerID] TEXT, [AccountNumber] TEXT);
CREATE TABLE IF NOT EXISTS [Base_Banks] ([ActiveInt] TEXT, [InnerID] INT DEFAULT 0, [Mobile] TEXT, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [BaseInf] ([devcde] TEXT, [id] TEXT, [IHRCde] TEXT);
CREATE TABLE IF NOT EXISTS [Bimeh] ([CompanyName] TEXT, [From] TEXT, [GroupId] INT DEFAULT 0, [Id] INTEGER PRIMARY KEY, [Kind] TEXT, [Month] TEXT, [Note] TEXT, [PolNum] TEXT, [Status] TEXT, [To] TEXT, [Year] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [BimehDetail] ([BimehId] TEXT, [Status] TEXT);
CREATE TABLE IF NOT EXISTS [Branch] ([ID] INTEGER PRIMARY KEY, [State] TEXT, [Switchboard] TEXT);
CREATE TABLE IF NOT EXISTS [Buy User] ([ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [BuyCheck] ([FinanceID] TEXT, [PaidStatus] TEXT);
CREATE TABLE IF NOT EXISTS [BuyChecks] ([Buyer] TEXT, [BuyerID] INT DEFAULT 0, [ChequeDate] DATETIME, [Cost] TEXT, [CreatedBy] TEXT, [CustomerID] INT DEFAULT 0, [CustomerName] TEXT, [DeptorTag] TEXT, [Description] TEXT, [DocumentTag] TEXT, [EntryDate] DATETIME, [Holder] TEXT, [ID] TEXT, [IDX] TEXT, [LorryrentBankId] INT DEFAULT 0, [LorryrentStatus] INT DEFAULT 0, [Number] TEXT, [PaymentState] TEXT, [Reference] TEXT, [SaleInvoiceId] TEXT, [SLorryrentId] TEXT);
CREATE TABLE IF NOT EXISTS [Buyers] ([ID] INTEGER PRIMARY KEY, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [BuyFinance] ([FNO] TEXT, [ID] TEXT);
CREATE TABLE IF NOT EXISTS [bv5G8C636ZkWMbaXYC9Qe4mbPHFsRIsAkZx] ([Date_Act] TEXT, [How_Add] TEXT, [Plan_Date] TEXT, [Tax_Add] TEXT, [Value_Add] TEXT, [Value_Tozin] TEXT);
CREATE TABLE IF NOT EXISTS [Car] ([density] TEXT, [id] TEXT);
CREATE TABLE IF NOT EXISTS [CARIHAR] ([BORDRO] DOUBLE DEFAULT 0, [CK] TEXT, [CUMARTESILIK1] DOUBLE DEFAULT 0, [CUMARTESILIK2] DOUBLE DEFAULT 0, [CUMARTESILIK3] DOUBLE DEFAULT 0, [FIELD3] TEXT, [FIELD8] TEXT, [KOD] TEXT, [MAAS] DOUBLE DEFAULT 0, [NETMAAS] DOUBLE DEFAULT 0, [TEL1] TEXT, [UNVAN] TEXT);
CREATE TABLE IF NOT EXISTS [CarOwner] ([ID] TEXT);
CREATE TABLE IF NOT EXISTS [Carservice] ([sconumber] TEXT, [name] TEXT);
CREATE TABLE IF NOT EXISTS [CdtLmt] ([devcde] TEXT, [DvcCde] TEXT, [dvcIp] TEXT, [id] TEXT);
CREATE TABLE IF NOT EXISTS [CGLasl] ([lKasl] TEXT);
CREATE TABLE IF NOT EXISTS [CGLt2] ([LKat2] INT DEFAULT 0, [LKCat2] TEXT, [LName] TEXT);
CREATE TABLE IF NOT EXISTS [CGTrt] ([trid] TEXT);
CREATE TABLE IF NOT EXISTS [CH_BANK] ([ACC_BANK_NAME] TEXT, [ACC_CHBANK_DATE] TEXT, [ACC_CHBANK_TYPE] DATETIME, [BANK_ACCOUNT_NUMBER] TEXT, [BANK_ID] INT DEFAULT 0, [BANK_NAME] TEXT, [BRANCH] TEXT, [CHEQUEBOOK_ID] TEXT, [CHEQUEBOOK_NUMBER] TEXT, [CHEQUESHEET_ID] TEXT, [CODE] TEXT, [CODE_COMMISSION] DATETIME, [ENTER_DATE] DOUBLE DEFAULT 0, [FINANCE_ID] TEXT, [FINANCE_TYPE] TEXT, [ID] INTEGER PRIMARY KEY, [MONEY] TEXT, [NOTE] TEXT, [PAYMENT_DATE] TEXT, [PERSON_ID] INT DEFAULT 0, [PERSON_NAME] TEXT, [SAADAT] TEXT, [STATUS] TEXT, [USER_ID] TEXT);
CREATE TABLE IF NOT EXISTS [CHBANK_ACCEPTANCE] ([ID] INTEGER PRIMARY KEY, [CH_BANK] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [CHECK] ([ACCOUNT_NUMBER] TEXT, [BANK] TEXT, [BANK_ID] INT DEFAULT 0, [BANK_NAME] TEXT, [BRANCH] TEXT, [CHECK_DATE] DATETIME, [CHECK_DATE2] DATETIME, [CHECK_NUMBER] TEXT, [DESCRIPTION] TEXT, [FINANCE_ID] TEXT, [FINANCE_TYPE] TEXT, [ID] INTEGER PRIMARY KEY, [LAST_USER_ID] TEXT, [PERSON_ID] INT DEFAULT 0, [PERSON_NAME] TEXT, [PRICE] DOUBLE DEFAULT 0, [SAYYAD] TEXT, [STATUS] TEXT, [TO_NAME] TEXT, [TYPE] TEXT);
CREATE TABLE IF NOT EXISTS [CHECKSHEET] ([ID] TEXT, [STATUS] TEXT);
CREATE TABLE IF NOT EXISTS [ClacDetailTakelifLtm] ([Bimeh] TEXT, [BK] TEXT, [BKP] TEXT, [CC] TEXT, [code] TEXT, [FAzayM] TEXT, [FAzayMP] TEXT, [FKarfM] TEXT, [FKarfMP] TEXT, [id] INTEGER PRIMARY KEY, [MahB] TEXT, [MeloviatRankJob] TEXT, [NahvehA] TEXT, [SabeghehA] TEXT, [SabeghehPayeh] TEXT, [SabeghehRankJob] TEXT, [takhfifCode] TEXT);
CREATE TABLE IF NOT EXISTS [Class] ([ID] TEXT, [Title] TEXT);
CREATE TABLE IF NOT EXISTS [CnsmCnt] ([devcde] TEXT, [DvcCode] TEXT, [id] TEXT);
CREATE TABLE IF NOT EXISTS [COLUMNS] ([ID] INTEGER PRIMARY KEY, [NAME] TEXT, [PARENT_ID] TEXT, [TYPE_NAME] TEXT);
CREATE TABLE IF NOT EXISTS [COMPONENT] ([BirthTDate] DATETIME, [FatherName] TEXT, [FileNo] TEXT, [FirstName] TEXT, [ID] TEXT, [IDNo] TEXT, [IDPlace] TEXT, [LestName] TEXT, [NationalCode] TEXT, [SocialNo] TEXT);
CREATE TABLE IF NOT EXISTS [Con_Insurance] ([BimehMasterID] TEXT, [BimeSen] TEXT, [DyhbothCllmnkmVqsskt] TEXT, [DyhbothCZsnskt] TEXT, [ExcleContractorPrice] TEXT, [ExcleOwnerPrice] TEXT, [ExclePrice] TEXT, [ExpirDate] TEXT, [FromDay] TEXT, [Haghash] TEXT, [ID] INTEGER PRIMARY KEY, [LastUpdate] TEXT, [LimitedContractorPrice] TEXT, [LimitedOwnerPrice] TEXT, [LimitedPrice] TEXT, [MznZKmtqwm] TEXT, [Osws] TEXT, [PicloorkhPercent] TEXT, [PicloorkhPercentCarmand] TEXT, [PicloorkhPercentID] TEXT, [PicmftkXQ] TEXT);
CREATE TABLE IF NOT EXISTS [CON_Insurance_Values] ([BimegarID] TEXT, [Check1] BOOLEAN DEFAULT 0, [Code] TEXT, [Code2] TEXT, [EMonth] TEXT, [EYear] TEXT, [TypeID] TEXT, [Value1] DOUBLE DEFAULT 0, [Value2] DOUBLE DEFAULT 0, [Value3] TEXT, [Value4] DOUBLE DEFAULT 0, [Value5] DOUBLE DEFAULT 0, [Value6] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Con_InsuranceMaster] ([ActiveYN] TEXT, [Belozi] TEXT, [EMonth] TEXT, [EYear] TEXT, [EYID] TEXT, [Haghash] TEXT, [ID] INTEGER PRIMARY KEY, [Selected] TEXT);
CREATE TABLE IF NOT EXISTS [Config] ([ID] TEXT PRIMARY KEY, [Value] TEXT);
CREATE TABLE IF NOT EXISTS [contacts] ([Id] INTEGER PRIMARY KEY, [name] TEXT);
CREATE TABLE IF NOT EXISTS [ctd4Dftao7hOqLtDcor0vuLZ7L] ([ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [cu5h3sYexGRB4Hbh7crW8xtZwCwUYJgNEZd] ([cuName] TEXT, [cuType] TEXT, [Id_Customer] INT DEFAULT 0, [Id_User] TEXT, [No_Customer] TEXT, [No_User] TEXT);
CREATE TABLE IF NOT EXISTS [Customer] ([Code] TEXT, [CompanyName] TEXT, [CustomerAddress] TEXT, [CustomerAgentCaption] TEXT, [CustomerAgentDesc] TEXT, [CustomerCode] INT DEFAULT 0, [CustomerID] INT DEFAULT 0, [CustomerName] TEXT, [CustomerPhone] TEXT, [CustomerTell1] TEXT, [CustomerType] TEXT, [FactorNumber] TEXT, [InvoiceNumber] TEXT, [Mobile] TEXT, [Name] TEXT, [YearName] TEXT);
CREATE TABLE IF NOT EXISTS [CustomerDoc] ([BCustom] TEXT, [Date_] TEXT, [Detail_] TEXT, [FDate_] DATETIME, [ID] TEXT, [MCustom] DOUBLE DEFAULT 0, [NCustom] TEXT, [Notes] TEXT, [Num_] TEXT, [Reff0] TEXT, [Reff1] TEXT, [Reff10] DOUBLE DEFAULT 0, [Reff11] TEXT, [Reff2] TEXT, [Reff3] TEXT, [Reff4] TEXT, [Reff5] DOUBLE DEFAULT 0, [Reff6] TEXT, [Reff7] TEXT, [Reff8] TEXT, [Reff9] TEXT, [SSCode] TEXT, [UDate_] DATETIME);
CREATE TABLE IF NOT EXISTS [Customers] ([Address] TEXT, [CellNumber] TEXT, [ContractID] TEXT, [ContractIDFormat] TEXT, [cust_code] TEXT, [cust_id] INT DEFAULT 0, [cust_name] TEXT, [cust_name_en] TEXT, [cust_sale_person] TEXT, [CustomerID] TEXT, [DateTimeContract] DATETIME, [DateTimeExpiration] TEXT, [DateTimeExpirationExpiration] TEXT, [DateTimeFactor] DATETIME, [DateTimeFactorExpiration] DATETIME, [EquipmentCost] TEXT, [FactorID] TEXT, [FactorIDExpiration] TEXT, [FactorMoney] TEXT, [FactorMoneyExpiration] TEXT, [FactorName] TEXT, [FactorNameExpiration] TEXT, [FactorPayDesconut] TEXT, [FactorPayDesconutExpiration] TEXT, [FactorPrice] TEXT, [FactorPriceExpiration] TEXT, [Gender] TEXT, [MarketingCode] TEXT, [MarketingYear] TEXT, [Name] TEXT, [NationalCode] TEXT, [PayCount] TEXT, [PayCountExpiration] TEXT, [PayMoney] TEXT, [PayMoneyExpiration] TEXT, [PayTimer] TEXT, [PayTimerExpiration] TEXT, [PostalCode] TEXT, [TelephoneNumber] TEXT);
CREATE TABLE IF NOT EXISTS [CustomersAndSuppliers] ([CompanyName] TEXT, [CustomerAndSupplierID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [CustomShow] ([FormName] TEXT, [ID] INTEGER PRIMARY KEY, [Name] TEXT, [ColumnName] TEXT, [ColumnNameFa] TEXT, [RegTime] DATETIME DEFAULT (datetime('now','localtime')), [EditTime] DATETIME, [EditorUserID] INT DEFAULT 0, [UserID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [CustomSort] ([ID] INTEGER PRIMARY KEY, [FormName] TEXT, [Level1Name] TEXT, [Level1Asc] BOOLEAN DEFAULT 0, [Level2Name] TEXT, [Level2Asc] BOOLEAN DEFAULT 0, [UseCustomShow] BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Departments] ([DepartmentName] TEXT, [ID] INTEGER PRIMARY KEY, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [DEVCDEINF] ([devcde] TEXT);
CREATE TABLE IF NOT EXISTS [Device] ([DevNo] TEXT, [GrpNo] TEXT, [IP] TEXT, [Name] TEXT, [No] INT DEFAULT 0, [Port] TEXT);
CREATE TABLE IF NOT EXISTS [DisplayData] ([BackgroundIndex] TEXT, [SoftwareFontIndex] TEXT);
CREATE TABLE IF NOT EXISTS [Distinction] ([DistinctionCode] INT DEFAULT 0, [DistinctionName] TEXT);
CREATE TABLE IF NOT EXISTS [DocumentCl] ([Kind] TEXT, [Nature] TEXT, [Amount] DOUBLE DEFAULT 0, [Code] TEXT, [CreditCode] TEXT, [CreditTafsiliName] TEXT, [Date] DATETIME, [Description] TEXT, [DocumentNo] INT DEFAULT 0, [DocumentType] TEXT, [HesabName] TEXT, [KartName] TEXT, [NoeTanzimi] TEXT, [Number] TEXT, [TafsiliName] TEXT);
CREATE TABLE IF NOT EXISTS [DONT_DELETE_ME] ([DONT_DELETE_ME] TEXT);
CREATE TABLE IF NOT EXISTS [dsXg6iFjSk1P3KfqMseabbdIJ6XWk1gdX68lSd13ivKUG] ([dsCFixedPrice] TEXT, [dsCountCService] TEXT, [dsdiscount] TEXT, [dsValueSell] TEXT, [Id_Ds] TEXT);
CREATE TABLE IF NOT EXISTS [EasyControl] ([HashData] BOOLEAN DEFAULT 0, [Id] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [EasySalaryNom] ([Az] TEXT, [Code] TEXT, [DailyWorkTime] DOUBLE DEFAULT 0, [Factor] TEXT, [HLDays] TEXT, [NotAllowedDays] TEXT, [PostCode] INT DEFAULT 0, [StartBalance] TEXT, [WeeklyWorkTime] TEXT, [WLDays] TEXT);
CREATE TABLE IF NOT EXISTS [EnterStorehouse] ([StoreID] INTEGER PRIMARY KEY, [DocsTotal] DOUBLE DEFAULT 0, [DocsType] INT DEFAULT 0, [OpID] INT DEFAULT 0, [RefID] INT DEFAULT 0, [Stared] BOOLEAN DEFAULT 0, [StoreDate] DATETIME, [StoreDocNumber] TEXT, [StoreRef] TEXT, [StoreRefID] INT DEFAULT 0, [UserID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [EnterStorehouses] ([ID] INTEGER PRIMARY KEY, [EnterStorehouseID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Employee] ([authoritybirthdate] DATETIME, [banknumber] TEXT, [BirthDate] DATETIME, [birthplace] TEXT, [childcount] TEXT, [FatherName] TEXT, [firstname] TEXT, [ID] INTEGER PRIMARY KEY, [lastname] TEXT, [NationalID] TEXT, [sssid] TEXT);
CREATE TABLE IF NOT EXISTS [EZ_docTypes] ([BLANK1] TEXT, [CODE] TEXT, [DocKind] TEXT, [ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [ExitStorehouse] ([StoreID] INTEGER PRIMARY KEY, [DocsTotal] DOUBLE DEFAULT 0, [DocsType] INT DEFAULT 0, [OpID] INT DEFAULT 0, [RefID] INT DEFAULT 0, [Stared] BOOLEAN DEFAULT 0, [StoreDate] DATETIME, [StoreDocNumber] TEXT, [StoreRef] TEXT, [StoreRefID] INT DEFAULT 0, [UserID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [ExitStorehouses] ([ID] INTEGER PRIMARY KEY, [ExitStorehouseID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [F4460] ([code] INT DEFAULT 0, [name] TEXT);
CREATE TABLE IF NOT EXISTS [F4462] ([code] INT DEFAULT 0, [code_g_m] TEXT, [code_gm] TEXT, [fixed] BOOLEAN DEFAULT 0, [MONTHH] DOUBLE DEFAULT 0, [YEARR] DOUBLE DEFAULT 0, [code_b] INT DEFAULT 0, [code_f] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [F4463] ([code] INT DEFAULT 0, [mobile] TEXT, [name] TEXT, [code_b] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [F871] ([code] TEXT);
CREATE TABLE IF NOT EXISTS [F_RevenueDocs] ([DocDate] DATETIME, [ItemID] TEXT);
CREATE TABLE IF NOT EXISTS [F_StoreDocs] ([ID] INTEGER PRIMARY KEY, [No] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [F_StoreItems] ([SDocID] TEXT);
CREATE TABLE IF NOT EXISTS [F_TotalItems] ([DocID] TEXT, [itemCode] TEXT, [ItemID] INT DEFAULT 0, [Quantity] DOUBLE DEFAULT 0, [StoreCode] TEXT);
CREATE TABLE IF NOT EXISTS [factor_items] ([CodeFactor] TEXT, [CodeRow] INT DEFAULT 0, [Count] DOUBLE DEFAULT 0, [CountTime] TEXT, [DurationTime] TEXT, [ProductCode] TEXT, [r_name] TEXT, [Row] TEXT, [ServiceFi] DOUBLE DEFAULT 0, [ShopPrice] DOUBLE DEFAULT 0, [ShopPriceRow] DOUBLE DEFAULT 0, [StartDate] TEXT, [Unit] TEXT);
CREATE TABLE IF NOT EXISTS [FactorItems] ([AccNumber] INT DEFAULT 0, [AccDiscountAmount] DOUBLE DEFAULT 0, [AccTaxAmount] DOUBLE DEFAULT 0, [CountCheck] DOUBLE DEFAULT 0, [CurrencyName] TEXT, [FactorNumber] TEXT, [FinalPrice] DOUBLE DEFAULT 0, [GoodCode] TEXT, [GoodCodeReal] TEXT, [GoodName] TEXT, [PriceTaxStamp] TEXT, [TitleId] INT DEFAULT 0, [UnitCountCaption] TEXT);
CREATE TABLE IF NOT EXISTS [Faculty] ([Code] TEXT, [ID] INTEGER PRIMARY KEY, [Title] TEXT);
CREATE TABLE IF NOT EXISTS [Fee] ([codeFee] TEXT, [FacultyTitle] TEXT, [FeeState] TEXT, [FeeTitle] TEXT, [IsActive] TEXT, [IsAuto] TEXT, [IsCost] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Fees] ([Active] BOOLEAN DEFAULT 0, [Default] BOOLEAN DEFAULT 0, [ID] INTEGER PRIMARY KEY, [Name] TEXT, [Paused] TEXT, [Tag] BOOLEAN DEFAULT 0, [Value] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [fw4V80WxvVXZjULEzkqimQ6NCdo5Iniui] ([Accepted_Fa] TEXT, [bought] TEXT, [Cancel_Ds] TEXT, [diverse] TEXT, [Diverse_Value] TEXT, [dsBuySellType] TEXT, [dsDate] TEXT, [dsdiscount] TEXT, [dsdiscountType] TEXT, [dsId] TEXT, [dsIdSale] TEXT, [dsIdSaz] TEXT, [dspaid] TEXT, [dsSeries] TEXT, [dsstatick] TEXT, [dsValue] TEXT, [dsValuePaid] TEXT, [dsValuePaidBack] TEXT, [dsValueSell] TEXT, [Express] TEXT, [Id_Customer] TEXT, [Id_Supplier] TEXT, [Id_Way] TEXT, [IdSub] TEXT, [lNoFaktor] TEXT, [lYearFactor] TEXT, [min_buy_dis] TEXT, [money_wage] TEXT, [Noe_Sanad] TEXT, [payable_discount1] TEXT, [payable_discount2] TEXT, [PreFaktor] TEXT, [Sub_User_Id] TEXT, [ValueFactor] TEXT);
CREATE TABLE IF NOT EXISTS [GIRISCIKIS] ([CIKIS] INT DEFAULT 0, [CIKIS2] INT DEFAULT 0, [CIKIS3] INT DEFAULT 0, [CIKIS4] INT DEFAULT 0, [CIST] INT, [DONEM] INT DEFAULT 0, [GIRIS] INT DEFAULT 0, [GIST] INT DEFAULT 0, [ISLEM1] INT DEFAULT 0, [ISLEM2] INT DEFAULT 0, [ISLEM3] INT DEFAULT 0, [ISLEM4] INT DEFAULT 0, [ISLEM5] INT DEFAULT 0, [ISPAZAR] BOOLEAN DEFAULT 0, [OBJEKOD] TEXT, [TARIH] TEXT, [TIP] TEXT);
CREATE TABLE IF NOT EXISTS [GrpFac] ([Fac8R] TEXT, [hwd6R] TEXT, [OUT6R] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [H_ESInsurance] ([AksDate] TEXT, [AksNo] TEXT, [AksVosiat] TEXT, [AmaliatPrice] DOUBLE DEFAULT 0, [AngioDate] TEXT, [AngioNo] TEXT, [AngioVosiat] TEXT, [ATsobatPrice] DOUBLE DEFAULT 0, [AzmayeshPrice] DOUBLE DEFAULT 0, [ContactNo] TEXT, [DarmanPrice] DOUBLE DEFAULT 0, [HGozinhayPArakezhPzd] TEXT, [Id] TEXT, [MackerCode] TEXT, [MackerOstan] TEXT, [Maker] TEXT, [MammoPrice] DOUBLE DEFAULT 0, [MashinScanPrice] DOUBLE DEFAULT 0, [Name] TEXT, [Pati2] TEXT, [Pcode] TEXT, [PechAdres] TEXT, [RadioPrice] DOUBLE DEFAULT 0, [ScanDate] TEXT, [TakhasosPrice] DOUBLE DEFAULT 0, [TashkhisNo] TEXT, [TeethAmaliatPrice] DOUBLE DEFAULT 0, [TeethMaterialPrice] DOUBLE DEFAULT 0, [Vosiat] TEXT);
CREATE TABLE IF NOT EXISTS [H_EStatedInsurance] ([HealthCareKind] TEXT, [Id] TEXT, [IDPerson] TEXT, [PateinNumber] TEXT, [Year] TEXT);
CREATE TABLE IF NOT EXISTS [H_People] ([HealthCareKind] TEXT, [ID] TEXT, [Lname] TEXT, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [header_factora4] ([codeFA4] INT DEFAULT 0, [rowBottom] DOUBLE DEFAULT 0, [rowItems] DOUBLE DEFAULT 0, [rowTop] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [HesabPrs] ([Etebar] DATETIME, [FactorPrvID] TEXT, [Felan] DOUBLE DEFAULT 0, [Type] TEXT);
CREATE TABLE IF NOT EXISTS [Hoqooqs] ([ID] INTEGER PRIMARY KEY, [Mobile] TEXT, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [HR_Deliver] ([ID] INTEGER PRIMARY KEY, [InnerID] INT DEFAULT 0, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [HR_Persons] ([ActiveInt] TEXT, [InnerID] INT DEFAULT 0, [Mande] DOUBLE DEFAULT 0, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [Imported] ([company] TEXT, [ID] INTEGER PRIMARY KEY, [name] TEXT, [showEmployee] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [InBackStorehouse] ([StoreID] INTEGER PRIMARY KEY, [DocsTotal] DOUBLE DEFAULT 0, [DocsType] INT DEFAULT 0, [OpID] INT DEFAULT 0, [RefID] INT DEFAULT 0, [Stared] BOOLEAN DEFAULT 0, [StoreDate] DATETIME, [StoreDocNumber] TEXT, [StoreRef] TEXT, [StoreRefID] INT DEFAULT 0, [UserID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [InBackStorehouses] ([ID] INTEGER PRIMARY KEY, [InBackStorehouseID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [IncomeList] ([Amount] DOUBLE DEFAULT 0, [CFrom] TEXT, [Coin] DOUBLE DEFAULT 0, [CoinRate] DOUBLE DEFAULT 0, [Credit] DOUBLE DEFAULT 0, [Date_] TEXT, [FromAmount] DOUBLE DEFAULT 0, [FromCoin] DOUBLE DEFAULT 0, [IncomeID] INT DEFAULT 0, [IncomeNo] TEXT, [Params] TEXT, [Subject] TEXT, [Time_] DOUBLE DEFAULT 0, [TradeID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [independentServicePersoCost] ([application_date] TEXT, [tedad_mohlat_day] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [INI_DetailFactors] ([CODE] TEXT, [DESCRIPTION] TEXT, [ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [INI_MainFactors] ([CODE] TEXT, [DESCRIPTION] TEXT, [ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [invdetails] ([ID] TEXT);
CREATE TABLE IF NOT EXISTS [Invoices] ([SubId] TEXT);
CREATE TABLE IF NOT EXISTS [InvoicesItems] ([AutoID] TEXT, [DocumentNo] TEXT);
CREATE TABLE IF NOT EXISTS [K_BuyingFiche] ([BMNumber] TEXT, [FRDate] DATETIME, [Name] TEXT, [Sale] DOUBLE DEFAULT 0, [Stock] DOUBLE DEFAULT 0, [Total] DOUBLE DEFAULT 0, [TotalKDV] DOUBLE DEFAULT 0, [VDAndTitle] TEXT, [BFID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [KALA] ([Code] TEXT, [ID] INTEGER PRIMARY KEY, [NameFa] TEXT, [ParentID] TEXT, [code_sub1] INT DEFAULT 0, [code_sub2] INT DEFAULT 0, [codekala] TEXT, [Dark] BOOLEAN DEFAULT 0, [Foroshgahi] BOOLEAN DEFAULT 0, [Jozepashandeh] BOOLEAN DEFAULT 0, [MainVahedForosh] INT DEFAULT 0, [maxcount] DOUBLE DEFAULT 0, [maxmoney] DOUBLE DEFAULT 0, [maxsoft] DOUBLE DEFAULT 0, [mincount] DOUBLE DEFAULT 0, [minmoney] DOUBLE DEFAULT 0, [minsoft] DOUBLE DEFAULT 0, [moneybackkol] DOUBLE DEFAULT 0, [moneyreceive] DOUBLE DEFAULT 0, [moneysend] DOUBLE DEFAULT 0, [moneySoft] DOUBLE DEFAULT 0, [moshtarikonarkhala] TEXT, [namekala] TEXT, [namemahaleestgharr] TEXT, [saleactive] TEXT, [standbymoney] DOUBLE DEFAULT 0, [tedadbackkol] DOUBLE DEFAULT 0, [tedadreceive] DOUBLE DEFAULT 0, [tedadsend] DOUBLE DEFAULT 0, [TedadSoft] DOUBLE DEFAULT 0, [Vahed] INT DEFAULT 0, [date] DATETIME, [barcode] TEXT, [Company] TEXT, [BarchasbKalas] TEXT);
CREATE TABLE IF NOT EXISTS [kcwz] ([hwbh] TEXT, [RH] TEXT);
CREATE TABLE IF NOT EXISTS [Kind] ([ID] INTEGER PRIMARY KEY, [Code] INT DEFAULT 0, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [LaworFinance] ([LFDeleted] TEXT, [LFID] INT DEFAULT 0, [LFIndex] TEXT, [LFTitle] TEXT, [REIDisActive] TEXT);
CREATE TABLE IF NOT EXISTS [Limits] ([ID] INTEGER PRIMARY KEY, [LimitCode] TEXT, [LimitDate] DATETIME, [LimitKind] DOUBLE DEFAULT 0, [LimitPersonCode] INT DEFAULT 0, [LimitPrice] DOUBLE DEFAULT 0, [LimitSCode] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [ListLeave] ([Caption] TEXT, [No] TEXT);
CREATE TABLE IF NOT EXISTS [ListMission] ([No] TEXT);
CREATE TABLE IF NOT EXISTS [ListRobbery] ([No] TEXT);
CREATE TABLE IF NOT EXISTS [ListVacation] ([Caption] TEXT, [No] TEXT);
CREATE TABLE IF NOT EXISTS [Loan] ([ContractNumber] TEXT, [deferLoan] DOUBLE DEFAULT 0, [ID] INTEGER PRIMARY KEY, [interest] DOUBLE DEFAULT 0, [LastPayDate] DATETIME, [LoanDate] DATETIME, [PeriodSum] DOUBLE DEFAULT 0, [Person_fk] INT DEFAULT 0, [prin] DOUBLE DEFAULT 0, [Seller_fk] DOUBLE DEFAULT 0, [Status] TEXT, [Sum] DOUBLE DEFAULT 0, [TemporaryFund] DOUBLE DEFAULT 0, [cheBide_fk] INT DEFAULT 0, [Loan_fk] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [LoanFlow] ([LoanDate] DATETIME, [LoanID] TEXT, [LoanNumber] TEXT, [MemberMobile] TEXT, [MemberName] TEXT, [Pay] TEXT, [PayDate] DATETIME);
CREATE TABLE IF NOT EXISTS [LoanPerson] ([FirstName] TEXT, [ID] INTEGER PRIMARY KEY, [LastName] TEXT, [Mobile] TEXT, [Name] TEXT, [IsParty] BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS [log] ([Id] INTEGER PRIMARY KEY, [Name] TEXT, [Phone] TEXT, [SendMode] TEXT);
CREATE TABLE IF NOT EXISTS [Mahaleha] ([Code] TEXT, [namespareh] TEXT);
CREATE TABLE IF NOT EXISTS [Mahseollist] ([CodeVahed] INT DEFAULT 0, [namemahsool] TEXT);
CREATE TABLE IF NOT EXISTS [maxproduct] ([ix] INT DEFAULT 0, [title] TEXT);
CREATE TABLE IF NOT EXISTS [minproduct] ([barcode] TEXT, [ix] INT DEFAULT 0, [title] TEXT);
CREATE TABLE IF NOT EXISTS [Mojody] ([autonumber] INTEGER PRIMARY KEY, [codekala] TEXT, [TedadNmojodBack] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [mojody_tab] ([mojody_id] INT DEFAULT 0, [tab_id] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [MoueinBuyPriceRowsByFinanceId] ([buy_price_for_user] DOUBLE DEFAULT 0, [finance_id] TEXT, [sell_price_for_user] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [MoueinImportDetails] ([buy_price_for_user] DOUBLE DEFAULT 0, [finance_id] TEXT, [sell_price_for_user] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [moueinSellByFinanceId] ([BuyPriceForUser] DOUBLE DEFAULT 0, [finance_id] TEXT, [SellPriceForUser] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [NanhGovBorders] ([ID] TEXT, [Description] TEXT, [isInLarge] BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS [NanhGovSurplus] ([BorderID] TEXT, [EmpID] TEXT, [ID] INTEGER PRIMARY KEY, [year] INT DEFAULT 0, [month] INT DEFAULT 0, [txti] DOUBLE DEFAULT 0, [wife] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [NbspInf] ([devcde] TEXT, [id] TEXT, [IHRCde] TEXT);
CREATE TABLE IF NOT EXISTS [ObjectCenter] ([ObjectCenter_ID] INT DEFAULT 0, [ObjectCenter_Name] TEXT, [serial_1349] TEXT);
CREATE TABLE IF NOT EXISTS [Operators] ([ID] INTEGER PRIMARY KEY, [FormType] INT DEFAULT 0, [OpName] TEXT);
CREATE TABLE IF NOT EXISTS [ORGROUP] ([ID] TEXT, [LIST_NO] TEXT, [NAME_FA] TEXT);
CREATE TABLE IF NOT EXISTS [OutBackStorehouse] ([StoreID] INTEGER PRIMARY KEY, [DocsTotal] DOUBLE DEFAULT 0, [DocsType] INT DEFAULT 0, [OpID] INT DEFAULT 0, [RefID] INT DEFAULT 0, [Stared] BOOLEAN DEFAULT 0, [StoreDate] DATETIME, [StoreDocNumber] TEXT, [StoreRef] TEXT, [StoreRefID] INT DEFAULT 0, [UserID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [OutBackStorehouses] ([ID] INTEGER PRIMARY KEY, [OutBackStorehouseID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Params] ([ParamID] TEXT, [Params] TEXT);
CREATE TABLE IF NOT EXISTS [PcPosAccTreeBank] ([AccTreeId] TEXT, [UserType] TEXT);
CREATE TABLE IF NOT EXISTS [PcPosCustomers] ([Country] TEXT, [ID] INTEGER PRIMARY KEY, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [PcPosDocumentRowsRegister] ([AccTreeId] TEXT, [Mines] TEXT, [Plus] TEXT);
CREATE TABLE IF NOT EXISTS [PcPosDocumentTotalRegister] ([Description] TEXT, [EntryDate] TEXT, [IDX] TEXT, [RefID] TEXT, [TotalCost] TEXT, [UserID] TEXT);
CREATE TABLE IF NOT EXISTS [PcPosSetting] ([ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [Person] ([ID] INTEGER PRIMARY KEY, [code] TEXT, [PersonCode] INT DEFAULT 0, [PersonsCode] INT DEFAULT 0, [PersonName] TEXT, [PersonFamily] TEXT, [PersonID] INT DEFAULT 0, [FirstName] TEXT, [LastName] TEXT, [Birthdate] DATETIME, [CanSign] BOOLEAN DEFAULT 0, [Checked] TEXT, [DateSodour] DATETIME, [EstekhdamDate] DATETIME, [fname] TEXT, [IsSeller] TEXT, [Last_Order_Ref] TEXT, [Name] TEXT, [OfficeSeller] TEXT, [PersonsFullName] TEXT, [PersonsMobile] TEXT, [ShenasnamehRagamSerial] TEXT, [ShenasnamehSerial] TEXT, [ShenasnamehValue] TEXT, [Sort] TEXT, [StartDate] DATETIME, [status] TEXT, [PersonsRegion] INT DEFAULT 0, [PersonType] INT DEFAULT 0, [nname] TEXT, [pfam] TEXT, [KarKos_Mazaya] TEXT, [Bimeh] TEXT, [code_m] TEXT, [KarKosBimeKar] TEXT, [Azay_Mazaya] TEXT, [Karf_Mazaya] TEXT, [KarKosBimeKarPors] TEXT, [DateAsar] DATETIME);
CREATE TABLE IF NOT EXISTS [PERSON_CHECK] ([CH_BANK] TEXT, [COUNTER_ACTION] INT DEFAULT 0, [ID] TEXT, [INFO] TEXT, [INFO_DATE] TEXT, [TYPE] TEXT, [USER_ID] TEXT);
CREATE TABLE IF NOT EXISTS [person_history] ([code] TEXT, [date_worked] TEXT);
CREATE TABLE IF NOT EXISTS [Person_Prm] ([Code] TEXT, [Code_Bime] INT DEFAULT 0, [erf_Write] TEXT, [title] TEXT, [Value_Bool] TEXT);
CREATE TABLE IF NOT EXISTS [PERSONCHECK_ACCEPTANCE] ([ID] INTEGER PRIMARY KEY, [PERSON_CHECK] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [PERSONCHECK_TAG] ([ID] INTEGER PRIMARY KEY, [PERSON_CHECK] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [PersonGroup] ([PersonsCode] INT DEFAULT 0, [PersonsFullName] TEXT, [GroupID] INTEGER PRIMARY KEY, [Name] TEXT, [EditTime] DATETIME, [EditUserID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [PersonLast] ([ID] INTEGER PRIMARY KEY, [pLastPersonName] TEXT, [pLastPersonFamily] TEXT, [pLastPersonCode] TEXT, [pLastPersonMobile] TEXT, [pLastPersonSms] TEXT, [psIsService] BOOLEAN DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Personnell] ([id] TEXT, [name] TEXT);
CREATE TABLE IF NOT EXISTS [PersonRemainOMazaya] ([Amount] INT DEFAULT 0, [Code_Person] TEXT, [Mah] TEXT, [Sanavat] TEXT);
CREATE TABLE IF NOT EXISTS [Persons] ([AccNo] TEXT, [Active] BOOLEAN DEFAULT 0, [Address] TEXT, [BirthDay] DATETIME, [CasoID] TEXT, [ChildDateOfBirth] DATETIME, [Code] TEXT, [CustomerName] TEXT, [DateOfBirth] DATETIME, [DateOfEmployment] DATETIME, [DocDate] DATETIME, [Father] TEXT, [ID] INTEGER PRIMARY KEY, [mob] TEXT, [Mobile] TEXT, [name] TEXT, [NationalCode] TEXT, [PersonCode] INT DEFAULT 0, [PersonName] TEXT, [Phone] TEXT, [Shenasnameh_1] TEXT, [Shenasnameh_2] TEXT, [Shenasnameh_3] TEXT, [ShenasnamehMahal] TEXT, [TaxCoID] TEXT, [TaxDateRefID] DATETIME, [TaxID] TEXT, [TaxRefID] TEXT, [GroupID] INT DEFAULT 0, [DepartmentId] INT DEFAULT 0, [PersonNo] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [PersonsBimehMazaya] ([Code] TEXT, [Fieldname] TEXT, [Fieldvalue] TEXT, [Mah] TEXT, [MeloviatRankJob] TEXT, [MeloviatRankJobMazaya] TEXT, [Rokh] INT DEFAULT 0, [SabeghehRankJob] TEXT, [Sanavat] TEXT);
CREATE TABLE IF NOT EXISTS [PKind] ([ID] INTEGER PRIMARY KEY, [Code] INT DEFAULT 0, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [Pos] ([BankID] INT DEFAULT 0, [Com] TEXT, [ConType] INT DEFAULT 0, [Default] INT DEFAULT 0, [DeviceID] INT DEFAULT 0, [ID] INTEGER PRIMARY KEY, [IP] TEXT, [MethodID] INT DEFAULT 0, [Name] TEXT, [PSPID] INT DEFAULT 0, [Status] BOOLEAN DEFAULT 0, [Terminal] TEXT);
CREATE TABLE IF NOT EXISTS [PreCode] ([PrecodeCode] INT DEFAULT 0, [PrecodeInventory] TEXT, [PrecodeName] TEXT);
CREATE TABLE IF NOT EXISTS [PriceEditionOrderTemps] ([EditionDate] TEXT, [EditorID] TEXT, [ProductId] TEXT);
CREATE TABLE IF NOT EXISTS [PriceEditions] ([EditionDate] TEXT, [EditorID] TEXT, [ProductId] TEXT);
CREATE TABLE IF NOT EXISTS [ProcessSpoolPrint] ([F_ThisBedNum] TEXT, [FromBillNumber] TEXT, [FromFactorSerial] TEXT, [ID] TEXT, [IdentityFlag] TEXT, [PlanInputFactor] TEXT, [PrintType] TEXT, [tAssemblyName] TEXT, [tChannelName] TEXT, [tCheckSpoolNumNote] TEXT, [tFQBatchID] TEXT, [tMnemonicCode] TEXT, [tOLFactorSerial] TEXT, [tOLNumber] TEXT, [tProcessName] TEXT, [tThisFactorSerial] TEXT, [tWokeYardName] TEXT);
CREATE TABLE IF NOT EXISTS [PROD_GROUP2] ([ID] TEXT, [NAME_FA] TEXT, [FIRST] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Product] ([Code] INT DEFAULT 0, [Show] BOOLEAN DEFAULT 0, [KindCode] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [products] ([barcode] TEXT, [cn_Products] TEXT, [code] TEXT, [comment] TEXT, [grp] TEXT, [ID] INTEGER PRIMARY KEY, [islimit] INT DEFAULT 0, [MarkCode] INT DEFAULT 0, [Markname] TEXT, [Meta03] TEXT, [name] TEXT, [PName] TEXT, [price] DOUBLE DEFAULT 0, [priceend] DOUBLE DEFAULT 0, [ProductId] INT DEFAULT 0, [ProductName] TEXT, [ProductTypeId] TEXT, [PyCode] TEXT, [qty] DOUBLE DEFAULT 0, [State] TEXT, [subgrp] TEXT, [vahed] TEXT);
CREATE TABLE IF NOT EXISTS [ProductTypes] ([ProductTypeID] TEXT, [ProductTypeName] TEXT, [ShowInTouch] TEXT);
CREATE TABLE IF NOT EXISTS [Project] ([id] TEXT);
CREATE TABLE IF NOT EXISTS [PSegment] ([Code] INT DEFAULT 0, [KindCode] INT DEFAULT 0, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [Purchase_Agreement_Item] ([Purchase_AgreementID] TEXT);
CREATE TABLE IF NOT EXISTS [qkMPAJOa4ovdVjuG1Yq1cDlZ8U226Rvs] ([Date_Filing] TEXT, [Id_Filing] TEXT);
CREATE TABLE IF NOT EXISTS [qzd] ([qzdbh] TEXT);
CREATE TABLE IF NOT EXISTS [Referee] ([DocsTotal] TEXT, [ID] INTEGER PRIMARY KEY, [MobileNumber] TEXT, [RefName] TEXT, [StoreDocNumber] TEXT);
CREATE TABLE IF NOT EXISTS [ReminderItem] ([Done] BOOLEAN DEFAULT 0, [Hidden] BOOLEAN DEFAULT 0, [Note] BOOLEAN DEFAULT 0, [NoteText] TEXT, [Time] TEXT, [Date] DATETIME, [Day] INT DEFAULT 0, [Month] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Returndetails] ([Index] INT DEFAULT 0, [RetID] INT DEFAULT 0, [ProductID] INT DEFAULT 0, [ProductName] TEXT, [Quantity] DOUBLE DEFAULT 0, [Store] INT DEFAULT 0, [TempFactorID] TEXT, [Price] TEXT);
CREATE TABLE IF NOT EXISTS [Returns] ([CorrectDate] TEXT, [Creator] TEXT, [FID] TEXT, [FinanceID] TEXT, [Number] TEXT, [RetID] TEXT, [Store] TEXT, [StoreID1] TEXT, [StoreID2] TEXT, [TempFactorID] TEXT, [TempFactorNumber] TEXT, [TurnID] TEXT);
CREATE TABLE IF NOT EXISTS [Salaries] ([PersonId] TEXT);
CREATE TABLE IF NOT EXISTS [Salary] ([Credit] TEXT, [Debt] TEXT, [EditTime] TEXT, [EditUser] TEXT, [EmployeeFamilyName] TEXT, [EmployeeID] INT DEFAULT 0, [FactorSaati] DOUBLE DEFAULT 0, [Hook] DOUBLE DEFAULT 0, [HoursNakhalesKari] DOUBLE DEFAULT 0, [ID] TEXT, [IsNewYearE] TEXT, [Maliyat] TEXT, [MonouchehCost] TEXT, [NormalTotalCosts] DOUBLE DEFAULT 0, [NormalTotalCosts2] DOUBLE DEFAULT 0, [OverTime] TEXT, [OverTimeHour] INT DEFAULT 0, [PayableOT] TEXT, [Remaining] TEXT, [Reward] TEXT, [SalaryID] TEXT, [SayerZamaneMogheiTatil] DOUBLE DEFAULT 0, [T77] BOOLEAN DEFAULT 0, [TotalCostWork] DOUBLE DEFAULT 0, [TotalCostWorkAndHolidays] TEXT, [TotalWorkTime] DOUBLE DEFAULT 0, [WorkDays] TEXT, [WorkingRelease] DOUBLE DEFAULT 0, [Year] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Salary_Month] ([FromDate] TEXT, [ID] TEXT, [Status] TEXT, [ToDate] TEXT);
CREATE TABLE IF NOT EXISTS [Salary_Operations] ([Amount] TEXT, [Description] TEXT, [DocDate] TEXT, [ID] TEXT, [MonthID] TEXT, [Status] TEXT, [WorkerID] TEXT);
CREATE TABLE IF NOT EXISTS [Salary_Workers] ([ID] TEXT, [Name] TEXT, [Status] TEXT);
CREATE TABLE IF NOT EXISTS [SalaryDetails] ([DetailID] INTEGER PRIMARY KEY, [SalaryID] INT DEFAULT 0, [IsAdded] BOOLEAN DEFAULT 0, [Amount] DOUBLE DEFAULT 0, [Comments] TEXT);
CREATE TABLE IF NOT EXISTS [SalaryItems] ([SalaryID] TEXT, [SIDriection] BOOLEAN DEFAULT 0, [SIID] TEXT, [Value] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [salepersons] ([sale_person_id] TEXT, [salep_name] TEXT, [salep_serial] INT DEFAULT 0, [se_id] TEXT, [se_salepersons] TEXT);
CREATE TABLE IF NOT EXISTS [Sanad] ([BanksInnerID] TEXT, [e_bankAccountnumbersinnerid] TEXT, [e_banksinnerid] TEXT, [e_personsinnerid] TEXT, [GDate] DATETIME, [InnerID] TEXT, [PersonsInnerID] TEXT, [BankAccountNumber] TEXT, [Code] TEXT, [Description] TEXT, [DType] INT DEFAULT 0, [FolderCode] TEXT, [IsAutomation] BOOLEAN DEFAULT 0, [IsSalary] BOOLEAN DEFAULT 0, [ManagementDescription] TEXT, [Mande] DOUBLE DEFAULT 0, [NumberOfBag] TEXT, [TDate] DATETIME);
CREATE TABLE IF NOT EXISTS [SearchTbl2] ([PersonId] INT DEFAULT 0, [UserId] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [seAiUH5FUucyPyVAU0Xq9OHCeqJwmfF3] ([Date_Discount] TEXT, [Id_Discount] TEXT, [Value_Discount] TEXT);
CREATE TABLE IF NOT EXISTS [Section] ([Description] TEXT, [ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [Segment] ([Code] INT DEFAULT 0, [KindCode] INT DEFAULT 0, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [Sell_Blank_Item] ([Sell_BlankID] TEXT);
CREATE TABLE IF NOT EXISTS [Sell_Contract_Item] ([Sell_ContractID] TEXT);
CREATE TABLE IF NOT EXISTS [Sell_PackList_Item] ([Code] TEXT, [Count] TEXT, [Items] TEXT, [KCJ] TEXT, [KGLTime] TEXT, [PackingID] TEXT, [PackingRequirements] TEXT, [Price] TEXT, [ProductID] TEXT, [ProductNameID] TEXT, [Sell_PackListID] TEXT, [Unit] TEXT);
CREATE TABLE IF NOT EXISTS [SellPriceRow] ([created_at] DATETIME, [dom_import] TEXT, [finance_id] TEXT, [id] TEXT, [SellPriceForUser] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [ServiceReport] ([area_admin_id] TEXT, [area_id] TEXT, [car_id] TEXT, [contractdate] TEXT, [idowner] TEXT, [personell_id] TEXT, [project_id] TEXT, [service] TEXT, [associated_taxincome] BOOLEAN DEFAULT 0, [cartable] TEXT, [code_cartable] TEXT, [date] DATETIME, [id] INTEGER PRIMARY KEY, [niaz] TEXT, [no_is_paid] BOOLEAN DEFAULT 0, [no_vat] BOOLEAN DEFAULT 0, [plak] TEXT, [sal] BOOLEAN DEFAULT 0, [ser_faktor_no] TEXT, [tax_number] DOUBLE DEFAULT 0, [total_price] DOUBLE DEFAULT 0, [type] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Setting] ([Section] TEXT, [Text] TEXT);
CREATE TABLE IF NOT EXISTS [Settings] ([ContractText] TEXT);
CREATE TABLE IF NOT EXISTS [SetupF] ([hwd6R] TEXT, [mobile] TEXT, [mow6R] TEXT, [OUT6R] INT DEFAULT 0, [GrpID1] INT DEFAULT 0, [TafsiliType2] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [shobe] ([ActiveShobe] TEXT, [codeshobe] INT DEFAULT 0, [company] TEXT, [shobe] TEXT);
CREATE TABLE IF NOT EXISTS [SLorryrent] ([Cost] TEXT, [CreatedBy] TEXT, [CustomerID] TEXT, [CustomerName] TEXT, [EntryDate] TEXT, [LorryrentState] TEXT, [LorryrentType] TEXT, [Number] TEXT);
CREATE TABLE IF NOT EXISTS [SoftPricingName] ([ID] TEXT, [NAME_FA] TEXT);
CREATE TABLE IF NOT EXISTS [StationGroup] ([EnNameFa] TEXT, [ID] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [StateRegion] ([RegionCode] INTEGER PRIMARY KEY);
CREATE TABLE IF NOT EXISTS [stii] ([id] INTEGER PRIMARY KEY, [values1] TEXT, [values2] TEXT, [values3] TEXT, [values4] TEXT, [values5] TEXT, [inti6] TEXT, [values7] TEXT, [values8] TEXT, [values9] TEXT, [values10] TEXT, [values11] TEXT, [values12] TEXT, [values13] TEXT, [values14] TEXT, [values15] TEXT, [values16] TEXT, [values17] TEXT, [values18] TEXT, [values19] TEXT, [values20] TEXT, [values21] TEXT, [values22] TEXT, [values23] TEXT, [values24] TEXT, [values25] TEXT, [values26] TEXT, [values27] TEXT, [values28] TEXT, [values29] TEXT, [values30] TEXT, [values31] TEXT, [values32] TEXT, [values33] TEXT, [values34] TEXT, [values35] TEXT, [values36] TEXT, [values37] TEXT, [values38] TEXT, [values39] TEXT, [values40] TEXT, [values41] TEXT, [values42] TEXT, [values43] TEXT, [values44] TEXT, [values45] TEXT, [values46] TEXT, [values47] TEXT, [values48] TEXT, [values49] TEXT, [values50] TEXT, [values51] TEXT, [values52] TEXT, [values53] TEXT, [values54] TEXT, [values55] TEXT, [values56] TEXT, [values57] TEXT, [values58] TEXT, [values59] TEXT, [values60] TEXT, [values61] TEXT, [values62] TEXT, [values63] TEXT, [values64] TEXT, [values65] TEXT, [values66] TEXT, [values67] TEXT, [values68] TEXT, [values69] TEXT, [values70] TEXT, [values71] TEXT, [values72] TEXT, [values73] TEXT, [values74] TEXT, [values75] TEXT, [values76] TEXT, [values77] TEXT, [values78] TEXT, [values79] TEXT, [values80] TEXT, [values81] TEXT, [values82] TEXT, [values83] TEXT, [values84] TEXT, [values85] TEXT, [values86] TEXT, [values87] TEXT, [values88] TEXT, [values89] TEXT, [values90] TEXT, [values91] TEXT, [values92] TEXT, [values93] TEXT);
CREATE TABLE IF NOT EXISTS [StorehouseFromReceipt] ([StorehouseFromReceiptID] INTEGER PRIMARY KEY, [Abstract] TEXT, [CustomersAndSuppliers] INT DEFAULT 0, [DriverName] TEXT, [FromStorehouseID] INT, [IsDelete] BOOLEAN DEFAULT 0, [REFwithACC] BOOLEAN DEFAULT 0, [ToStorehouseID] INT, [TotalWeight] DOUBLE DEFAULT 0, [TransitDate] DATETIME, [VehiclePlaque] TEXT);
CREATE TABLE IF NOT EXISTS [StorehouseToConsume] ([IsDelete] TEXT, [StorehouseFromReceiptID] TEXT);
CREATE TABLE IF NOT EXISTS [StorReq] ([reqDate] DATETIME, [reqDateInt] TEXT, [reqDetail] TEXT, [reqID] INT DEFAULT 0, [reqNumber] TEXT, [reqPriority] BOOLEAN DEFAULT 0, [reqSrcLoc] TEXT, [statA] TEXT, [statR] TEXT, [statP] TEXT);
CREATE TABLE IF NOT EXISTS [StorReqDt] ([reqID] TEXT);
CREATE TABLE IF NOT EXISTS [sub1] ([code] INT DEFAULT 0, [namespareh] TEXT);
CREATE TABLE IF NOT EXISTS [sub2] ([code] INT DEFAULT 0, [namespareh] TEXT);
CREATE TABLE IF NOT EXISTS [Subjects] ([S_ID] INT DEFAULT 0, [S_NameFa] TEXT);
CREATE TABLE IF NOT EXISTS [subproduct] ([barcode] TEXT, [ix] INT DEFAULT 0, [parent] TEXT, [title] TEXT);
CREATE TABLE IF NOT EXISTS [Subs] ([BankID] TEXT, [IsBank] BOOLEAN DEFAULT 0, [IsCustomer] BOOLEAN DEFAULT 0, [IsEmployee] BOOLEAN DEFAULT 0, [IsGroup] BOOLEAN DEFAULT 0, [IsLab] BOOLEAN DEFAULT 0, [IsVendor] BOOLEAN DEFAULT 0, [Name] TEXT, [NationalCode] TEXT, [SubId] INT DEFAULT 0, [SubName] TEXT, [GSubID] INT DEFAULT 0, [SubGrpId] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [syCnfg] ([devcde] TEXT, [id] TEXT, [IHRCode] TEXT);
CREATE TABLE IF NOT EXISTS [Sync_Exchange] ([DOC_ID] TEXT);
CREATE TABLE IF NOT EXISTS [sysprm] ([code] TEXT, [value_str] TEXT);
CREATE TABLE IF NOT EXISTS [SystemMonthlyTaxes] ([FromYear] TEXT, [MoadianTaxBranchCode] INT DEFAULT 0, [MoadianTaxCode] INT DEFAULT 0, [MoadianTaxOrgId] INT DEFAULT 0, [Tag] TEXT);
CREATE TABLE IF NOT EXISTS [t08rhMsahjBTXphrpHsGYhzVMrtSDAN436m] ([Id_Guide] TEXT, [Id_User] TEXT);
CREATE TABLE IF NOT EXISTS [T35] ([ID] TEXT, [MRate] TEXT, [YRate] TEXT);
CREATE TABLE IF NOT EXISTS [T_StorehouseSendOutNoteClerk] ([BillID] TEXT, [ComAddress] TEXT, [ComName] TEXT, [Content] TEXT, [OtherName] TEXT, [OtherPhone] TEXT, [Remark] TEXT);
CREATE TABLE IF NOT EXISTS [TakhfifaatBimeh] ([auto_kod] INT DEFAULT 0, [Bimeh] INT DEFAULT 0, [Code] INT DEFAULT 0, [Code_Koli] INT DEFAULT 0, [Code_Title] TEXT, [Mah] INT DEFAULT 0, [name] TEXT, [Sanavat] TEXT, [tafsili] TEXT, [tafsilititle] TEXT, [title] TEXT);
CREATE TABLE IF NOT EXISTS [Taxation] ([ID] INTEGER PRIMARY KEY, [SectionID] INT DEFAULT 0, [themonth] INT DEFAULT 0, [thyear] TEXT);
CREATE TABLE IF NOT EXISTS [TaxationDetail] ([gov_cost] TEXT, [gov_ten] TEXT, [ID] INTEGER PRIMARY KEY, [SectionID] TEXT, [State] TEXT, [TaxationID] TEXT);
CREATE TABLE IF NOT EXISTS [TaxationDisketBody] ([Id] TEXT, [TaxationDisketBody_Field01] TEXT, [TaxationDisketBody_Field02] TEXT, [TaxationDisketBody_Field03] TEXT, [TaxationDisketBody_Field04] TEXT, [TaxationDisketBody_Field05] TEXT, [TaxationDisketBody_Field06] TEXT, [TaxationDisketBody_Field07] TEXT, [TaxationDisketBody_Field08] TEXT, [TaxationDisketBody_Field09] TEXT, [TaxationDisketBody_Field10] TEXT, [TaxationDisketBody_Field11] TEXT, [TaxationDisketBody_Field12] TEXT, [TaxationDisketBody_Field13] TEXT, [TaxationDisketBody_Field14] TEXT, [TaxationDisketBody_Field15] TEXT, [TaxationDisketBody_Field16] TEXT, [TaxationDisketBody_Money] TEXT, [TaxationDisketBody_Name] TEXT, [TaxationDisketBody_Num] TEXT, [TaxationDisketBody_PFDBZ] TEXT, [TaxationDisketBody_Price] TEXT, [TaxationDisketBody_RealRate] TEXT, [TaxationDisketBody_RealTax] TEXT, [TaxationDisketBody_Tax] TEXT, [TaxationDisketBody_TaxNum] TEXT);
CREATE TABLE IF NOT EXISTS [TaxationDisketHead] ([Id] TEXT, [TaxationDisketHead_Bill_Address] TEXT, [TaxationDisketHead_Bill_CustomerName] TEXT, [TaxationDisketHead_Bill_CustomerNo] TEXT, [TaxationDisketHead_Bill_GoBank] TEXT, [TaxationDisketHead_Checker] TEXT, [TaxationDisketHead_Clerk] TEXT, [TaxationDisketHead_CntHead] TEXT, [TaxationDisketHead_InAccountDate] DATETIME, [TaxationDisketHead_InDate] TEXT, [TaxationDisketHead_Invoice] TEXT, [TaxationDisketHead_InvoiceNo] TEXT, [TaxationDisketHead_Money] TEXT, [TaxationDisketHead_Num] TEXT, [TaxationDisketHead_Operator] TEXT, [TaxationDisketHead_OpFlag] TEXT, [TaxationDisketHead_outAccountDate] DATETIME, [TaxationDisketHead_OutDate] TEXT, [TaxationDisketHead_Payee] TEXT, [TaxationDisketHead_Price] TEXT, [TaxationDisketHead_Print] TEXT, [TaxationDisketHead_ProductName] TEXT, [TaxationDisketHead_SalesDate] DATETIME, [TaxationDisketHead_SignFlag] TEXT, [TaxationDisketHead_Tax] TEXT, [TaxationDisketHead_TaxNum] TEXT);
CREATE TABLE IF NOT EXISTS [tbl_BuyGoods] ([IDBuyGood] INT DEFAULT 0, [IDGroup] TEXT, [Name] TEXT);
CREATE TABLE IF NOT EXISTS [Tbl_Person] ([IDPerson] INT DEFAULT 0, [NamePer] TEXT, [Tell] TEXT, [NotComplete] BOOLEAN DEFAULT 0, [Status] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [tblEmployeeTypes] ([intAutoNumber] INT DEFAULT 0, [strTitle] TEXT);
CREATE TABLE IF NOT EXISTS [tblEmployment] ([intAutoNumber] INT DEFAULT 0, [intEmpType] INT DEFAULT 0, [strTitle] TEXT);
CREATE TABLE IF NOT EXISTS [tblEmpOwnMon] ([bitNonTax] TEXT, [intEmpObligation] TEXT, [intOwner] TEXT, [intOwnerType] TEXT, [strDesc] TEXT, [strMon] TEXT);
CREATE TABLE IF NOT EXISTS [tblEmpOwnOtherMon] ([bitIsDaily] TEXT, [intEmpObligation] TEXT, [intOwner] TEXT, [intOwnerType] TEXT, [strDesc] TEXT, [strMon] TEXT);
CREATE TABLE IF NOT EXISTS [tblFactor] ([ID] TEXT);
CREATE TABLE IF NOT EXISTS [tblFinance] ([BankID] INT DEFAULT 0, [BankName] TEXT, [BuyFactor] TEXT, [FactorID] TEXT, [FinanceDate] DATETIME, [FinanceDesc] TEXT, [FinanceFactor] TEXT, [FinanceID] INT DEFAULT 0, [FinancePeygiri] TEXT, [FinancePrice] DOUBLE DEFAULT 0, [FinanceType] TEXT, [FinPeygiri] TEXT, [PersonID] INT DEFAULT 0, [PersonName] TEXT, [SaleFactor] TEXT, [UserID] TEXT);
CREATE TABLE IF NOT EXISTS [tblMain] ([c1] TEXT, [code] INT DEFAULT 0, [code_sub1] TEXT, [code_sub2] TEXT, [namespareh] TEXT);
CREATE TABLE IF NOT EXISTS [tblObjects] ([i2Id] INT DEFAULT 0, [sName] TEXT);
CREATE TABLE IF NOT EXISTS [tblOption] ([intAutoNumber] TEXT, [strRule] TEXT);
CREATE TABLE IF NOT EXISTS [tblOrder] ([Address] TEXT, [CarNo1] TEXT, [ID] TEXT, [MobileNumber] TEXT, [PeopleName] TEXT, [tel] TEXT, [TenantName] TEXT);
CREATE TABLE IF NOT EXISTS [tblPrices] ([p14] DOUBLE DEFAULT 0, [p15] TEXT, [p16] TEXT, [referenceIdProduct] TEXT, [active] BOOLEAN DEFAULT 0, [frontcount] DOUBLE DEFAULT 0, [frontmoney] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [tblRights] ([i2Id] INT DEFAULT 0, [sName] TEXT);
CREATE TABLE IF NOT EXISTS [tblStations] ([i2Id] INT DEFAULT 0, [sName] TEXT);
CREATE TABLE IF NOT EXISTS [tbltab] ([picutre] TEXT, [tab_id] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [tblTrafficAll] ([fn_pf23] TEXT, [intOwner] TEXT, [intOwnerType] TEXT);
CREATE TABLE IF NOT EXISTS [tblWorksheets] ([i2Date1] DATETIME, [objId] INT DEFAULT 0, [txtCharcode] TEXT, [txtMablegh] DOUBLE DEFAULT 0, [BRangTime] DATETIME, [dType] INT DEFAULT 0, [ExpRangTime] DATETIME, [i2Date] DATETIME, [i2OprId] INT DEFAULT 0, [i2Type] INT DEFAULT 0, [txtBarName] TEXT, [txtGetName] TEXT, [txtRashiterName] TEXT);
CREATE TABLE IF NOT EXISTS [TitleBackFactor] ([TitleId] INTEGER PRIMARY KEY, [AccOfAcc] DOUBLE DEFAULT 0, [CusCustomerName] TEXT, [CustomerCode] INT DEFAULT 0, [CustomerName] TEXT, [CustomerTypeCode] TEXT, [Deduction] DOUBLE DEFAULT 0, [FactorDate] DATETIME, [FinalFactorAmount] DOUBLE DEFAULT 0, [RemarkFactor] TEXT, [SumFactorAmountPersian] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [TitleBuyFactor] ([TitleId] INTEGER PRIMARY KEY, [AccOfAcc] DOUBLE DEFAULT 0, [CusCustomerName] TEXT, [CustomerCode] INT DEFAULT 0, [CustomerName] TEXT, [CustomerTypeCode] TEXT, [Deduction] DOUBLE DEFAULT 0, [FactorDate] DATETIME, [FinalFactorAmount] DOUBLE DEFAULT 0, [RemarkFactor] TEXT, [SumFactorAmountPersian] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [TitlePreSellFactor] ([TitleId] INTEGER PRIMARY KEY, [AccOfAcc] DOUBLE DEFAULT 0, [CusCustomerName] TEXT, [CustomerCode] INT DEFAULT 0, [CustomerName] TEXT, [CustomerTypeCode] TEXT, [Deduction] DOUBLE DEFAULT 0, [FactorDate] DATETIME, [FinalFactorAmount] DOUBLE DEFAULT 0, [RemarkFactor] TEXT, [SumFactorAmountPersian] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [TitleReturnFactor] ([TitleId] INTEGER PRIMARY KEY, [AccOfAcc] DOUBLE DEFAULT 0, [CusCustomerName] TEXT, [CustomerCode] INT DEFAULT 0, [CustomerName] TEXT, [CustomerTypeCode] TEXT, [Deduction] DOUBLE DEFAULT 0, [FactorDate] DATETIME, [FinalFactorAmount] DOUBLE DEFAULT 0, [RemarkFactor] TEXT, [SumFactorAmountPersian] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [TitleSellFactor] ([TitleId] INTEGER PRIMARY KEY, [AccOfAcc] DOUBLE DEFAULT 0, [CusCustomerName] TEXT, [CustomerCode] INT DEFAULT 0, [CustomerName] TEXT, [CustomerTypeCode] TEXT, [Deduction] DOUBLE DEFAULT 0, [FactorDate] DATETIME, [FinalFactorAmount] DOUBLE DEFAULT 0, [RemarkFactor] TEXT, [SumFactorAmountPersian] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [tProcessSpoolPrint] ([BCHQ] TEXT, [HeadRemarks] TEXT, [ID] TEXT, [PrintTime] TEXT, [ReportNumber] TEXT, [WorkDate] DATETIME, [WorkerFirst] TEXT, [WorkerSecond] TEXT, [WorkerThird] TEXT);
CREATE TABLE IF NOT EXISTS [Trade] ([Subject] TEXT, [TradeID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Transactions] ([AccountingID] TEXT, [AccountingName] TEXT, [AutoID] TEXT, [CountingDate] TEXT, [DocumentNO] TEXT, [Escription] TEXT, [FactorNo] TEXT, [UserID] TEXT);
CREATE TABLE IF NOT EXISTS [TransitStation] ([ID] INTEGER PRIMARY KEY, [StationName] TEXT, [TransitID] TEXT, [TransitStationName] TEXT);
CREATE TABLE IF NOT EXISTS [Union] ([ID] INTEGER PRIMARY KEY, [TaxUnion] TEXT, [UnionName] TEXT);
CREATE TABLE IF NOT EXISTS [User] ([Default] INT DEFAULT 0, [FirstName] TEXT, [ID] INTEGER PRIMARY KEY, [IncDec] TEXT, [LastName] TEXT, [LockDateTime] TEXT, [Name] TEXT, [Password] TEXT, [SaveName] BOOLEAN DEFAULT 0, [SavePass] BOOLEAN DEFAULT 0, [User ID] TEXT, [UserID] INT DEFAULT 0, [UserName] TEXT, [RegTime] DATETIME DEFAULT (datetime('now','localtime')));
CREATE TABLE IF NOT EXISTS [User_N] ([Default] INT DEFAULT 0, [FirstName] TEXT, [ID] INTEGER PRIMARY KEY, [IncDec] TEXT, [LastName] TEXT, [LockDateTime] TEXT, [Name] TEXT, [Password] TEXT, [SaveName] BOOLEAN DEFAULT 0, [SavePass] BOOLEAN DEFAULT 0, [User ID] TEXT, [UserID] INT DEFAULT 0, [UserName] TEXT, [RegTime] DATETIME DEFAULT (datetime('now','localtime')));
CREATE TABLE IF NOT EXISTS [Vaams] ([Name] TEXT);
CREATE TABLE IF NOT EXISTS [Vahed] ([Code] INT DEFAULT 0, [CodeVahed] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [Version] ([SendStatus] TEXT, [VName] TEXT);
CREATE TABLE IF NOT EXISTS [VoucherForPersonItem] ([ITID] TEXT, [ITNumber] TEXT);
CREATE TABLE IF NOT EXISTS [VoucherForPersonItemDesc] ([vfIndex] TEXT, [VFPID] TEXT, [VFPITID] TEXT);
CREATE TABLE IF NOT EXISTS [Vouchers] ([SubID] TEXT);
CREATE TABLE IF NOT EXISTS [WBanks] ([ID] INTEGER PRIMARY KEY, [Name] TEXT, [Active] BOOLEAN DEFAULT 0, [Note] TEXT, [Accept Chashier] DOUBLE DEFAULT 0, [Accept ReceiptBills] BOOLEAN DEFAULT 0, [Accept ReleseCheck] DOUBLE DEFAULT 0, [Accept Facility] DOUBLE DEFAULT 0, [Accept Chashier2] DOUBLE DEFAULT 0, [Accept ReceiveCheck] DOUBLE DEFAULT 0, [Accept PayCheck] DOUBLE DEFAULT 0);
CREATE TABLE IF NOT EXISTS [wearehouses] ([w_company] TEXT, [w_id] INT DEFAULT 0, [w_name] TEXT);
CREATE TABLE IF NOT EXISTS [webgadproject_dw] ([fhfjc] TEXT, [gsbh] TEXT);
CREATE TABLE IF NOT EXISTS [WeekDays] ([WDCode] INT DEFAULT 0, [WDName] TEXT);
CREATE TABLE IF NOT EXISTS [WIRrbbvkhu5y86WJFkulVBLzlRj6a0uHHP60q7fnnoNGm] ([Accepted_Fa] TEXT, [dsDate] TEXT, [dsId] TEXT, [dsValue] TEXT);
CREATE TABLE IF NOT EXISTS [Work] ([BJ1] TEXT, [Date] DATETIME, [Date1] TEXT, [Date1_II] TEXT, [Device] INT DEFAULT 0, [Device_II] INT DEFAULT 0, [Early] INT, [Early_II] INT, [EntryTime] INT, [EntryTime_II] INT, [ExitTime] INT, [ExitTime_II] INT, [ExitUser] TEXT, [Extra] BOOLEAN DEFAULT 0, [FullName] TEXT, [HoliDay] INT, [HoliDay_II] INT, [InDate1] TEXT, [InDate2] TEXT, [InTime1] TEXT, [InTime2] TEXT, [InUser1] TEXT, [InUser2] TEXT, [Late] INT, [Late_II] INT, [Misc] TEXT, [Miss] INT, [Miss_II] INT, [No] INT DEFAULT 0, [OutDate2] TEXT, [Paid] INT, [PersonnelCode] TEXT, [StatusTag] TEXT, [TypeLeave] TEXT, [TypeMission] TEXT, [TypeRobbery] TEXT, [TypeVacation] TEXT, [UID] TEXT);
CREATE TABLE IF NOT EXISTS [WorkGroup] ([Code] INT DEFAULT 0, [Name] TEXT, [No] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [WTS_Log] ([DateAndTime] DATETIME, [Desc] TEXT, [ID] INTEGER PRIMARY KEY, [Name] TEXT, [Type] INT DEFAULT 0, [UserID] INT DEFAULT 0);
CREATE TABLE IF NOT EXISTS [XD_StorageInstructContent] ([qzdbh] TEXT, [rh] TEXT, [ssl] TEXT, [xh] TEXT);
CREATE TABLE IF NOT EXISTS [ysda] ([ysbh] TEXT, [ysgsmc] TEXT);
CREATE TABLE IF NOT EXISTS [ZvlMCKGskpN5oTSwrhMLiyK8Fx4qf8R3y4C7HkFXFQd0hL4Bsx3zUW4CmlqHvu1kGHx] ([Sub_User_Id] INT DEFAULT 0, [Cancel_Ds] BOOLEAN DEFAULT 0);

-- Saved queries.
CREATE VIEW IF NOT EXISTS [View_Log] AS SELECT L.[ID], L.[Name], L.[Type], L.[Desc], L.[UserID], L.[DateAndTime], U.[Name] AS [UserName], U.[FirstName] AS [UserFirstName], U.[LastName] AS [UserLastName] FROM [WTS_Log] L LEFT JOIN [User] U ON U.[ID] = L.[UserID];
CREATE VIEW IF NOT EXISTS [ViewPersons] AS SELECT [ID] AS [PersonID], [PersonCode], [PersonName] FROM [Persons];
-- Saved queries whose definitions are hidden: no rows, the columns the code reads.
CREATE VIEW IF NOT EXISTS [Q_BackFactor] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_BuyCheck] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Cost] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_CreditorDebtor] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], '' AS [Type], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Dealing] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_FactorBuy] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_FactorSell] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Fund] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Harvest] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Income] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Loan] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_LoanDetail] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], '' AS [Type], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Pay] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_ReturnFactor] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Salary] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], '' AS [Type], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_SellCheck] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_TotalSend] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Q_Transfer] AS SELECT '' AS [Code], 0 AS [Day], '' AS [Description], '' AS [Description_Row], 0 AS [FactorID], 0 AS [Month], 0.0 AS [Value], '' AS [VDate] WHERE 0;
CREATE VIEW IF NOT EXISTS [Summary2View] AS SELECT 0.0 AS [AllowanceBase], '' AS [BankAccount], '' AS [BankName], 0.0 AS [BaseSalary], 0 AS [ChildrenEducationCount], 0.0 AS [Customs], '' AS [EmploymentName], 0.0 AS [FamilyCoupon], 0 AS [id], 0.0 AS [Mosaedeh], '' AS [Name], '' AS [NationalCode], 0.0 AS [NonOfficialHourlyOverTime], 0.0 AS [Non_Taxable_Earning], 0.0 AS [OfficialHolidayOvertimeHourly], 0.0 AS [OfficialHourlyOvertime], '' AS [OrganUnitName], '' AS [PersCode], '' AS [Person], '' AS [Post], 0 AS [RentCoupon], '' AS [Retirement], 0.0 AS [SenatBase], 0.0 AS [Taxable_Earning], '' AS [Type], 0.0 AS [Value], 0.0 AS [WorkHistory], '' AS [WorkLevel], 0.0 AS [خارج شمول محاسبه], 0 AS [سال], 0 AS [ماه] WHERE 0;
CREATE VIEW IF NOT EXISTS [ViewSalaryDetail] AS SELECT 0.0 AS [Amount], '' AS [Comments], '' AS [CompanyID], '' AS [CompanyName], 0 AS [DetailID], 0 AS [IsAdded], '' AS [ItemCode], '' AS [Month], '' AS [MonthYear], '' AS [PersonCode], '' AS [PersonName] WHERE 0;
CREATE VIEW IF NOT EXISTS [vProductList] AS SELECT 0.0 AS [Balance], 0.0 AS [Balance20], 0 AS [Code], 0.0 AS [CountD], 0.0 AS [CountX], '' AS [Des], 0.0 AS [FinCostRial], 0 AS [Id], 0 AS [KindCode], '' AS [KindName], 0.0 AS [LastChangePriceRial], '' AS [Name], 0.0 AS [PrBalance], 0 AS [PKind], 0 AS [PrKind], '' AS [PrKindName], '' AS [PrSubUnit], 0 AS [PSegment], 0 AS [R], 0 AS [Row], 0.0 AS [SArzeshKol], 0.0 AS [SBuyPriceRial], '' AS [SDes], 0 AS [SegmentCode], '' AS [SegmentName], 0 AS [Show], 0.0 AS [SSalePrice], 0.0 AS [SSalePrice20], 0.0 AS [SSalePriceRial], '' AS [SSubUnit], 0.0 AS [SubArzesh], '' AS [SubUnit], '' AS [TaxPayId], 0.0 AS [TaxPer], '' AS [Unit] WHERE 0;
CREATE VIEW IF NOT EXISTS [vProductListAll] AS SELECT 0.0 AS [Balance], 0.0 AS [Balance20], 0 AS [Code], 0.0 AS [CountD], 0.0 AS [CountX], '' AS [Des], 0.0 AS [FinCostRial], 0 AS [Id], 0 AS [KindCode], '' AS [KindName], 0.0 AS [LastChangePriceRial], '' AS [Name], 0.0 AS [PrBalance], 0 AS [PKind], 0 AS [PrKind], '' AS [PrKindName], '' AS [PrSubUnit], 0 AS [PSegment], 0 AS [R], 0 AS [Row], 0.0 AS [SArzeshKol], 0.0 AS [SBuyPriceRial], '' AS [SDes], 0 AS [SegmentCode], '' AS [SegmentName], 0 AS [Show], 0.0 AS [SSalePrice], 0.0 AS [SSalePrice20], 0.0 AS [SSalePriceRial], '' AS [SSubUnit], 0.0 AS [SubArzesh], '' AS [SubUnit], '' AS [TaxPayId], 0.0 AS [TaxPer], '' AS [Unit] WHERE 0;
CREATE VIEW IF NOT EXISTS [qryCheckList] AS SELECT '' AS [AccountNO], '' AS [BankName], '' AS [CheckDocNO], '' AS [ChecksID], '' AS [CheckValue], '' AS [Code], '' AS [DueDate], '' AS [EvidenceCode], '' AS [ExceptBuyCheckNotPaid], '' AS [FinanceID], '' AS [FinanceNO], '' AS [FinanceType], '' AS [FNO], '' AS [Mobile], '' AS [Notes], '' AS [PaidStatus], '' AS [PersonName], '' AS [RealDueDate], '' AS [Referee] WHERE 0;
CREATE VIEW IF NOT EXISTS [qryTaxationReport] AS SELECT 0 AS [isIncome], '' AS [levelCode], 0.0 AS [remain], '' AS [taxationCategory], '' AS [titleNature], 0.0 AS [valueOfCurrentPeriod], '' AS [yearTitle] WHERE 0;
-- The program's users under the name the warehouse lists join (Users.FullName by Users.ID).
CREATE VIEW IF NOT EXISTS [users] AS SELECT '' AS [bm], [ID] AS [id], 0.0 AS [wm], [Name] AS [FullName] FROM [User];

-- First rows. The administrator (user 1, who cannot be deleted) with no password; no licence
-- rows.
INSERT OR IGNORE INTO [User] ([ID], [Name], [UserName], [Password], [FirstName], [LastName], [Default], [LockDateTime], [IncDec]) VALUES (1, 'admin', 'admin', '', '', '', 1, '', '');
-- The rights of the administrator: view, add, edit and delete (15) on each tag that the checks
-- of the program (UserAccess.GetFromTag) read in plain text, once per tag; hidden tags have none.
INSERT INTO [AS_USER_ACCESS] ([U_ID], [F_TAG], [U_A_VALUE]) SELECT 1, [column1], 15 FROM (VALUES
  ('ASSET'), ('ASFees'), ('BasesFees'), ('BanksReport'), ('BuyCheckPrintForm'),
  ('ASEvidenceBuyChecks'), ('LetterAccounts'), ('P1'), ('P2'), ('P3'), ('P4'),
  ('frmStorehousePaymentIn'), ('uaStorReceipt'), ('767DAA0A3C11412C9F52792FAA0AAE42'),
  ('ED7D325F48FE4A97B59E52DDE6E7B771'), ('5768E6E58A63404BA2D8065A9C82FCA7'),
  ('51968DC184FF4B43818B9B7C9DB8CB6E'), ('516AB8DCC58B414786A62374984C3EEB'),
  ('992FDF2AC434436D965943CF91BCA919'), ('25728144832E4220B7CBB2DC2C89B93E'),
  ('EnterStorehouseAccounts'), ('ExitStorehouseAccounts'), ('InBackStorehouseAccounts'),
  ('OutBackStorehouseAccounts'),
  ('ABF6359EC9E146E792E0E5639D164EC5A51547F262BE489C8BCC0BF497F6BF37'),
  ('D70F9B9D489E459EA9BCAF1B944F4C4FA51547F262BE489C8BCC0BF497F6BF37'),
  ('B9E8760EFD1F463386E511898AF98119A51547F262BE489C8BCC0BF497F6BF37'),
  ('1DC8276B188345B9988D381483418A04A51547F262BE489C8BCC0BF497F6BF37'),
  ('581CF99DC46942F9B49F8B8CE18BED38A51547F262BE489C8BCC0BF497F6BF37'),
  ('1D22341326CE4C3FA8F88701E342D65FA51547F262BE489C8BCC0BF497F6BF37'),
  ('FC1F5BB1FF83492B8F96697F0BB600EEA51547F262BE489C8BCC0BF497F6BF37'),
  ('5A7BCC8FDA5040B181E63926A7B1D2C3A51547F262BE489C8BCC0BF497F6BF37'),
  ('558C32FCB7FF4F72BE635CB5CF5E7AE7A51547F262BE489C8BCC0BF497F6BF37'),
  ('F8E2FBCDC7FB4A8DB4B822C483C7246BA51547F262BE489C8BCC0BF497F6BF37'), ('BankListForm'),
  ('TransitListForm'), ('RequestListForm'), ('ProductListForm'), ('LoanPersonListForm'),
  ('IncListForm'), ('PersonListForm'), ('PersonListForm.Info'), ('PersonListForm.ContractPrint'),
  ('SalaryDetailListForm'), ('TaxationListForm'), ('UserListForm'), ('WorkshopListForm'),
  ('GroupListForm'), ('AllBankListForm'), ('UnitListForm'))
  WHERE [column1] NOT IN (SELECT [F_TAG] FROM [AS_USER_ACCESS] WHERE [U_ID] = 1);
-- The invoice number patterns (Pattern.ReadDB); none saved yet.
INSERT OR IGNORE INTO [Config] ([ID], [Value]) VALUES ('Patterns', '');
-- The settings DisplayInfo.Read takes row by row, with its own defaults.
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (1, '');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (2, '');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (3, '');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (4, 'Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt#100#100#100#48');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (5, 'False#1#');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (6, '0#0');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (7, '');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (8, '0 0 0');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (9, '2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2#2');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (10, '|*#|*#|*#');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (11, '0#115#208#237#0');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (12, '1/1/2017');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (13, '0');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (14, '0');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (15, '');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (16, 'Tahoma; 10pt#Tahoma; 10pt#Tahoma; 10pt');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (17, '');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (18, '');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (19, 'False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&|*#False%$&0%$&%$&%$&%$&%$&False%$&False%$&');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (20, 'False|*#0|*#0|*#0|*#0|*#0');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (21, 'False|*#1|*#0|*#|*#|*#|*#|*#587|*#False|*#|*#|*#|*#');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (22, '0|*#2|*#False|*#2|*#1|*#15|*#15');
INSERT OR IGNORE INTO [stii] ([id], [values1], [values2]) VALUES (23, '', 'False');
INSERT OR IGNORE INTO [stii] ([id], [values1]) VALUES (24, '');
