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
  [Type] INT NOT NULL,
  [DestId] INT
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

-- O5: members: levels, passengers, addresses, cash and points events, use rules and their details and dates, discount tickets and their number ranges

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

-- O3: destination guides: sights, themes and their bindings, descriptions, food, history, holidays,
-- hotels, shopping, specialities, tips, traffic, entertainment; areas and click numbers.
-- Comm_ClickNumber: the identity Id keys the row in SQLite; CommCode+Type stay unique as in the mapping.
CREATE TABLE [Comm_Area] (
  [Code] VARCHAR(10) PRIMARY KEY,
  [ParentCode] VARCHAR(10),
  [AreaName] NVARCHAR(50),
  [Type] INT NOT NULL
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

-- O6: orders: orders, hotel orders and their details, check-in link men, passengers, return records, bank accounts, pay modes, operator logs, training records, ticket orders online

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

-- O4: attraction tickets (MenPiao): products, stock, channel quotas and prices, applications, agent quotas, invoices, ticket orders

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

-- O2: hotels (hotels, rooms, prices, quotas, facilities, services, traffic, visas, honours, comments, logs, bank accounts)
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
