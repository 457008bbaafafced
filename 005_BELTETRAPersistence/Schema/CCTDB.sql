-- CCTDB: the tables the jobs use, as the entities of BELTETRA.Persistence map them.
-- Plain SQLite SQL, applied by the SQL Server stand-in when it creates a new database file.

CREATE TABLE [Mem_Validate] (
  [ValidateId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AccountId] CHAR(10) NOT NULL,
  [MemberId] BIGINT NOT NULL,
  [Type] INT NOT NULL,
  [ValidateCode] VARCHAR(50) NOT NULL,
  [Valid] INT NOT NULL,
  [SendDate] DATETIME,
  [ExpiredDate] DATETIME,
  [MobileOrEmail] VARCHAR(50)
);

CREATE TABLE [Sys_Dictionary] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [FieldName] VARCHAR(50),
  [Key] INT,
  [Value] NVARCHAR(100),
  [ParentId] INT,
  [IsRoot] INT,
  [IsValid] INT,
  [Remark] NVARCHAR(200),
  [CreatedBy] VARCHAR(50),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

-- DBTools.GetSeqNo: the last number given out for each prefix
CREATE TABLE [Sys_Sequence] (
  [Prefix] VARCHAR(10) PRIMARY KEY,
  [SeqNo] BIGINT NOT NULL
);

-- System and common: users, employees, roles, functions, suppliers, contracts, pictures, member accounts

CREATE TABLE [Login] (
  [LoginId] UNIQUEIDENTIFIER PRIMARY KEY,
  [Logincode] NVARCHAR(50) NOT NULL,
  [Password] NVARCHAR(50) NOT NULL,
  [IsVailable] INT NOT NULL,
  [Times] INT NOT NULL,
  [LastlyIP] VARCHAR(50) NOT NULL,
  [LastlyTime] DATETIME NOT NULL,
  [CreatedBy] UNIQUEIDENTIFIER,
  [CreatedDate] DATETIME NOT NULL,
  [LastTime] DATETIME NOT NULL,
  [EmployeeId] UNIQUEIDENTIFIER,
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedDate] DATETIME NOT NULL
);

CREATE TABLE [Employee] (
  [EmployeeId] UNIQUEIDENTIFIER PRIMARY KEY,
  [Code] VARCHAR(50) NOT NULL,
  [Name] VARCHAR(50) NOT NULL,
  [Sex] VARCHAR(50) NOT NULL,
  [Age] INT NOT NULL,
  [CertifyNum] VARCHAR(50) NOT NULL,
  [Mobile] VARCHAR(50) NOT NULL,
  [Phone] VARCHAR(50),
  [Fax] VARCHAR(50),
  [E_mail] NVARCHAR(50),
  [Address] NVARCHAR(50) NOT NULL,
  [Position] UNIQUEIDENTIFIER,
  [Faver] NVARCHAR(50),
  [Remark] TEXT,
  [CertifyType] BIGINT,
  [CreatedBy] UNIQUEIDENTIFIER,
  [CreatedDate] DATETIME,
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedDate] DATETIME,
  [IsAdmin] INT,
  [SrcType] INT,
  [SrcCode] VARCHAR(50)
);

CREATE TABLE [Employee_Role] (
  [Employee_Role_Id] UNIQUEIDENTIFIER PRIMARY KEY,
  [EmployeeId] UNIQUEIDENTIFIER NOT NULL,
  [RoleId] UNIQUEIDENTIFIER,
  [CreatedBy] UNIQUEIDENTIFIER,
  [CreatedDate] DATETIME,
  [Authority] INT
);

CREATE TABLE [Role] (
  [RoleId] UNIQUEIDENTIFIER PRIMARY KEY
);

CREATE TABLE [Role_Function] (
  [Role_Function_Id] UNIQUEIDENTIFIER PRIMARY KEY,
  [RoleId] UNIQUEIDENTIFIER NOT NULL,
  [FunctionId] UNIQUEIDENTIFIER NOT NULL,
  [CreatedBy] UNIQUEIDENTIFIER NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [Authority] INT NOT NULL
);

CREATE TABLE [Functions] (
  [FunctionId] UNIQUEIDENTIFIER PRIMARY KEY,
  [AppId] UNIQUEIDENTIFIER NOT NULL,
  [Code] VARCHAR(50),
  [Detail] NVARCHAR(100),
  [IsAuto] INT,
  [IsMenu] INT,
  [IsParent] INT,
  [ParentId] UNIQUEIDENTIFIER,
  [IsAvailable] INT,
  [Url] VARCHAR(200),
  [Domain] VARCHAR(100),
  [SortOrder] INT
);

CREATE TABLE [Organ_Employee] (
  [Organ_Employee_Id] UNIQUEIDENTIFIER PRIMARY KEY,
  [OrganId] UNIQUEIDENTIFIER NOT NULL,
  [EmployeeId] UNIQUEIDENTIFIER NOT NULL,
  [CreatedBy] UNIQUEIDENTIFIER,
  [CreatedDate] DATETIME NOT NULL
);

CREATE TABLE [HotelSupplier] (
  [SupplierId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SupplierName] VARCHAR(50),
  [Type] INT,
  [LinkMan] VARCHAR(50),
  [Title] VARCHAR(12),
  [Charter] VARCHAR(50),
  [Artificialperson] VARCHAR(50),
  [Fax] VARCHAR(50),
  [Email] VARCHAR(50),
  [Phone] VARCHAR(50),
  [CreateBy] UNIQUEIDENTIFIER,
  [CreateTime] DATETIME,
  [ModifyBy] UNIQUEIDENTIFIER,
  [ModifyTime] DATETIME,
  [Remark] TEXT,
  [LoginId] UNIQUEIDENTIFIER NOT NULL,
  [IsValid] INT,
  [Address] VARCHAR(255),
  [Area] VARCHAR(50)
);

CREATE TABLE [HotelContract] (
  [ContractId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ContractNo] VARCHAR(50),
  [SupplierId] INT NOT NULL,
  [SignTime] DATETIME,
  [EffectTime] DATETIME,
  [FinishTime] DATETIME,
  [Accessory] VARCHAR(350),
  [ContractName] VARCHAR(50),
  [ReviewAccountDate] VARCHAR(50),
  [BalanceMode] INT,
  [CurrencyGenus] INT,
  [BalanceAccount] VARCHAR(50),
  [InvoiceTitle] VARCHAR(50),
  [InvoiceContent] TEXT,
  [ReviewMode] INT,
  [ReviewEmail] VARCHAR(50),
  [ReviewFax] VARCHAR(50),
  [CreateBy] UNIQUEIDENTIFIER,
  [CreateTime] DATETIME,
  [ModifyBy] UNIQUEIDENTIFIER,
  [ModifyTime] DATETIME,
  [Remark] TEXT,
  [State] INT,
  [Presell] TEXT,
  [ReturnNote] VARCHAR(2000)
);

CREATE TABLE [Picture] (
  [PictureCode] CHAR(10),
  [PictureVideoFileName] VARCHAR(50),
  [PictureVideoType] INT,
  [PictureVideoFile] VARCHAR(200),
  [PictureVideoId] INTEGER PRIMARY KEY AUTOINCREMENT
);

CREATE TABLE [Map_DestPicture] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RecordId] CHAR(10),
  [PictureCode] CHAR(10),
  [Type] INT NOT NULL
);

CREATE TABLE [Object_Picture] (
  [Hotel_pictureId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT NOT NULL,
  [pictureVidueId] BIGINT NOT NULL,
  [Type] INT NOT NULL,
  [Remark] TEXT
);

CREATE TABLE [HotelAddState] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT NOT NULL,
  [HotelBaseInfo] INT NOT NULL,
  [Truffic] INT NOT NULL,
  [Facility] INT NOT NULL,
  [Visa] INT NOT NULL,
  [Picture] INT NOT NULL,
  [ServiceItem] INT NOT NULL,
  [Supplier] INT NOT NULL,
  [RoomType] INT NOT NULL,
  [Price] INT NOT NULL,
  [Quota] INT NOT NULL
);

CREATE TABLE [Mem_Account] (
  [AccountId] CHAR(14) PRIMARY KEY,
  [MemberId] BIGINT NOT NULL,
  [LoginTimes] INT NOT NULL,
  [ActivedType] INT NOT NULL,
  [TuijianRen] CHAR(10),
  [TotalAmount] DECIMAL(8,2) NOT NULL,
  [Points] INT NOT NULL,
  [ConsumePoints] INT,
  [TotalPoints] INT NOT NULL,
  [LevelDate] DATETIME,
  [VaildDate] DATETIME,
  [SumAmount] DECIMAL(18,2),
  [LevelAmount] DECIMAL(18,2),
  [Lowerlevel] INT,
  [LoginName] VARCHAR(50) NOT NULL,
  [LoginEmail] VARCHAR(50) NOT NULL,
  [LoginMobile] VARCHAR(50) NOT NULL,
  [LoginCardId] VARCHAR(50),
  [Password] VARCHAR(50) NOT NULL,
  [LevelId] INT NOT NULL,
  [IsLocked] INT NOT NULL,
  [IsBlack] INT NOT NULL,
  [IsValid] INT NOT NULL,
  [Remark] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [CreatedByIp] VARCHAR(50) NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME,
  [ModifiedByIp] VARCHAR(50),
  [TravelCardTotalAmount] DECIMAL(18, 2),
  [TravelCardBalance] DECIMAL(18, 2),
  [TravelCardBalanceExpiredDate] DATETIME
);

CREATE TABLE [Mem_Member] (
  [MemberId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CnName] VARCHAR(50),
  [EnName] VARCHAR(50),
  [Tel] VARCHAR(50),
  [Mobile] VARCHAR(50),
  [Email] VARCHAR(50),
  [Province] VARCHAR(50),
  [City] VARCHAR(50),
  [Area] VARCHAR(50),
  [Address] VARCHAR(100),
  [PostCode] VARCHAR(20),
  [CertifyType] INT,
  [CertifyNo] VARCHAR(50),
  [XueLi] INT,
  [Source] INT NOT NULL,
  [Sex] CHAR(1),
  [Birthday] DATETIME,
  [Type] INT NOT NULL,
  [IsReceviedMobile] BIT NOT NULL,
  [IsReceviedEmail] BIT NOT NULL,
  [Remark] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME,
  [ImgUrl] VARCHAR(100),
  [ImgName] VARCHAR(50)
);

-- N1: vacation products and online sales (visas, shop prices, browsing, subjoined products, travel, quotas, contracts, topics, channels, marketing)
-- VISAITEM_ID is an identity column in a three-column key; SQLite numbers only a single INTEGER key,
-- so it is the key here and the other two key columns are a unique pair
CREATE TABLE [Visa_Item] (
  [VISAITEM_ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [REC_NO] VARCHAR(10) NOT NULL,
  [ITEM_ID] INT NOT NULL,
  [OUTLINE] VARCHAR(5000),
  [NUM] INT NOT NULL,
  [SORT_ORDER] INT,
  [DEL] CHAR(1),
  [NEED] CHAR(1),
  UNIQUE ([REC_NO], [ITEM_ID])
);

CREATE TABLE [Visa_Country] (
  [CODE] VARCHAR(2) PRIMARY KEY,
  [I_CODE] VARCHAR(3),
  [CN_NAME] VARCHAR(16),
  [EN_NAME] VARCHAR(30),
  [CONTINENT_ID] VARCHAR(1),
  [TRAV_KEY] CHAR(1),
  [OP_KEY] CHAR(1),
  [OP_USER] VARCHAR(4),
  [OP_DATE] DATETIME
);

CREATE TABLE [Visa_Info] (
  [COM_ID] INT NOT NULL,
  [REC_NO] VARCHAR(10) PRIMARY KEY,
  [COUNTRY] VARCHAR(2),
  [CN_SUBJECT] VARCHAR(200),
  [EN_SUBJECT] VARCHAR(200),
  [PRICE1] DECIMAL(9,2),
  [PRICE2] DECIMAL(9,2),
  [COST] DECIMAL(9,2),
  [CN_UNIT] VARCHAR(16),
  [EN_UNIT] VARCHAR(30),
  [S_DATE] DATETIME,
  [E_DATE] DATETIME,
  [NOTE] VARCHAR(5000),
  [CAN_QUICK] INT,
  [VISA_KIND] CHAR(1),
  [STAY_DAYS] VARCHAR(100),
  [TRANSACT_DAYS] VARCHAR(20),
  [IS_OPEN] INT,
  [NEED_EXAMINE] INT,
  [OP_KEY] CHAR(1),
  [OP_USER] VARCHAR(8),
  [OP_DATE] DATETIME,
  [FAST_ONE_PRICE] DECIMAL(7,2),
  [FAST_TWO_PRICE] DECIMAL(7,2),
  [VALIDITY_DAYS] VARCHAR(100),
  [INTERVIEW_METHOD] VARCHAR(100),
  [CUSTOMER_RANGE] VARCHAR(1000),
  [TIPS] VARCHAR(5000)
);

CREATE TABLE [VT_ShopPrice] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ShopPriceCode] VARCHAR(50),
  [Price] DECIMAL(18,2),
  [OrdersCode] VARCHAR(50),
  [AdultPrice] DECIMAL(18,2),
  [ChildPrice] DECIMAL(18,2),
  [OldPrice] DECIMAL(18,2)
);

CREATE TABLE [Hot_Information_Browse] (
  [BrowseId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InformationCode] VARCHAR(50) NOT NULL,
  [IpLocation] VARCHAR(50),
  [SeeDate] DATETIME,
  [DestinationCode] VARCHAR(50)
);

CREATE TABLE [Hot_Information_SubjoinProduct] (
  [ISId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ISCode] VARCHAR(50) NOT NULL,
  [InfomationCode] VARCHAR(50) NOT NULL,
  [SubjoinProductCode] VARCHAR(50) NOT NULL
);

CREATE TABLE [Hot_SubjoinProduct] (
  [SubjoinProductId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SubjoinProductCode] VARCHAR(50) NOT NULL,
  [SubjoinProductName] VARCHAR(50) NOT NULL,
  [ResourcesCode] VARCHAR(50) NOT NULL,
  [SubjoinProductPrice] MONEY NOT NULL,
  [Deadline] VARCHAR(50),
  [Remark] VARCHAR(500),
  [SubjoinProductType] INT NOT NULL,
  [LineType] VARCHAR(50) NOT NULL
);

CREATE TABLE [Hot_Resources] (
  [ResourcesId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ResourcesCode] VARCHAR(50) NOT NULL,
  [ReservePrice] DECIMAL(18,2) NOT NULL,
  [ResourcesType] INT NOT NULL,
  [ChildrenPrice] DECIMAL(18,2)
);

CREATE TABLE [Hot_Travel] (
  [TravelId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TravelCode] VARCHAR(50) NOT NULL,
  [Days] INT NOT NULL,
  [Title] TEXT NOT NULL,
  [Traffic] TEXT NOT NULL,
  [Diet] TEXT NOT NULL,
  [Stay] TEXT NOT NULL,
  [Hotel] TEXT NOT NULL,
  [RoomType] TEXT NOT NULL,
  [Shopping] TEXT NOT NULL,
  [TravelContent] TEXT NOT NULL,
  [InformationNum] VARCHAR(50) NOT NULL,
  [CreateBy] VARCHAR(50) NOT NULL,
  [Createtime] DATETIME NOT NULL
);

CREATE TABLE [Hot_TolQuota] (
  [TolQuotaId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TolQuotaCode] VARCHAR(50),
  [ToltalQuota] INT NOT NULL,
  [UsedQuota] INT NOT NULL,
  [AvailQuota] INT NOT NULL,
  [Reserved] INT NOT NULL,
  [InformationNum] VARCHAR(50),
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateDate] DATETIME NOT NULL
);

CREATE TABLE [Comm_Contract] (
  [ContractId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorsCode] VARCHAR(50),
  [State] INT NOT NULL,
  [ContractCode] VARCHAR(50),
  [ContractName] VARCHAR(200),
  [StartDate] DATETIME NOT NULL,
  [EndDate] DATETIME NOT NULL,
  [SettledType] INT NOT NULL,
  [RecDate] VARCHAR(200),
  [RecType] INT NOT NULL,
  [RecName] VARCHAR(200),
  [Currency] INT NOT NULL,
  [BankAccount] VARCHAR(200),
  [SettledAccount] VARCHAR(200),
  [SettledNum] VARCHAR(50),
  [ContractType] INT NOT NULL,
  [ContractPath] VARCHAR(200),
  [Remark] VARCHAR(500)
);

CREATE TABLE [Crm_Supplier] (
  [SupplierId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SupplierCode] VARCHAR(50) NOT NULL,
  [SupplierName] NVARCHAR(100)
);

CREATE TABLE [Hot_Topics] (
  [TopicId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TopicCode] VARCHAR(50) NOT NULL,
  [TopicName] VARCHAR(100) NOT NULL,
  [RuleCode] VARCHAR(50),
  [TopicNumber] INT NOT NULL,
  [TopicRebate] MONEY NOT NULL,
  [TopicExplain] TEXT NOT NULL,
  [IsAvlid] INT NOT NULL,
  [StartDate] DATETIME NOT NULL,
  [EndDate] DATETIME NOT NULL,
  [CreateDate] DATETIME NOT NULL,
  [CreateBy] UNIQUEIDENTIFIER NOT NULL
);

CREATE TABLE [Hot_Information_Topics] (
  [Information_TopicsId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Information_TopicsCode] VARCHAR(50) NOT NULL,
  [InformationCode] VARCHAR(50) NOT NULL,
  [TopicsCode] VARCHAR(50) NOT NULL,
  [Creadeby] UNIQUEIDENTIFIER NOT NULL,
  [CreadeDate] DATETIME NOT NULL
);

CREATE TABLE [Hot_Information] (
  [InformationId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InformationCode] VARCHAR(50) NOT NULL,
  [AdvanceDays] INT NOT NULL,
  [ArriveCity] VARCHAR(200),
  [Attention] VARCHAR(200),
  [Begintime] DATETIME NOT NULL,
  [BookingNodes] VARCHAR(200),
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateDate] DATETIME NOT NULL,
  [Departcity] VARCHAR(200),
  [Department] VARCHAR(200),
  [Deposit] DECIMAL(18,2),
  [Endtime] DATETIME NOT NULL,
  [EntryPort] VARCHAR(200),
  [ExitPort] VARCHAR(200),
  [InformationName] VARCHAR(200),
  [Insurance] VARCHAR(200),
  [IsHandled] INT,
  [IsHot] BIT NOT NULL,
  [IsSpecials] BIT NOT NULL,
  [IsValid] INT,
  [LatestTime] DATETIME NOT NULL,
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedDate] DATETIME,
  [NoSellingContain] VARCHAR(200),
  [Nodes] VARCHAR(200),
  [OperatorInstructions] VARCHAR(200),
  [OrdersNum] INT,
  [PManageDate] DATETIME,
  [PManageUser] UNIQUEIDENTIFIER,
  [PaymentType] INT NOT NULL,
  [Pleased] VARCHAR(200),
  [ProductType] INT NOT NULL,
  [RecommendLevel] INT,
  [Schedule] VARCHAR(200),
  [SellerQuotation] VARCHAR(200),
  [SellingContain] VARCHAR(200),
  [SellingPoint] VARCHAR(200),
  [State] INT NOT NULL,
  [Tags] VARCHAR(200),
  [TestDate] DATETIME,
  [TestUser] UNIQUEIDENTIFIER,
  [ToCitys] VARCHAR(200),
  [TopicsTags] VARCHAR(200),
  [TravelDays] INT NOT NULL,
  [Type] INT NOT NULL,
  [Urgency] INT,
  [Video] VARCHAR(200),
  [VideoPath] VARCHAR(200),
  [Visa] VARCHAR(200),
  [WarmTips] VARCHAR(200),
  [WarningEmail] VARCHAR(200)
);

CREATE TABLE [Hot_Channels] (
  [ChannelsId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ChannelsCode] VARCHAR(50) NOT NULL,
  [ChannelsName] VARCHAR(200),
  [InformationNum] VARCHAR(50),
  [Quota] INT NOT NULL,
  [UserQuota] INT NOT NULL,
  [ChannelsType] INT
);

CREATE TABLE [Hot_Quota] (
  [QuotaId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [QuotaCode] VARCHAR(50) NOT NULL,
  [Dates] DATETIME NOT NULL,
  [BasicQuota] INT NOT NULL,
  [FloatingQuota] INT NOT NULL,
  [AvailableQuota] INT NOT NULL,
  [UsedQuota] INT NOT NULL,
  [Mininum] INT NOT NULL,
  [StorePrice] MONEY NOT NULL,
  [AdultCostPrice] MONEY NOT NULL,
  [AdultSellPrice] MONEY NOT NULL,
  [ChildCostPrice] MONEY NOT NULL,
  [ChileSellPrice] MONEY NOT NULL,
  [IsOccupiedQuota] INT NOT NULL,
  [SingleRoom] MONEY NOT NULL,
  [IsSpecials] INT NOT NULL,
  [SpecialsPrice] MONEY NOT NULL,
  [Tip] MONEY NOT NULL,
  [ElderlySellPrice] MONEY NOT NULL,
  [ElderlyCostPrice] MONEY NOT NULL,
  [ChannelsCode] VARCHAR(50) NOT NULL,
  [IsLock] BIT NOT NULL,
  [EarlyWarningQuota] INT,
  [PayTimeLimit] INT,
  [IsLeaderQuota] INT
);

CREATE TABLE [Hot_Information_Picture] (
  [Information_PriceId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Information_PriceCode] VARCHAR(50) NOT NULL,
  [InofrmationNum] VARCHAR(50) NOT NULL,
  [PictureNum] VARCHAR(50) NOT NULL,
  [Descriptions] TEXT,
  [Creadeby] UNIQUEIDENTIFIER NOT NULL,
  [CreateTime] DATETIME NOT NULL
);

CREATE TABLE [Hot_Picture] (
  [PictureId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PictureCode] VARCHAR(50) NOT NULL,
  [PictureName] VARCHAR(50) NOT NULL,
  [Type] INT NOT NULL,
  [PircturePath] VARCHAR(500) NOT NULL
);

CREATE TABLE [Hot_Product_RecommendModule] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RecommendModuleCode] VARCHAR(50) NOT NULL,
  [ProductCode] VARCHAR(50) NOT NULL,
  [LocationIndex] INT NOT NULL,
  [IsValid] VARCHAR(50) NOT NULL,
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateDate] DATETIME NOT NULL,
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedDate] DATETIME
);

CREATE TABLE [Comm_Area] (
  [Code] VARCHAR(10) PRIMARY KEY,
  [AreaName] NVARCHAR(50),
  [ParentCode] VARCHAR(10)
);

CREATE TABLE [Organ] (
  [OrganId] UNIQUEIDENTIFIER PRIMARY KEY,
  [ParentId] UNIQUEIDENTIFIER,
  [OrganNum] VARCHAR(50) NOT NULL,
  [OrganName] VARCHAR(50) NOT NULL,
  [EOrganName] VARCHAR(50),
  [Type] BIGINT,
  [LinkMan] UNIQUEIDENTIFIER NOT NULL,
  [IsVailable] INT NOT NULL,
  [AreaId] UNIQUEIDENTIFIER NOT NULL,
  [Address] NVARCHAR(50),
  [EAddress] NVARCHAR(50),
  [CreatedBy] UNIQUEIDENTIFIER NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedDate] DATETIME,
  [Remark] TEXT
);

CREATE TABLE [Hot_Information_OperateHistory] (
  [HistoryId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HistoryCode] VARCHAR(50) NOT NULL,
  [InformationCode] VARCHAR(50) NOT NULL,
  [Pstate] INT NOT NULL,
  [Remarks] TEXT NOT NULL,
  [OperatorIp] VARCHAR(50) NOT NULL,
  [OperatorLoginCode] VARCHAR(50) NOT NULL,
  [OperatorName] VARCHAR(50) NOT NULL,
  [CreateDate] DATETIME NOT NULL,
  [Type] INT NOT NULL
);

CREATE TABLE [VT_Advance_Order] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ProductCode] VARCHAR(50) NOT NULL,
  [ProductName] VARCHAR(100) NOT NULL,
  [MemberId] BIGINT NOT NULL,
  [MemberName] VARCHAR(50) NOT NULL,
  [CreateDate] DATETIME NOT NULL,
  [OrderNo] VARCHAR(50),
  [Sex] CHAR(1),
  [OutDate] DATETIME
);

CREATE TABLE [Hot_Quota_Resources] (
  [Quota_ResourceId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Qutao_ResourceCode] VARCHAR(50) NOT NULL,
  [QuotaNum] VARCHAR(50) NOT NULL,
  [ResourceNum] VARCHAR(50) NOT NULL,
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateTime] DATETIME NOT NULL
);

-- Hot_Information_Marketing: EndDay, DiscountType, StartDate and EndDate are nullable in the entity
-- (its DbType says NOT NULL, its properties are Nullable and the services leave them empty)
CREATE TABLE [Hot_Information_Marketing] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InformationCode] VARCHAR(50) NOT NULL,
  [StartDay] INT NOT NULL,
  [EndDay] INT,
  [DiscountType] INT,
  [DiscountPrice] MONEY NOT NULL,
  [StartDate] DATETIME,
  [EndDate] DATETIME,
  [QuotaCode] VARCHAR(50) NOT NULL,
  [QuotaPercent] DECIMAL(18, 2),
  [MarketingCode] VARCHAR(50) NOT NULL,
  [OutDate] DATETIME,
  [IsValid] INT,
  [MarketingSubsidies] DECIMAL(18, 2)
);

CREATE TABLE [Hot_Information_Motif] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TagName] VARCHAR(50) NOT NULL
);

CREATE TABLE [Hot_RecommendModule] (
  [RecommendModuleId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RecommendModuleCode] VARCHAR(50) NOT NULL,
  [RecommendModuleName] VARCHAR(100) NOT NULL,
  [LocationCount] INT NOT NULL,
  [IsValid] INT NOT NULL
);
