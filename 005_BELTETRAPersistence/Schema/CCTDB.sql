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
  [TravelCardBalanceExpiredDate] DATETIME,
  [ActivedState] INT NOT NULL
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

-- members: levels, passengers, addresses, cash and points events, use rules and their details and dates, discount tickets and their number ranges

CREATE TABLE [Mem_LevelRule] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LevelName] NVARCHAR(20) NOT NULL,
  [Points] INT,
  [Amount] DECIMAL(8,2),
  [Sort] INT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME,
  [IsValid] INT NOT NULL
);

CREATE TABLE [Mem_Passenger] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AccountId] CHAR(10) NOT NULL,
  [Name] NVARCHAR(50),
  [PinYinName] VARCHAR(50),
  [Sex] CHAR(1),
  [Birthday] DATETIME,
  [Address] NVARCHAR(100),
  [Mobile] VARCHAR(50),
  [Tel] VARCHAR(50),
  [Email] VARCHAR(50),
  [CertifyType] INT,
  [CertifyNo] VARCHAR(50),
  [IDCard] VARCHAR(50),
  [HuZhaoCard] VARCHAR(50),
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [His_MemberCashEvent] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AccountId] CHAR(14) NOT NULL,
  [Amount] DECIMAL(18,2) NOT NULL,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL
);

CREATE TABLE [Mem_AddressList] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AccountId] CHAR(14) NOT NULL,
  [Address] NVARCHAR(200),
  [Type] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [His_MemberPointsEvent] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AccountId] CHAR(50) NOT NULL,
  [memberid] INT,
  [Points] INT NOT NULL,
  [Source] INT,
  [IsValid] INT,
  [OrdersCode] VARCHAR(50),
  [ProductCode] VARCHAR(50),
  [Amount] DECIMAL(18,2),
  [IsUse] INT,
  [Remark] TEXT,
  [VaildDate] DATETIME,
  [UseDate] DATETIME,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL
);

CREATE TABLE [Mem_RuleDateMapping] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RuleDetailId] INT NOT NULL,
  [StartDate] DATETIME,
  [EndDate] DATETIME,
  [Remark] TEXT
);

CREATE TABLE [Mem_DiscountTicket] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TicketNo] VARCHAR(50) NOT NULL,
  [AccountId] CHAR(10),
  [CheckCode] VARCHAR(50) NOT NULL,
  [IsUsed] INT NOT NULL,
  [Source] INT NOT NULL,
  [Amount] DECIMAL(8,2),
  [Remark] TEXT,
  [StartDate] DATETIME,
  [EndDate] DATETIME,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [His_GenSequence] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] NVARCHAR(50),
  [Type] INT NOT NULL,
  [Source] INT NOT NULL,
  [StartSeq] VARCHAR(50),
  [EndSeq] VARCHAR(50),
  [Count] INT NOT NULL,
  [StartDate] DATETIME,
  [EndDate] DATETIME,
  [Amount] DECIMAL(18,2),
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL
);

CREATE TABLE [Mem_RuleDetail] (
  [RuleDetailId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RuleId] INT NOT NULL,
  [Name] NVARCHAR(50),
  [Type] INT NOT NULL,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Mem_RuleUse] (
  [RuleId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] NVARCHAR(50),
  [Amount] DECIMAL(18,2),
  [Points] INT,
  [Tpye] INT NOT NULL,
  [RuleType] INT NOT NULL,
  [StartDate] DATETIME,
  [EndDate] DATETIME,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

-- destination guides: sights, themes and their bindings, descriptions, food, history, holidays,
-- hotels, shopping, specialities, tips, traffic, entertainment; areas and click numbers.
-- Comm_ClickNumber: the identity Id keys the row in SQLite; CommCode+Type stay unique as in the mapping.
CREATE TABLE [Comm_Area] (
  [Code] VARCHAR(10) PRIMARY KEY,
  [ParentCode] VARCHAR(10),
  [AreaName] NVARCHAR(50),
  [Type] INT NOT NULL,
  [PinYin] VARCHAR(50),
  [DistrictCode] VARCHAR(10)
);

CREATE TABLE [Comm_Theme] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ThemeId] CHAR(10) NOT NULL,
  [Name] VARCHAR(50) NOT NULL,
  [Type] INT NOT NULL,
  [Description] TEXT,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Comm_ClickNumber] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CommCode] VARCHAR(50) NOT NULL,
  [Type] INT NOT NULL,
  [Num] INT NOT NULL,
  UNIQUE ([CommCode], [Type])
);

CREATE TABLE [Dest_Description] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [DescId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Description] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_Dish] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [DishId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Name] VARCHAR(50) NOT NULL,
  [Description] TEXT,
  [Remark] TEXT,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_History] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HistoryId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Description] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_Holiday] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HolidayId] CHAR(10) NOT NULL,
  [Name] NVARCHAR(50),
  [AreaCode] VARCHAR(10) NOT NULL,
  [Description] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_Hotel] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Description] TEXT,
  [TuijianDesc] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_Shopping] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ShoppingId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Description] TEXT,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_Sight] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SightId] CHAR(10) NOT NULL,
  [Name] VARCHAR(50) NOT NULL,
  [Description] TEXT,
  [KanDian] TEXT,
  [Type] INT NOT NULL,
  [BusinessDate] VARCHAR(100),
  [Honor] TEXT,
  [Season] INT NOT NULL,
  [Star] INT NOT NULL,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_TeChan] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TeChanId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Name] VARCHAR(50) NOT NULL,
  [Description] TEXT,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_Tips] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TipsId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Description] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME,
  [IsValid] INT NOT NULL
);

CREATE TABLE [Dest_Traffic] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TrafficId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Description] TEXT,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Dest_YuLe] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [YuLeId] CHAR(10) NOT NULL,
  [AreaCode] VARCHAR(10) NOT NULL,
  [Name] VARCHAR(50) NOT NULL,
  [Tel] VARCHAR(50),
  [Address] VARCHAR(200),
  [Description] TEXT,
  [IsValid] INT NOT NULL,
  [CreatedBy] VARCHAR(50) NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Map_DestSight] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AreaCode] VARCHAR(10) NOT NULL,
  [SightId] CHAR(10) NOT NULL
);

CREATE TABLE [Map_SightTheme] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SightId] CHAR(10) NOT NULL,
  [ThemeId] CHAR(10) NOT NULL
);

-- orders: orders, hotel orders and their details, check-in link men, passengers, return records, bank accounts, pay modes, operator logs, training records, ticket orders online

CREATE TABLE [Orders] (
  [OrderId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderNo] VARCHAR(50),
  [TolRe] DECIMAL(18,0),
  [TolDue] DECIMAL(18,0),
  [LinkMan] INT,
  [LinkManName] VARCHAR(50),
  [LinkType] INT,
  [LinkNum] VARCHAR(50),
  [State] INT,
  [CreateBy] INT,
  [CreateTime] DATETIME,
  [ModifyBy] INT,
  [ModifyTime] DATETIME,
  [Remark] TEXT
);

CREATE TABLE [HotelOrder] (
  [HotelOrderId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelOrderNo] VARCHAR(50) NOT NULL,
  [OrderNo] VARCHAR(50) NOT NULL,
  [CustomerType] CHAR(10),
  [Founder] UNIQUEIDENTIFIER,
  [CreationTime] DATETIME,
  [TotalReceivable] DECIMAL(8,2),
  [TotalDue] DECIMAL(8,2),
  [RealIncome] DECIMAL(8,2),
  [RealPay] DECIMAL(8,2),
  [InteriorRemark] TEXT,
  [ExteriorRemark] TEXT,
  [EarliestTime] VARCHAR(50),
  [LatestTime] VARCHAR(50),
  [SpecialRequest] TEXT,
  [Linkman] VARCHAR(50),
  [ContactWay] VARCHAR(50),
  [ContactInfo] VARCHAR(50),
  [IsPrint] CHAR(10),
  [PrintState] CHAR(10),
  [ReturnState] CHAR(10),
  [PayMentType] INT NOT NULL,
  [AccountId] VARCHAR(50),
  [HotelOrderState] INT,
  [IsLocked] INT,
  [LockedBy] VARCHAR,
  [PayState] INT
);

CREATE TABLE [HotelOrderDetail] (
  [HotelOrderDetailId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelOrderDetailNo] VARCHAR(50) NOT NULL,
  [HotelOrderNo] VARCHAR(50) NOT NULL,
  [HotelId] INT,
  [HotelName] VARCHAR(50),
  [PaymentAdvanceID] INT,
  [RoomID] INT,
  [RoomName] VARCHAR(50),
  [MoveDate] DATETIME,
  [LeaveDate] DATETIME,
  [MoveCount] INT,
  [PayWay] INT,
  [CorporateRate] VARCHAR(50) NOT NULL,
  [SellingPrice] VARCHAR(50) NOT NULL,
  [ServiceCharge] DECIMAL(8,2),
  [Rebate] DECIMAL(8,2),
  [Profit] DECIMAL(8,2),
  [BankAccountId] INT NOT NULL,
  [Award] DECIMAL(8,2),
  [PaymentFee] DECIMAL(8,2),
  [CheckNights] INT,
  [TotalAccounts] DECIMAL(8,2),
  [TotalPaid] DECIMAL(8,2),
  [TotalPayable] DECIMAL(8,2),
  [TotalPocket] DECIMAL(8,2),
  [SupperId] INT,
  [OrderDetailType] INT
);

CREATE TABLE [HOrder_LinkMan] (
  [ResideId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelOrderNo] VARCHAR(50) NOT NULL,
  [AccountId] CHAR(10),
  [CheckInId] INT,
  [CheckInName] VARCHAR(50),
  [Remark] TEXT
);

CREATE TABLE [ReturnRecord] (
  [ReturnRecordId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderDetailNo] VARCHAR(50) NOT NULL,
  [OriginalCharge] DECIMAL(8,2),
  [ServiceCharge] DECIMAL(8,2),
  [UsedSum] DECIMAL(8,2),
  [Cost] DECIMAL(8,2),
  [ReturnSum] DECIMAL(8,2),
  [Profit] DECIMAL(8,2),
  [PayMode] INT,
  [PayAccount] INT,
  [PayTime] DATETIME,
  [OperatorTime] DATETIME,
  [OperatorMan] UNIQUEIDENTIFIER
);

CREATE TABLE [BankAccount] (
  [BankAccountId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AccountTitle] VARCHAR(50),
  [Sum] DECIMAL(8,2),
  [AccountName] VARCHAR(50),
  [AccountNumber] VARCHAR(50),
  [LoginName] VARCHAR(50),
  [Password] VARCHAR(50),
  [Website] VARCHAR(50),
  [Remark] TEXT
);

CREATE TABLE [PayMode] (
  [PayModeId] INT PRIMARY KEY,
  [PayType] VARCHAR(50)
);

CREATE TABLE [OrderOperatorLog] (
  [OrderOperatorLogId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderNo] VARCHAR(50),
  [OrderState] INT,
  [OperatorBy] UNIQUEIDENTIFIER,
  [OperatorIP] VARCHAR(50),
  [OperatorTime] DATETIME,
  [LogContent] TEXT,
  [Reasion] VARCHAR(200),
  [Remark] TEXT,
  [URL] VARCHAR(200)
);

CREATE TABLE [TraingRecord] (
  [TraingRecordId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelOrderNo] VARCHAR(50),
  [MemberNumber] INT,
  [RecordType] INT,
  [Integral] INT,
  [TradeTime] DATETIME,
  [TradeContent] VARCHAR(200)
);

CREATE TABLE [Tkt_Order] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TicketOrderNo] VARCHAR(50),
  [OrderNo] VARCHAR(50),
  [FromType] INT,
  [AgentId] VARCHAR(20),
  [ReceiveMode] INT,
  [UseDate] DATETIME,
  [Amount] DECIMAL(18,0),
  [Receive] DECIMAL(18,0),
  [ReceiveStatus] INT,
  [Description] VARCHAR(2000),
  [Remarks] VARCHAR(2000),
  [IsUsed] INT,
  [PayStatus] INT,
  [Cost] DECIMAL(18,2),
  [ServiceFee] DECIMAL(18,2),
  [Award] DECIMAL(18,2),
  [Rebate] DECIMAL(18,2),
  [Profit] DECIMAL(18,2),
  [CreatedBy] VARCHAR(20),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(20),
  [ModifiedDate] DATETIME,
  [TicketCode] VARCHAR(20) NOT NULL,
  [ParentTicketCode] VARCHAR(20) NOT NULL,
  [PageCount] INT,
  [ReceiveWay] INT,
  [IsParent] INT,
  [TicketName] VARCHAR(100),
  [AccountId] VARCHAR(20)
);

CREATE TABLE [Tkt_OrderDetail] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderDetailCode] VARCHAR(50),
  [OrderNo] VARCHAR(20),
  [PersonType] VARCHAR(50),
  [PageCount] INT,
  [Price] DECIMAL(18,2),
  [Amount] DECIMAL(18,2),
  [Cost] DECIMAL(18,2),
  [TotalCost] DECIMAL(18,2),
  [Award] DECIMAL(18,2),
  [Rebate] DECIMAL(18,2),
  [Profit] DECIMAL(18,2)
);

CREATE TABLE [Tkt_Description] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TicketCode] VARCHAR(20) NOT NULL,
  [Name] VARCHAR(100),
  [SupplierId] INT,
  [SupplierName] NVARCHAR(100),
  [TicketType] INT,
  [PaymentType] NVARCHAR(50),
  [Recommend] NVARCHAR,
  [Feature] NVARCHAR,
  [FeeIncludes] NVARCHAR,
  [Annunciate] NVARCHAR,
  [Service] NVARCHAR,
  [BookingTips] NVARCHAR(200),
  [Tags] NVARCHAR(100),
  [Status] INT,
  [StartPrice] DECIMAL(18,2),
  [MarketPrice] DECIMAL(18,2),
  [RecommendLvl] INT,
  [IsHot] INT,
  [IsLow] INT NOT NULL,
  [IsSuit] INT NOT NULL,
  [Area] NVARCHAR(50),
  [Description] NVARCHAR,
  [TiQianDays] INT,
  [ReturnReward] DECIMAL(18,2),
  [CreatedBy] VARCHAR(50),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

-- attraction tickets (MenPiao): products, stock, channel quotas and prices, applications, agent quotas, invoices, ticket orders

CREATE TABLE [Tkt_Res] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ResCode] VARCHAR(20) NOT NULL,
  [TicketCode] VARCHAR(20) NOT NULL,
  [TotalAmount] INT,
  [UsedAmount] INT,
  [Amount] INT,
  [WarnAmount] INT,
  [CreatedBy] VARCHAR(20),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(20),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Tkt_Quota] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [QuotaCode] VARCHAR(20) NOT NULL,
  [TicketCode] VARCHAR(20) NOT NULL,
  [Chanel] INT,
  [TotalAmount] INT,
  [UsedAmount] INT,
  [Amount] INT,
  [CreatedBy] VARCHAR(50),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Tkt_Price] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PriceCode] VARCHAR(20) NOT NULL,
  [QuotaCode] VARCHAR(20) NOT NULL,
  [Date] DATETIME,
  [MktPrice] DECIMAL(18,2),
  [AuditPrice] DECIMAL(18,2),
  [ChildMktPrice] DECIMAL(18,2),
  [ChildPrice] DECIMAL(18,2),
  [OtherMktPrice] DECIMAL(18,2),
  [OtherPrice] DECIMAL(18,2),
  [CreatedBy] VARCHAR(20),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(20),
  [ModifiedDate] DATETIME,
  [Cost] DECIMAL(18,2),
  [OtherName] VARCHAR(50)
);

CREATE TABLE [Tkt_SuitQuota] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [QuotaCode] VARCHAR(20) NOT NULL,
  [TicketCode] VARCHAR(20) NOT NULL,
  [ChildCode] VARCHAR(20) NOT NULL,
  [ProfitRatio] DECIMAL(18,2),
  [CreatedBy] VARCHAR(50),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Map_TicketSight] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TicketCode] VARCHAR(50),
  [SightId] VARCHAR(50)
);

CREATE TABLE [Map_TicketPicture] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TicketCode] VARCHAR(20),
  [PictureCode] CHAR(10)
);

CREATE TABLE [Tkt_Apply] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ApplyCode] VARCHAR(50) NOT NULL,
  [SupplierId] INT NOT NULL,
  [Name] NVARCHAR(100),
  [Status] INT,
  [PayStatus] INT,
  [TotalPrice] DECIMAL(18,2),
  [Description] NVARCHAR(500),
  [InvoicePrinted] INT,
  [CreatedBy] VARCHAR(50),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(50),
  [ModifiedDate] DATETIME
);

CREATE TABLE [Tkt_ApplyItem] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ApplyCode] VARCHAR(20) NOT NULL,
  [TicketCode] VARCHAR(20) NOT NULL,
  [Amount] INT,
  [Price] DECIMAL(12,2),
  [IsPass] INT NOT NULL,
  [ToBPrice] DECIMAL(18,2),
  [MarketPrice] DECIMAL(18,2)
);

CREATE TABLE [Tkt_ApplyQuota] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ApplyQtCode] VARCHAR(50) NOT NULL,
  [TicketCode] VARCHAR(50) NOT NULL,
  [ApplyCode] VARCHAR(50) NOT NULL,
  [SupplierId] INT NOT NULL,
  [TotalAmount] INT,
  [UsedAmount] INT,
  [Amount] INT,
  [AgentPrice] DECIMAL(18,0),
  [Price] DECIMAL(18,0)
);

CREATE TABLE [Tkt_Invoice] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InvoiceCode] VARCHAR(20),
  [SupplierId] INT,
  [Title] VARCHAR(50),
  [Description] VARCHAR(50),
  [CreatedBy] VARCHAR(20),
  [CreatedDate] DATETIME,
  [ModifiedBy] VARCHAR(20),
  [ModifiedDate] DATETIME,
  [Status] INT,
  [Amount] DECIMAL(18,2),
  [SupplierName] VARCHAR(100)
);

CREATE TABLE [Tkt_InvoiceBind] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InvoiceCode] VARCHAR(50),
  [ApplyCode] VARCHAR(50)
);

-- Tkt_OrderPay.BillNo: the online payment job (OnLineMenPiaoOrderManagerService) writes its pay rows without a bill number,
-- so the column takes NULL here, although the mapping says NOT NULL.
CREATE TABLE [Tkt_OrderPay] (
  [ID] INTEGER PRIMARY KEY AUTOINCREMENT,
  [BillNo] VARCHAR(20),
  [OrderNo] VARCHAR(20) NOT NULL,
  [PayMode] INT,
  [PayType] INT,
  [OriginalFee] DECIMAL(18,2),
  [ServideFee] DECIMAL(18,2),
  [TotalUsed] DECIMAL(18,0),
  [Cost] DECIMAL(18,2),
  [ReturnAmount] DECIMAL(18,2),
  [Profit] DECIMAL(18,2),
  [IsValid] INT,
  [CreatedBy] VARCHAR(50),
  [CreatedDate] DATETIME,
  [Amount] DECIMAL(18,2),
  [AccountId] VARCHAR(20)
);

-- hotels (hotels, rooms, prices, quotas, facilities, services, traffic, visas, honours, comments, logs, bank accounts)
-- and the order tables the revenue/expenditure view reads
CREATE TABLE [Hotel] (
  [HotelId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CityId] VARCHAR(50) NOT NULL,
  [HotelGroupId] INT,
  [Address] NVARCHAR(200),
  [AuditingBy] UNIQUEIDENTIFIER,
  [AuditingTime] DATETIME,
  [CreateBy] UNIQUEIDENTIFIER,
  [CreateTime] DATETIME,
  [EAddress] NVARCHAR(200),
  [EarliestTimeGoHotel] VARCHAR(50),
  [Fax] NVARCHAR(200),
  [FitMentDate] DATETIME,
  [Floors] INT,
  [HighPrice] DECIMAL(18,2),
  [HotelCode] NVARCHAR(200),
  [HotelEName] NVARCHAR(200),
  [HotelName] NVARCHAR(200),
  [HotelType] INT,
  [Introduction] TEXT,
  [IsCheck] INT,
  [IsValid] INT,
  [LastTimeGoHotel] VARCHAR(50),
  [LowPrice] DECIMAL(18,2),
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedTime] DATETIME,
  [OpenDate] DATETIME,
  [PayMentType] INT,
  [PayMode] INT,
  [PaymentTime] VARCHAR(50),
  [PositionOfRemark] NVARCHAR(200),
  [RankCode] NVARCHAR(200),
  [Register] NVARCHAR(200),
  [Remark] TEXT,
  [RoomQuantity] INT,
  [State] INT,
  [SupplierId] INT NOT NULL,
  [Telephone] NVARCHAR(200)
);

CREATE TABLE [HotelDetail] (
  [RoomId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AddBed] INT,
  [AheadDays] INT,
  [BedType] NVARCHAR(50),
  [CreateBy] UNIQUEIDENTIFIER,
  [CreateTime] DATETIME,
  [HotelId] INT NOT NULL,
  [Internet] INT,
  [IsBreakfast] INT,
  [IsValide] INT,
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedTime] DATETIME,
  [PayMentType] INT,
  [RoomArea] NVARCHAR(50),
  [RoomCode] NVARCHAR(200),
  [RoomFloor] NVARCHAR(50),
  [RoomName] NVARCHAR(200),
  [ValideReason] NVARCHAR(200)
);

CREATE TABLE [HotelDetailPrice] (
  [PriceId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CreateBy] UNIQUEIDENTIFIER,
  [CreateTime] DATETIME,
  [DisplayPrice] DECIMAL(18,2),
  [EndDate] DATETIME,
  [Increase] DECIMAL(18,2),
  [IncreaseType] INT,
  [IsSpecials] INT,
  [MenDianPrice] DECIMAL(18,2),
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedTime] DATETIME,
  [RoomId] INT NOT NULL,
  [SalePrice] DECIMAL(18,2),
  [SettlePrice] DECIMAL(18,2),
  [ShangLvPrice] DECIMAL(18,2),
  [Specials] DECIMAL(18,2),
  [SpecialsContent] NVARCHAR(500),
  [StartDate] DATETIME,
  [TongHangPrice] DECIMAL(18,2)
);

CREATE TABLE [Quota] (
  [QuotaId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CreateBy] UNIQUEIDENTIFIER,
  [CreateTime] DATETIME,
  [EndDate] DATETIME,
  [ModifiedBy] UNIQUEIDENTIFIER,
  [ModifiedTime] DATETIME,
  [Quota] TEXT,
  [RoomId] INT NOT NULL,
  [StartDate] DATETIME
);

CREATE TABLE [HotelComment] (
  [CommentId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Assessment] VARCHAR(10),
  [CommentContent] TEXT,
  [CommentTime] DATETIME,
  [Commenter] VARCHAR(50),
  [CommenterName] NVARCHAR(200),
  [HotelId] INT NOT NULL,
  [HotelOrderNo] NVARCHAR(200),
  [Impression] NVARCHAR(200),
  [Rcontent] TEXT,
  [ReplyTime] DATETIME,
  [RoomId] INT NOT NULL,
  [Statue] INT
);

CREATE TABLE [HotelServiceItem] (
  [HotelServiceItemId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT NOT NULL,
  [IsFree] INT,
  [ItemName] INT,
  [ItemPrice] DECIMAL(18,2)
);

CREATE TABLE [HotelFacility] (
  [HotelFacilityId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [FacilityName] NVARCHAR(200),
  [FacilityType] INT,
  [HotelId] INT NOT NULL
);

CREATE TABLE [HotelVisa] (
  [HotelVisaId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT NOT NULL,
  [VisaName] INT
);

CREATE TABLE [HotelTrafficInfo] (
  [TrafficId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT,
  [AirPort] VARCHAR(50),
  [AirPortDistance] FLOAT,
  [RailwayStation] VARCHAR(50),
  [StationDistance] FLOAT,
  [Subway] VARCHAR(50),
  [Transit] VARCHAR(50),
  [Traffic] TEXT,
  [RegionCode] VARCHAR(50) NOT NULL,
  [MartCode] VARCHAR(50) NOT NULL
);

CREATE TABLE [HotelHonour] (
  [HotelHonourId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT,
  [HotelScores] BIGINT,
  [HotelHonourLevel] INT
);

CREATE TABLE [HotelRecommend] (
  [HotelRecommendId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT,
  [HotelClass] INT,
  [LastModiliedBy] UNIQUEIDENTIFIER,
  [LastModiliedTime] DATETIME,
  [ModifyReason] TEXT
);

CREATE TABLE [HotelCheckState] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [HotelId] INT NOT NULL,
  [HotelBaseInfo] INT,
  [Truffic] INT,
  [Facility] INT,
  [Visa] INT,
  [Picture] INT,
  [ServiceItem] INT,
  [Supplier] INT,
  [RoomType] INT,
  [Price] INT,
  [Quota] INT
);

CREATE TABLE [HotelOpartorLog] (
  [OperatorId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Reasion] VARCHAR(50),
  [OperatorBy] UNIQUEIDENTIFIER,
  [OpeartorTime] DATETIME,
  [Remark] TEXT,
  [HotelId] INT
);

CREATE TABLE [RoomType] (
  [RoomTypeId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ERoomType] NVARCHAR(200),
  [RoomType] NVARCHAR(200),
  [TypeCode] NVARCHAR(200)
);

CREATE TABLE [RenegeItem] (
  [RenegeItemId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RoomId] INT,
  [OperateMode] INT,
  [WithHoldUnit] INT,
  [WithHoldAmount] DECIMAL(8,2),
  [RenegeType] INT,
  [Choice] VARCHAR(50),
  [PayCode] INT
);

CREATE TABLE [Privilege] (
  [PrivilegeId] INT PRIMARY KEY,
  [HotelId] INT,
  [RoomId] INT,
  [Condition] VARCHAR(50),
  [SaleTo] VARCHAR(50),
  [SaleChannel] VARCHAR(50),
  [SaleContent] TEXT,
  [SaleBeginTime] DATETIME,
  [SaleEndTime] DATETIME
);

CREATE TABLE [HotelGroup] (
  [HotelGroupId] INT PRIMARY KEY,
  [HotelGroupCode] VARCHAR(50),
  [HotelGroupName] VARCHAR(50)
);

CREATE TABLE [Hotel_Area] (
  [AreaId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Code] VARCHAR(50),
  [AreaName] NVARCHAR(50)
);

-- the hotel revenue/expenditure view: order details with their order, supplier and return record
CREATE VIEW [V_Hotel_Revenue_Expenditure] AS
SELECT d.[HotelOrderDetailId], d.[SupperId] AS [SupplierId], d.[PayWay], o.[CreationTime], o.[PayState],
  IFNULL(r.[ReturnRecordId], 0) AS [ReturnRecordId], d.[HotelOrderNo], d.[HotelOrderDetailNo], d.[SellingPrice],
  d.[CorporateRate], o.[TotalReceivable], o.[RealIncome], o.[TotalDue], o.[RealPay], d.[Rebate], d.[ServiceCharge],
  d.[Award], d.[PaymentFee], s.[SupplierName], d.[Profit], r.[PayMode], r.[PayAccount], r.[OperatorTime],
  r.[PayTime], r.[OperatorMan]
FROM [HotelOrderDetail] d
JOIN [HotelOrder] o ON o.[HotelOrderNo] = d.[HotelOrderNo]
LEFT JOIN [HotelSupplier] s ON s.[SupplierId] = d.[SupperId]
LEFT JOIN [ReturnRecord] r ON r.[OrderDetailNo] = d.[HotelOrderDetailNo];

-- vacation products and online sales (visas, shop prices, browsing, subjoined products, travel, quotas, contracts, topics, channels, marketing)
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
  [ChildrenPrice] DECIMAL(18,2),
  [ResourcesName] NVARCHAR(100),
  [Supplier] VARCHAR(50),
  [Currency] INT,
  [Exchange_rate] DECIMAL(18,4),
  [OldManPrice] DECIMAL(18,2),
  [IsFixed] INT NOT NULL,
  [IsAvlid] INT NOT NULL,
  [Deposit] DECIMAL(18,2)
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
  [SupplierName] NVARCHAR(100),
  [SupplierEName] NVARCHAR(100),
  [SupplierType] INT,
  [ChargerName] NVARCHAR(50),
  [Phone] VARCHAR(50),
  [MobilePhone] VARCHAR(50),
  [Fax] VARCHAR(50),
  [Address] NVARCHAR(200),
  [IsAvlid] INT NOT NULL,
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateTime] DATETIME NOT NULL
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
  [CreateTime] DATETIME NOT NULL,
  [SupplierCode] VARCHAR(50)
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

-- vacation orders: orders and their takers, travellers' passports, organs, interior remarks, invoice delivery,
-- file records, sub-orders and their types and departments, advance orders, cancellations, delivery, invoices,
-- proceeds and refunds. VT_Invoice's OrdersCode, Title and Item are mapped in VT_Invoice.Columns.cs.
CREATE TABLE [VT_Orders] (
  [OrderId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [OrderSource] INT NOT NULL,
  [ProductType] INT NOT NULL,
  [OperateState] INT NOT NULL,
  [IsSum] INT NOT NULL,
  [CreateDate] DATETIME NOT NULL,
  [Sellers] UNIQUEIDENTIFIER,
  [OrderState] INT NOT NULL,
  [DistributorCode] VARCHAR(50),
  [IsTeam] INT,
  [ModifiedDate] DATETIME,
  [TotalAccounts] DECIMAL(18,2) NOT NULL,
  [ReceiptState] INT,
  [TotalPaid] DECIMAL(18,2),
  [PayState] INT,
  [LastPayTime] DATETIME,
  [FinalPayTime] DATETIME,
  [LinkManName] VARCHAR(50),
  [LinkManMobile] VARCHAR(20),
  [TeamNum] VARCHAR(50),
  [MemberId] BIGINT,
  [BuyType] INT,
  [CreateUser] UNIQUEIDENTIFIER,
  [DistributorEmployee] UNIQUEIDENTIFIER,
  [DistributorName] NVARCHAR(100),
  [DistributorsPayType] INT,
  [FrontMoney] DECIMAL(18,2),
  [IsInsurance] INT,
  [IsInvoice] INT,
  [IsOnLinePay] INT,
  [IsPrintInvoice] INT,
  [LinkManEmail] VARCHAR(100),
  [LinkManFax] VARCHAR(50),
  [LinkManNumber] VARCHAR(50),
  [MemberName] NVARCHAR(50),
  [PayType] INT,
  [Remark] NVARCHAR(500),
  [TotalPayable] DECIMAL(18,2),
  [TotalPocket] DECIMAL(18,2)
);

CREATE TABLE [VT_Orders_Get] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrdersGetCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [OrdersGetEmployee] UNIQUEIDENTIFIER,
  [OrdersGetName] VARCHAR(50),
  [RoleId] VARCHAR(500),
  [IpLocation] VARCHAR(50),
  [OrdersGetState] INT,
  [CheckInDate] DATETIME,
  [OperatState] INT
);

CREATE TABLE [VT_Traveller_Passport] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PassportCode] VARCHAR(50),
  [TravellerCode] VARCHAR(50),
  [IssueAt] NVARCHAR(100),
  [Validity] DATETIME,
  [Birthplace] NVARCHAR(100),
  [IssueDate] DATETIME
);

CREATE TABLE [VT_InteriorRemark] (
  [InteriorRemarkId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InteriorRemarkCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [OperateMan] UNIQUEIDENTIFIER NOT NULL,
  [OperateDate] DATETIME NOT NULL,
  [OperateContent] VARCHAR(500) NOT NULL
);

CREATE TABLE [VT_Invoice_Delivery] (
  [InvoiceDeliveryId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InvoiceDeliveryCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [IsDelivery] INT NOT NULL,
  [LinkManName] VARCHAR(50),
  [LinkManNum] VARCHAR(20),
  [DeliveryAddress] VARCHAR(500),
  [DeliveryDemand] VARCHAR(500),
  [IsInvoice] INT NOT NULL,
  [InvoiceHead] VARCHAR(100),
  [InvoiceItem] VARCHAR(100)
);

CREATE TABLE [VT_Orders_File_Record] (
  [RecordId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [FileCode] VARCHAR(50),
  [DownLoadDate] DATETIME NOT NULL
);

CREATE TABLE [SubOrdersDetail] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SubOrdersDetailCode] VARCHAR(50) NOT NULL,
  [SubOrdersName] VARCHAR(150),
  [Departmentcode] VARCHAR(50),
  [Remark] VARCHAR(500),
  [IsValid] INT,
  [XmlKey] INT
);

CREATE TABLE [SubOrders_Relevance] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SubOrders_RelevanceCode] VARCHAR(50) NOT NULL,
  [SubOrdersTypeCode] VARCHAR(50),
  [SubOrdersDetailCode] VARCHAR(50)
);

CREATE TABLE [SubOrdersType] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SubOrdersTypeCode] VARCHAR(50) NOT NULL,
  [SubOrdersTypeName] VARCHAR(150)
);

CREATE TABLE [Department] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [DepartmentCode] VARCHAR(50) NOT NULL,
  [DepartmentName] VARCHAR(150)
);

CREATE TABLE [VT_CancelOrder] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CancelOrderCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [OrderDetailCode] VARCHAR(50) NOT NULL,
  [CancelType] INT NOT NULL,
  [Remark] VARCHAR(500),
  [CancelDate] DATETIME NOT NULL,
  [CancelClientMan] BIGINT,
  [CancelEmployee] UNIQUEIDENTIFIER
);

CREATE TABLE [VT_Delivery] (
  [InvoiceDeliveryId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InvoiceDeliveryCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [LinkManName] VARCHAR(50),
  [LinkManNum] VARCHAR(20),
  [DeliveryAddress] VARCHAR(500),
  [DeliveryDemand] VARCHAR(500),
  [DeliveryMan] VARCHAR(50),
  [IsDelivery] INT
);

CREATE TABLE [VT_Invoice] (
  [InvoiceId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InvoiceCode] VARCHAR(50) NOT NULL,
  [InvoiceDate] DATETIME,
  [SumMoney] MONEY NOT NULL,
  [CreateBy] UNIQUEIDENTIFIER,
  [OrdersCode] VARCHAR(50),
  [Title] NVARCHAR(200),
  [Item] NVARCHAR(200)
);

CREATE TABLE [VT_ProceedsRefund] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ProceedsRefundCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [OrdersDetailCode] VARCHAR(50) NOT NULL,
  [OpType] INT,
  [ChargerId] UNIQUEIDENTIFIER,
  [ChargerName] VARCHAR(50),
  [Type] INT,
  [ProceedsChannel] INT,
  [IsPay] INT,
  [IsReceive] INT,
  [ReceiveRefundSum] MONEY,
  [ProceedsRefundDate] DATETIME,
  [ProceedsRefundType] INT,
  [AddSum] MONEY,
  [TradeNo] VARCHAR(50),
  [GetMoneyDate] DATETIME,
  [CheckId] UNIQUEIDENTIFIER,
  [CheckName] VARCHAR(50),
  [AuditName] VARCHAR(50),
  [AuditGuid] UNIQUEIDENTIFIER
);

-- groups and tours (guide tours, leaders, team groups, checks and check remarks, operate records, leaders' visas)
CREATE TABLE [GuideTours] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TeamCode] VARCHAR(50),
  [GuideTours] NVARCHAR,
  [IsLock] INT NOT NULL,
  [Mdifier] UNIQUEIDENTIFIER,
  [MdifierTime] DATETIME
);

CREATE TABLE [Hot_Leader] (
  [LeaderId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LeaderCode] VARCHAR(50) NOT NULL,
  [LeaderName] VARCHAR(50) NOT NULL,
  [Sex] INT NOT NULL,
  [Phone] VARCHAR(50),
  [Mobile] VARCHAR(50) NOT NULL,
  [IsValid] INT NOT NULL,
  [IdNumber] VARCHAR(50),
  [Passport] VARCHAR(50),
  [PassportPeriod] VARCHAR(50),
  [Birthday] DATETIME,
  [Birthplace] VARCHAR(100),
  [Issuing_Date] DATETIME,
  [Issuing_Address] VARCHAR(500),
  [LeaderNum] VARCHAR(50)
);

CREATE TABLE [Team_Group] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TramNum] VARCHAR(50) NOT NULL,
  [ProductCode] VARCHAR(50),
  [ApprovalStatus] INT,
  [RouteType] INT,
  [ComeBackDate] DATETIME,
  [TramState] INT,
  [PrintDate] DATETIME,
  [TramName] NVARCHAR(200),
  [ProductType] INT,
  [Departcity] VARCHAR(200),
  [ArriveCity] VARCHAR(200),
  [LeaveDate] DATETIME,
  [TravelDays] INT,
  [MinClusteringNum] INT,
  [Number] INT,
  [OrdersNum] INT,
  [PrintBy] UNIQUEIDENTIFIER,
  [CheckBy] UNIQUEIDENTIFIER,
  [CheckDate] DATETIME
);

CREATE TABLE [Team_Check] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CheckCode] VARCHAR(50) NOT NULL,
  [TeamNum] VARCHAR(50) NOT NULL,
  [ProductCode] VARCHAR(50),
  [LeaveDate] DATETIME,
  [Income] MONEY,
  [Cost] MONEY,
  [Profit] MONEY,
  [PeopleNum] INT,
  [Children] INT,
  [OldMan] INT,
  [Man] INT,
  [Hairratethe] DECIMAL(18,0),
  [MeanHairratethe] DECIMAL(18,0),
  [CreatedDate] DATETIME,
  [CreatedBy] UNIQUEIDENTIFIER
);

CREATE TABLE [Team_Check_Remarks] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RemarkCode] VARCHAR(50),
  [TeamCheckCode] VARCHAR(50),
  [Remark] NVARCHAR(500),
  [CreatedBy] UNIQUEIDENTIFIER NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [BackReasons] INT
);

CREATE TABLE [Team_Operate_Record] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TeamORCode] VARCHAR(50),
  [TeamNum] VARCHAR(50),
  [OpState] INT,
  [OperatorId] UNIQUEIDENTIFIER,
  [OperatorRole] NVARCHAR(200),
  [OperatorName] NVARCHAR(50),
  [OpDate] DATETIME,
  [OperatorContent] NVARCHAR(500),
  [OperatorIp] VARCHAR(50)
);

-- Team_LeaderVisa maps Id as an identity (Team_LeaderVisa1 maps the same table without it)
CREATE TABLE [Team_LeaderVisa] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LeaderCode] VARCHAR(50) NOT NULL,
  [ResourcesCode] VARCHAR(50) NOT NULL,
  [ResourcesName] VARCHAR(100),
  [VisaState] INT,
  [IsVisa] INT,
  [IsHurried] INT,
  [TeamNum] VARCHAR(50)
);

-- team orders, group details and the in/out-group notices (their services join with the orders and finance services they call)
CREATE TABLE [Team_Orders] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TeamOrdersCode] VARCHAR(50) NOT NULL,
  [TeamNum] VARCHAR(50) NOT NULL,
  [ProductCode] VARCHAR(50),
  [OrdersCode] VARCHAR(50),
  [OrderSource] INT,
  [TeamDate] DATETIME,
  [PayState] INT,
  [Number] INT,
  [IsClusteringInform] INT,
  [IsOutTeamInform] INT,
  [ClusteringDate] DATETIME,
  [OutTeamDate] DATETIME,
  [TicketPrintState] INT,
  [TeamState] INT
);

CREATE TABLE [Team_GroupDetail] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [GroupDetailCode] VARCHAR(50),
  [TeamNum] VARCHAR(50),
  [OrdersCode] VARCHAR(50),
  [OrdersType] INT,
  [TotalAccounts] MONEY,
  [TotalPaid] MONEY,
  [CreatedBy] UNIQUEIDENTIFIER NOT NULL,
  [CreatedDate] DATETIME,
  [Remark] NVARCHAR(500)
);

CREATE TABLE [Team_InGroupNotice] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InNoticeCode] VARCHAR(50),
  [OrdersCode] VARCHAR(50),
  [FilePath] NVARCHAR(500),
  [FileName] NVARCHAR(200),
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateName] NVARCHAR(50),
  [CreateDate] DATETIME NOT NULL
);

CREATE TABLE [Team_OutGroupNotice] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OutNoticeCode] VARCHAR(50),
  [TeamNum] VARCHAR(50),
  [FilePath] NVARCHAR(500),
  [FileName] NVARCHAR(200),
  [BalanceFilePath] NVARCHAR(500),
  [BalanceFileName] NVARCHAR(200),
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateName] NVARCHAR(50),
  [CreateDate] DATETIME NOT NULL
);

CREATE TABLE [Team_Leader] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TeamLeaderCode] VARCHAR(50) NOT NULL,
  [TeamNum] VARCHAR(50),
  [LeaderType] INT,
  [LeaderName] VARCHAR(100),
  [LeaderPhone] VARCHAR(50),
  [LeaderPapersType] INT,
  [PapersNum] VARCHAR(50),
  [IsVisa] INT,
  [VisaState] INT,
  [IsHurryVisa] INT,
  [InsuranceCode] VARCHAR(50),
  [InsurancePrice] MONEY,
  [InsuranceCount] INT,
  [InsuranceSum] MONEY,
  [InsuranceNum] VARCHAR(50),
  [InsuranceState] INT,
  [InsuranceDate] DATETIME,
  [Sex] INT,
  [Birthday] DATETIME,
  [LeaderNum] VARCHAR(50),
  [LeaderSpell] VARCHAR(50)
);

-- finance: pay-ins and their order pay-ins, proceeds and refunds, invoicing requests, cost centres, resource checks and balance details
CREATE TABLE [VT_PayIn] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PayInCode] VARCHAR(50) NOT NULL,
  [PayInDate] DATETIME,
  [PayInState] INT,
  [PayInBy] UNIQUEIDENTIFIER,
  [IsAvlid] INT,
  [PayInSum] DECIMAL(18, 2),
  [PayInType] INT,
  [Channel] INT
);

CREATE TABLE [VT_Orders_PayIn] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrdersPayInCode] VARCHAR(50) NOT NULL,
  [PayInCode] VARCHAR(50),
  [OrdersCode] VARCHAR(50),
  [ProceedsRefundCode] VARCHAR(50),
  [Remark] VARCHAR(500)
);

CREATE TABLE [Crm_CostCenter] (
  [CostCenterId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CostCenterCode] VARCHAR(50),
  [DistributorsNum] VARCHAR(50),
  [CreditTating] INT NOT NULL,
  [CreditLimit] DECIMAL(18,2) NOT NULL
);

CREATE TABLE [VT_Fakturierung] (
  [FakturierungId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [InvoiceCode] VARCHAR(50) NOT NULL,
  [DetailCode] VARCHAR(50) NOT NULL,
  [IsOpenBill] INT,
  [FakturierungCode] VARCHAR(50),
  [CreateDate] DATETIME,
  [CreateBy] UNIQUEIDENTIFIER
);

CREATE TABLE [VT_ResourceBalanceDetail] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ResourceDrawCode] VARCHAR(50),
  [ResourceCheckCode] VARCHAR(50),
  [OrdersCode] VARCHAR(50)
);

CREATE TABLE [VT_ResourceCheck] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ResourceCheckCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50),
  [OrdersDetailCode] VARCHAR(50),
  [OrderSource] INT,
  [TeamNum] VARCHAR(50),
  [ProductType] INT,
  [ProductCode] VARCHAR(50),
  [LeaveDate] DATETIME,
  [ResourcesType] INT,
  [ResourcesCode] VARCHAR(50),
  [ResourcesName] VARCHAR(100),
  [Number] INT,
  [SupplierName] VARCHAR(100),
  [TotalPayable] MONEY,
  [TotalPocket] MONEY,
  [BalanceState] INT,
  [ServiceCharge] MONEY,
  [OrdersType] INT,
  [SupplierCode] VARCHAR(50),
  [AdultManNum] INT,
  [AdultManPrice] MONEY,
  [OldManNum] INT,
  [OldManPrice] MONEY,
  [ChildNum] INT,
  [ChildPrice] MONEY,
  [IsValid] INT,
  [LastClearingDate] DATETIME,
  [Remark] NVARCHAR(500),
  [AdultAdjustPrice] MONEY,
  [ChildAdjustPrice] MONEY,
  [OldAdjustPrice] MONEY,
  [IsGetMoney] INT
);

-- VT_Orders: the order's receivable and paid totals and receipt state that the finance jobs read and set

-- CRM, call centre and organisation: CRM members, their integral and its details, levels and login records, shipping addresses,
-- travel card expend history, heavy buyers, distributors and their cost centres, suppliers, organs, call centre agents (and the
-- CTI agent and recording tables of the Renmelor database), IP sub-numbers, leaving reports, phone summaries
CREATE TABLE [Crm_Member_IntegralDetail] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [IntegralDetailCode] VARCHAR(50),
  [MemIntegralCode] VARCHAR(50),
  [IntegralType] INT NOT NULL,
  [IntegralCount] INT NOT NULL,
  [ProductCode] VARCHAR(50),
  [CreateDate] DATETIME NOT NULL,
  [IntegralRule] NVARCHAR(200)
);

CREATE TABLE [Crm_Member_LoginRecord] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MemCode] VARCHAR(50),
  [LoginDate] DATETIME NOT NULL,
  [LoginIp] VARCHAR(50)
);

CREATE TABLE [Crm_MemberLevel] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LevelCode] VARCHAR(50),
  [LevelName] NVARCHAR(50),
  [ExpenditureMax] DECIMAL(18,2) NOT NULL,
  [ExpenditureMin] DECIMAL(18,2) NOT NULL,
  [CreateDate] DATETIME NOT NULL
);

CREATE TABLE [CC_LeavingReport] (
  [LeaveingId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LeavingCode] VARCHAR(50),
  [StaffNo] VARCHAR(50),
  [StaffName] NVARCHAR(50),
  [LeavingSubject] NVARCHAR(100),
  [LeavingDate] DATETIME
);

CREATE TABLE [CC_IPSubNumber] (
  [IPSubNumber_Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [IP] VARCHAR(50),
  [SubNumber] VARCHAR(50),
  [CreatedBy] UNIQUEIDENTIFIER NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [ModifiedBy] UNIQUEIDENTIFIER NOT NULL,
  [ModifiedDate] DATETIME NOT NULL
);

CREATE TABLE [Crm_PhoneSummany] (
  [SummanyId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SummanyCode] VARCHAR(50),
  [LordsCall] VARCHAR(50),
  [CustomerNum] VARCHAR(50),
  [CustomerName] NVARCHAR(50),
  [Request] NVARCHAR(500),
  [StartTime] DATETIME NOT NULL,
  [TalkTime] VARCHAR(50),
  [BusinessType] INT NOT NULL,
  [ProductTtype] INT NOT NULL,
  [RecordingPath] VARCHAR(200),
  [StaffCode] VARCHAR(50),
  [StaffName] NVARCHAR(50),
  [CalledNumber] VARCHAR(50),
  [Type] VARCHAR(20),
  [InternationLine] INT,
  [InlandLine] INT,
  [FreeWalker] INT,
  [InforSource] INT
);

CREATE TABLE [RECORD_T_RECORDINGS] (
  [internalid] BIGINT NOT NULL,
  [channelid] INT NOT NULL,
  [calltype] INT NOT NULL,
  [channelnumber] VARCHAR(50),
  [caller] VARCHAR(50),
  [called] VARCHAR(50),
  [starttime] DATETIME,
  [connecttime] DATETIME,
  [endtime] DATETIME,
  [filename] VARCHAR(512) NOT NULL,
  [ctitasknumber] VARCHAR(50),
  [agentid] VARCHAR(50)
);

CREATE TABLE [CC_Agent] (
  [AgentId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [AgentCode] VARCHAR(50) NOT NULL,
  [EmployeeCode] VARCHAR(50) NOT NULL
);

CREATE TABLE [CTI_T_AGENT] (
  [AGENTID] VARCHAR(6) PRIMARY KEY,
  [AGENT] VARCHAR(16) NOT NULL,
  [NAME] VARCHAR(32) NOT NULL,
  [PASSWORD] VARCHAR(16) NOT NULL,
  [ISMONITOR] BIT NOT NULL,
  [CATEGORY] TINYINT NOT NULL
);

CREATE TABLE [CTI_T_AGENTINGROUP] (
  [GROUPID] VARCHAR(6) NOT NULL,
  [AGENTID] VARCHAR(6) NOT NULL,
  [AGENTLEVEL] INT
);

CREATE TABLE [Crm_Member_ShippingAddress] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MemCode] VARCHAR(50) NOT NULL,
  [ShippingAddress] VARCHAR(500) NOT NULL,
  [PostNum] VARCHAR(10) NOT NULL,
  [LinkMan] VARCHAR(50) NOT NULL,
  [IsDefult] INT NOT NULL
);

CREATE TABLE [Mem_TravelCardExpendHistory] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ProductType] INT NOT NULL,
  [UsedCardPrice] MONEY NOT NULL,
  [ExpendDate] DATETIME NOT NULL,
  [Remark] VARCHAR,
  [AccountId] VARCHAR(20) NOT NULL,
  [OperateBy] UNIQUEIDENTIFIER,
  [OperateDate] DATETIME,
  [AccountBalance] MONEY,
  [OrdersCode] VARCHAR(50),
  [CardNum] VARCHAR(50),
  [DeductNo] VARCHAR(500)
);

CREATE TABLE [Crm_HeavyBuyerNum] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [CardNum] VARCHAR(50) NOT NULL,
  [OrganId] UNIQUEIDENTIFIER,
  [CreateDate] DATETIME NOT NULL,
  [Remark] VARCHAR(200),
  [SourceCode] VARCHAR(50)
);

CREATE TABLE [Crm_Distributors] (
  [DistributorsId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorsCode] VARCHAR(50) NOT NULL,
  [OrganId] UNIQUEIDENTIFIER NOT NULL,
  [Nature] INT,
  [Channel] INT NOT NULL,
  [IndustryNature] INT,
  [ChargerName] VARCHAR(50) NOT NULL,
  [ChargerMobilePhone] VARCHAR(20) NOT NULL,
  [ClientName] VARCHAR(50),
  [ClientMobilePhone] VARCHAR(20),
  [IsAvlid] INT NOT NULL,
  [PayType] INT NOT NULL,
  [PayDay] INT,
  [InlandCredit] INT,
  [ForeignCredit] INT,
  [AllowExcessPercent] INT,
  [AreaCode] VARCHAR(50) NOT NULL,
  [ProvinceCode] VARCHAR(50) NOT NULL,
  [CityCode] VARCHAR(50) NOT NULL,
  [CountyCode] VARCHAR(50),
  [State] INT NOT NULL,
  [IsBlacklist] INT NOT NULL,
  [ContractPath] VARCHAR(500),
  [Remark] VARCHAR(500),
  [ClientSource] INT,
  [Filiale] INT
);

CREATE TABLE [Crm_Member] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MemCode] VARCHAR(50) NOT NULL,
  [EmployeeId] UNIQUEIDENTIFIER NOT NULL,
  [Birthday] DATETIME NOT NULL,
  [HomeAddress] VARCHAR(500),
  [HomePostCode] VARCHAR(10),
  [FaxNum] VARCHAR(50),
  [LoginCode] VARCHAR(50) NOT NULL,
  [Password] VARCHAR(100) NOT NULL,
  [LevelCode] VARCHAR(50) NOT NULL,
  [IsValid] INT NOT NULL,
  [State] INT NOT NULL,
  [MemSource] INT NOT NULL,
  [IsFirstLogin] INT NOT NULL
);

CREATE TABLE [Crm_Member_Integral] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MemIntegralCode] VARCHAR(50) NOT NULL,
  [MemCode] VARCHAR(50) NOT NULL,
  [TotalIntegral] INT NOT NULL,
  [TotalExpenseIntegral] INT NOT NULL,
  [ResidueIntegral] INT NOT NULL,
  [RecentConsumptionDate] DATETIME,
  [RecentConsumptionIntegral] INT,
  [RecentlyEarnedDate] DATETIME,
  [RecentlyEarnedIntegral] INT,
  [IsValid] INT NOT NULL,
  [ValidStartDate] DATETIME NOT NULL,
  [ValidEndDate] DATETIME
);

-- the resource balance (draws) that a team group detail sums as its payouts
CREATE TABLE [VT_ResourceBalance] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrdersDetailCode] VARCHAR(50) NOT NULL,
  [TeamNum] VARCHAR(50),
  [DrawMoney] MONEY,
  [ResourceDrawCode] VARCHAR(50),
  [FinancingType] INT,
  [FundType] INT,
  [OrdersCode] VARCHAR(50),
  [SupplierCode] VARCHAR(50),
  [SupplierName] VARCHAR(100),
  [BalanceType] INT,
  [DrawState] INT,
  [CreatedBy] UNIQUEIDENTIFIER,
  [DrawDate] DATETIME,
  [ResourceCode] VARCHAR(50),
  [ResourceCheckCode] VARCHAR(500),
  [ExchangeRate] DECIMAL(18,4)
);

-- order managers: online payments and their pay details, travellers' visas, refund requests,
-- order details, travellers, order records, order files, travellers' insurances
CREATE TABLE [PayNewOrderNo] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderNo] NVARCHAR(50),
  [NewOrderNo] NVARCHAR(50),
  [trade_no] NVARCHAR(64)
);

CREATE TABLE [PayDetails] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderNo] NVARCHAR(50),
  [PayChannel] NVARCHAR(20),
  [Total] NVARCHAR(20),
  [PayDate] DATETIME,
  [SuccessPayment] TINYINT NOT NULL
);

CREATE TABLE [VT_Traveller_Visa] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TravellerVisaCode] VARCHAR(50) NOT NULL,
  [TravellerCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [ResourcesCode] VARCHAR(50) NOT NULL,
  [ResourcesName] VARCHAR(50),
  [VisaState] INT,
  [IsVisa] INT,
  [IsFast] INT
);

CREATE TABLE [VT_Request_Refund] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RequestRefundCode] VARCHAR(50),
  [OrdersCode] VARCHAR(50),
  [OrderDetailCode] VARCHAR(50),
  [Payout] MONEY,
  [PayoutState] INT,
  [CreateBy] UNIQUEIDENTIFIER,
  [CreateTime] DATETIME,
  [Type] INT,
  [IsAvlid] INT,
  [ProcedureFee] MONEY,
  [Remark] VARCHAR(500)
);

CREATE TABLE [VT_OrdersDetail] (
  [OrderDetailId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderDetailCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [ProductCode] VARCHAR(50),
  [ResourcesCode] VARCHAR(50),
  [TravellerCode] VARCHAR(50),
  [TeamCode] VARCHAR(50),
  [ProductRuleCode] VARCHAR(50),
  [OrderDetailLevel] INT NOT NULL,
  [OrderDetailType] INT NOT NULL,
  [ChildrenNum] INT,
  [AdultNum] INT,
  [OldNum] INT,
  [Headcount] INT,
  [TotalAccounts] DECIMAL(18,2) NOT NULL,
  [TotalPayable] DECIMAL(18,2) NOT NULL,
  [TotalPaid] DECIMAL(18,2),
  [TotalPocket] DECIMAL(18,2),
  [Profit] DECIMAL(18,2),
  [ServiceCharge] DECIMAL(18,2),
  [CreateDate] DATETIME NOT NULL,
  [ModifiedDate] DATETIME,
  [IsAvlid] INT NOT NULL,
  [LeaveDate] DATETIME NOT NULL,
  [AdultSellPrice] MONEY,
  [AdultCostPrice] MONEY,
  [ChildrenSellPrice] MONEY,
  [ChildrenCostPrice] MONEY,
  [OldSellPrice] MONEY,
  [OldCostPrice] MONEY,
  [Remark] VARCHAR(500),
  [Departmentcode] VARCHAR(50),
  [SubOrdersDetailCode] VARCHAR(50),
  [IsNormalProcess] INT,
  [FightRoom] INT
);

CREATE TABLE [VT_Traveller] (
  [TravellerId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TravellerCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [TravellerName] VARCHAR(50),
  [TravellerBirthday] DATETIME,
  [TravellerSex] INT,
  [TravellerMobile] VARCHAR(20),
  [CardType] INT,
  [CardNum] VARCHAR(50),
  [IsOneRoom] INT,
  [IsAvlid] INT,
  [VisaType] INT,
  [PassengerId] INT,
  [TravellerType] INT,
  [CreatedDate] DATETIME,
  [ModifiedDate] DATETIME,
  [PinYin] VARCHAR(100)
);

CREATE TABLE [VT_Orders_Record] (
  [RecordId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RecordCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [OperateType] INT,
  [OperateIp] VARCHAR(50),
  [OperateId] UNIQUEIDENTIFIER,
  [Role] VARCHAR(200),
  [OperateDate] DATETIME,
  [OperateContent] TEXT
);

CREATE TABLE [VT_Orders_File] (
  [FileId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [FileCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [FileName] NVARCHAR(200),
  [FileUrl] NVARCHAR(500),
  [FileType] INT,
  [IsVisa] INT NOT NULL,
  [DownCount] INT,
  [NewDownLoadDate] DATETIME,
  [CreateDate] DATETIME NOT NULL
);

CREATE TABLE [VT_Traveller_Insurance] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [TravellerCode] VARCHAR(50) NOT NULL,
  [TravellerInsuranceCode] VARCHAR(50) NOT NULL,
  [OrdersCode] VARCHAR(50) NOT NULL,
  [SubjoinProductCode] VARCHAR(50),
  [Price] MONEY,
  [Number] INT,
  [Amount] MONEY,
  [State] INT,
  [InsuranceNum] VARCHAR(50),
  [BuyDate] DATETIME,
  [CreatedDate] DATETIME,
  [ModifiedDate] DATETIME
);

-- vacation products online: order details (the product an order is for)

-- marketing activities and their seckill quotas (online marketing)
CREATE TABLE [VT_Marketing] (
  [MarketId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [MarketCode] VARCHAR(50) NOT NULL,
  [OutCity] VARCHAR(50),
  [MarketName] NVARCHAR(100),
  [MarketExplain] NVARCHAR(500),
  [MarketType] INT NOT NULL,
  [OrderDetailType] INT NOT NULL,
  [MarkeLead] VARCHAR(50),
  [IsOpen] INT NOT NULL,
  [IsLook] INT NOT NULL,
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [CreateDate] DATETIME NOT NULL
);

CREATE TABLE [VT_Seckill_Quota] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Scode] VARCHAR(50),
  [MarketCode] VARCHAR(50),
  [QuotCode] VARCHAR(50),
  [OutDate] DATETIME NOT NULL,
  [InformationCode] VARCHAR(50),
  [KillPrice] DECIMAL(18,2) NOT NULL,
  [PersonNum] INT NOT NULL,
  [VBuyPersonNum] INT,
  [IsOpen] INT NOT NULL,
  [StartTime] DATETIME NOT NULL,
  [EndTime] DATETIME NOT NULL,
  [CreateDate] DATETIME NOT NULL,
  [CreateBy] UNIQUEIDENTIFIER NOT NULL,
  [Remark] NVARCHAR(500)
);

-- product management: remarks of a product (reasons given at review, test and withdrawal)
CREATE TABLE [Hot_Information_Remarks] (
  [RemarksId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [RemarksCode] VARCHAR(50) NOT NULL,
  [InformationCode] VARCHAR(50) NOT NULL,
  [Remarks] TEXT NOT NULL,
  [CreatedBy] UNIQUEIDENTIFIER NOT NULL,
  [CreatedDate] DATETIME NOT NULL,
  [State] INT NOT NULL
);

-- group tickets: the team's local travel agency (地接社)
CREATE TABLE [Tour_Service] (
  [Id] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Tourcode] VARCHAR(50),
  [TeamNum] VARCHAR(50),
  [Remark] VARCHAR(500),
  [FilgthNumber] VARCHAR(50),
  [CreatedBy] UNIQUEIDENTIFIER,
  [CreatedDate] DATETIME
);
