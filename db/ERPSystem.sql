-- ERPSystem: the system database (users, rights, options, data sets, online users) and its first-start seed.
CREATE TABLE tb_MyUser (
    UserID varchar(20) NOT NULL PRIMARY KEY,
    UserName nvarchar(50) NULL,
    Password varchar(50) NULL,
    FlagAdmin varchar(1) NULL DEFAULT 'N',
    Email varchar(100) NULL,
    Discount decimal(18,2) NULL,
    Commission decimal(18,2) NULL DEFAULT 0,
    HasCostPriceAuthority int NULL DEFAULT 0,
    Warehouses varchar(500) NULL,
    Accounts varchar(500) NULL,
    IsLocked varchar(1) NULL DEFAULT 'N',
    CreateTime datetime NULL,
    DataSetID varchar(30) NULL
)
GO
CREATE TABLE tb_MyUserRole (
    isid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserID varchar(20) NOT NULL,
    ModuleID int NULL DEFAULT 0,
    AuthorityID varchar(50) NULL,
    AuthorityText nvarchar(50) NULL,
    AuthorityTipText nvarchar(100) NULL,
    Authorities int NULL DEFAULT 0
)
GO
CREATE TABLE tb_Options (
    isid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DataSetID varchar(30) NULL,
    OptionID varchar(30) NULL,
    OptionName varchar(100) NULL,
    EditValue varchar(100) NULL
)
GO
CREATE TABLE tb_DataSet (
    DataSetID varchar(30) NOT NULL PRIMARY KEY,
    DBName varchar(50) NULL,
    DBVer varchar(10) NULL,
    OnlineLicences int NULL DEFAULT 1,
    RegeditKey varchar(100) NULL,
    Person nvarchar(50) NULL,
    Remark nvarchar(200) NULL,
    InUse varchar(1) NULL DEFAULT 'Y',
    CreatedBy varchar(20) NULL,
    CreationDate datetime NOT NULL DEFAULT GETDATE(),
    LastUpdatedBy varchar(20) NULL,
    LastUpdateDate datetime NULL
)
GO
CREATE TABLE tb_OnlineUser (
    UserID varchar(20) NOT NULL,
    DataSetID varchar(30) NULL,
    DBName varchar(50) NULL,
    LoginTime datetime NULL
)
GO
CREATE TABLE tb_AutoNumber (
    Prefix varchar(20) NOT NULL PRIMARY KEY,
    LastNo int NOT NULL
)
GO
INSERT INTO tb_DataSet (DataSetID, DBName, DBVer, OnlineLicences, Person, Remark, InUse, CreatedBy, CreationDate, LastUpdatedBy, LastUpdateDate)
VALUES ('D000001', 'ERPData', 'V591', 1, 'admin', '默认账套', 'Y', 'admin', GETDATE(), 'admin', GETDATE())
GO
INSERT INTO tb_AutoNumber (Prefix, LastNo) VALUES ('D', 1)
GO
INSERT INTO tb_MyUser (UserID, UserName, Password, FlagAdmin, Email, Discount, Commission, HasCostPriceAuthority, Warehouses, Accounts, IsLocked, CreateTime, DataSetID)
VALUES ('admin', '系统管理员', 'admin', 'Y', '', 0, 0, 1, 'W01', 'A01', 'N', GETDATE(), 'D000001')
GO
INSERT INTO tb_Options (DataSetID, OptionID, OptionName, EditValue)
VALUES ('D000001', 'IsRemberLatelySalePrice', '记住客户最近一次销售价', 'N')
GO
