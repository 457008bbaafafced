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
