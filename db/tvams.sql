-- Schema of the tvams database (SQL Server, T-SQL). No seed data.
CREATE TABLE dbo.AppUser (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    UserName nvarchar(50) NOT NULL,
    Password nvarchar(200) NOT NULL,
    ValidFromDate datetime NOT NULL,
    ValidToDate datetime NOT NULL,
    Status smallint NOT NULL DEFAULT 0,
    Kind smallint NOT NULL DEFAULT 0,
    EmployeeID uniqueidentifier NULL
)
CREATE TABLE dbo.Employee (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL
)
CREATE TABLE dbo.Configuration (
    Name nvarchar(100) NOT NULL PRIMARY KEY,
    Description nvarchar(255) NULL,
    Value nvarchar(max) NULL
)
CREATE TABLE dbo.CustomerGroup (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL
)
CREATE TABLE dbo.Customer (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    PrintedName nvarchar(255) NULL,
    CustomerGroupID uniqueidentifier NULL
)
CREATE TABLE dbo.ContractType (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    ContractSectionID uniqueidentifier NULL
)
CREATE TABLE dbo.Contract (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    CustomerID uniqueidentifier NOT NULL,
    ContractTypeID uniqueidentifier NULL,
    EmployeeID uniqueidentifier NULL,
    BlockID uniqueidentifier NULL,
    SignDate datetime NULL,
    Description nvarchar(255) NULL
)
CREATE TABLE dbo.ContractSection (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    ContractID uniqueidentifier NOT NULL,
    ContractTypeID uniqueidentifier NULL,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    Discount float NULL,
    PriorityDiscount float NULL,
    BonusDiscount float NULL,
    Description nvarchar(255) NULL
)
CREATE TABLE dbo.ProductCategory (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL
)
CREATE TABLE dbo.Product (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    ProductCategoryID uniqueidentifier NULL
)
CREATE TABLE dbo.AdType (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    Kind int NOT NULL DEFAULT 0,
    Style int NOT NULL DEFAULT 0
)
CREATE TABLE dbo.StdDuration (
    Duration int NOT NULL PRIMARY KEY,
    Spot30Ratio float NOT NULL
)
CREATE TABLE dbo.Tape (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    Duration int NOT NULL DEFAULT 0,
    Campaign nvarchar(255) NULL,
    Status int NOT NULL DEFAULT 1,
    ProductID uniqueidentifier NULL,
    AddTypeID uniqueidentifier NULL,
    CustomerID uniqueidentifier NULL,
    UserID uniqueidentifier NULL,
    ValidFrom datetime NULL,
    ValidTo datetime NULL,
    ModifiedTime datetime NULL
)
CREATE TABLE dbo.Chanel (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL
)
CREATE TABLE dbo.JobCode (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL
)
CREATE TABLE dbo.BookScheduler (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    ContractID uniqueidentifier NULL,
    ContractSectionID uniqueidentifier NULL,
    TapeID uniqueidentifier NULL,
    ChanelID uniqueidentifier NULL,
    JobCodeID uniqueidentifier NULL,
    UserID uniqueidentifier NULL,
    ValidFrom datetime NULL,
    ValidTo datetime NULL,
    Note nvarchar(255) NULL,
    RegisterDate datetime NULL,
    Status int NULL
)
CREATE TABLE dbo.BlockGroup (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Name nvarchar(100) NOT NULL,
    Code nvarchar(50) NOT NULL,
    PrintedName nvarchar(100) NOT NULL,
    Status smallint NOT NULL DEFAULT 0,
    Description nvarchar(255) NOT NULL DEFAULT N''
)
CREATE TABLE dbo.DaySession (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    StartTime datetime NULL,
    EndTime datetime NULL
)
CREATE TABLE dbo.Price (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL
)
CREATE TABLE dbo.PriorityPolicy (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    Discount float NULL,
    PriorityDiscount float NULL
)
CREATE TABLE dbo.Block (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    PrintedName nvarchar(255) NULL,
    BlockGroupID uniqueidentifier NOT NULL,
    DaySessionID uniqueidentifier NOT NULL,
    PriceID uniqueidentifier NULL,
    PriorityPolicyID uniqueidentifier NULL,
    StartTime datetime NULL,
    EndTime datetime NULL
)
CREATE TABLE dbo.BlockNames (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    BlockID uniqueidentifier NOT NULL,
    Name nvarchar(255) NOT NULL,
    StartDate datetime NOT NULL,
    EndDate datetime NOT NULL,
    StartTime datetime NULL,
    EndTime datetime NULL
)
CREATE TABLE dbo.SubBlock (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    PrintedName nvarchar(255) NULL,
    Name nvarchar(100) NOT NULL,
    BlockID uniqueidentifier NOT NULL,
    [Order] smallint NOT NULL DEFAULT 0,
    MaxDuration int NOT NULL DEFAULT 0,
    StartDate datetime NULL,
    EndDate datetime NULL,
    Status int NOT NULL DEFAULT 0,
    StartTime datetime NULL,
    EndTime datetime NULL,
    PriceID uniqueidentifier NULL,
    PriorityPolicyID uniqueidentifier NULL,
    Description nvarchar(255) NULL
)
CREATE TABLE dbo.Program (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    BlockID uniqueidentifier NOT NULL,
    StartTime datetime NOT NULL,
    EndTime datetime NOT NULL,
    Mo bit NOT NULL DEFAULT 0,
    Tu bit NOT NULL DEFAULT 0,
    We bit NOT NULL DEFAULT 0,
    Th bit NOT NULL DEFAULT 0,
    Fr bit NOT NULL DEFAULT 0,
    Sa bit NOT NULL DEFAULT 0,
    Su bit NOT NULL DEFAULT 0
)
CREATE TABLE dbo.Slot (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    SubBlockID uniqueidentifier NOT NULL,
    ProgramID uniqueidentifier NULL,
    PriceID uniqueidentifier NULL,
    PriorityPolicyID uniqueidentifier NULL
)
CREATE TABLE dbo.Spot (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    BookScheudlerID uniqueidentifier NOT NULL,
    SlotID uniqueidentifier NOT NULL,
    BookDate datetime NOT NULL,
    Ord int NOT NULL DEFAULT 0,
    Position nvarchar(10) NOT NULL DEFAULT N'A',
    Status int NOT NULL DEFAULT 0,
    Amount float NOT NULL DEFAULT 0,
    PriorityAmount float NOT NULL DEFAULT 0,
    GrossAmount float NOT NULL DEFAULT 0,
    GrossPriorityAmount float NOT NULL DEFAULT 0,
    Policty int NOT NULL DEFAULT 0,
    IsFree bit NOT NULL DEFAULT 0,
    IsPriorityFree bit NOT NULL DEFAULT 0,
    Note nvarchar(255) NULL
)
CREATE TABLE dbo.Quota (
    ID uniqueidentifier NOT NULL PRIMARY KEY,
    Code nvarchar(50) NOT NULL,
    Name nvarchar(255) NOT NULL,
    CustomerID uniqueidentifier NULL,
    BlockID uniqueidentifier NULL,
    Description nvarchar(255) NULL
)
GO
-- Weekday of a date in Vietnamese (day 0, 1 Jan 1900, was a Monday).
CREATE FUNCTION dbo.myWeekDay(@date datetime) RETURNS nvarchar(20)
AS
BEGIN
    RETURN CASE DATEDIFF(d, 0, @date) % 7
        WHEN 0 THEN N'Thứ hai' WHEN 1 THEN N'Thứ ba' WHEN 2 THEN N'Thứ tư' WHEN 3 THEN N'Thứ năm'
        WHEN 4 THEN N'Thứ sáu' WHEN 5 THEN N'Thứ bảy' WHEN 6 THEN N'Chủ nhật' END
END
GO
CREATE FUNCTION dbo.myQuater(@date datetime) RETURNS int
AS
BEGIN
    RETURN (MONTH(@date) + 2) / 3
END
GO
CREATE FUNCTION dbo.ToMoney(@userID uniqueidentifier, @contractID uniqueidentifier, @value float, @round int) RETURNS float
AS
BEGIN
    RETURN CASE WHEN @round = 1 THEN ROUND(@value, 0) ELSE @value END
END
GO
-- The section's discount, or the policy's when the section has none.
CREATE FUNCTION dbo.GetDiscount(@sectionDiscount float, @policyDiscount float) RETURNS float
AS
BEGIN
    RETURN ISNULL(@sectionDiscount, @policyDiscount)
END
GO
CREATE VIEW dbo.vwBooking AS
SELECT sp.ID AS SP_ID, sp.BookDate AS SP_BookDate, sp.Ord AS SP_Ord, sp.Position AS SP_Position, sp.Status AS SP_Status,
    sp.Amount AS SP_Amount, sp.PriorityAmount AS SP_PriorityAmount, sp.GrossAmount AS SP_GrossAmount,
    sp.GrossPriorityAmount AS SP_GrossPriorityAmount, CASE WHEN sp.Position <> 'A' THEN 1 ELSE 0 END AS SP_IsPriority,
    sp.Policty AS SP_Policty, sp.Note AS SP_Note, CAST(sp.IsFree AS int) AS SpotFree, CAST(sp.IsPriorityFree AS int) AS PriorityFree,
    bs.ID AS BS_ID, bs.Code AS BS_Code, bs.ContractID AS BS_ContractID, bs.ContractSectionID AS BS_ContractSectionID,
    bs.TapeID AS BS_TapeID, bs.ChanelID AS BS_ChanelID, bs.UserID AS BS_UserID, bs.ValidFrom AS BS_ValidFrom,
    bs.ValidTo AS BS_ValidTo, bs.Note AS BS_Note, bs.Status AS BS_Status,
    sl.ID AS S_ID, sl.SubBlockID AS S_SubBlockID, sl.ProgramID AS S_ProgramID, (DATEDIFF(d, 0, sp.BookDate) + 1) % 7 AS S_WeekDay,
    p.ID AS P_ID, p.Discount AS P_Discount, p.PriorityDiscount AS P_PriorityDiscount
FROM dbo.Spot sp
    INNER JOIN dbo.BookScheduler bs ON sp.BookScheudlerID = bs.ID
    INNER JOIN dbo.Slot sl ON sp.SlotID = sl.ID
    LEFT JOIN dbo.PriorityPolicy p ON sl.PriorityPolicyID = p.ID
GO
CREATE VIEW dbo.vwContract AS
SELECT cs.ID AS CS_ID, cs.Code AS CS_Code, cs.Name AS CS_Name, cs.ContractTypeID AS CS_ContractTypeID, cs.Discount AS CS_Discount,
    cs.PriorityDiscount AS CS_PriorityDiscount, ISNULL(cs.BonusDiscount, 0) AS CS_BonusDiscount,
    c.ID AS C_ID, c.Code AS C_Code, c.Name AS C_Name, c.EmployeeID AS C_EmployeeID,
    cus.ID AS Cus_ID, cus.Code AS Cus_Code, cus.Name AS Cus_Name, cus.PrintedName AS Cus_PrintedName,
    cg.ID AS CG_ID, cg.Code AS CG_Code, cg.Name AS CG_Name
FROM dbo.ContractSection cs
    INNER JOIN dbo.Contract c ON cs.ContractID = c.ID
    INNER JOIN dbo.Customer cus ON c.CustomerID = cus.ID
    LEFT JOIN dbo.CustomerGroup cg ON cus.CustomerGroupID = cg.ID
GO
CREATE VIEW dbo.vwTape AS
SELECT t.ID AS T_ID, t.Code AS T_Code, t.Name AS T_Name, t.Duration AS T_Duration, t.Campaign AS T_Campaign, t.Status AS T_Status,
    t.CustomerID AS T_CustomerID, p.ID AS P_ID, p.Code AS P_Code, p.Name AS P_Name, p.ProductCategoryID AS P_ProductCategoryID,
    a.ID AS AT_ID, a.Code AS AT_Code, a.Name AS AT_Name, a.Kind AS AT_Kind, a.Style AS AT_Style,
    ISNULL(sd.Spot30Ratio, t.Duration / 30.0) AS STD_Spot30Ratio
FROM dbo.Tape t
    LEFT JOIN dbo.Product p ON t.ProductID = p.ID
    LEFT JOIN dbo.AdType a ON t.AddTypeID = a.ID
    LEFT JOIN dbo.StdDuration sd ON t.Duration = sd.Duration
GO
CREATE VIEW dbo.vwBlock AS
SELECT sb.ID AS SB_ID, sb.Name AS SB_Name, sb.PrintedName AS SB_PrintedName, sb.[Order] AS SB_Order, sb.Status AS SB_Status,
    b.ID AS B_ID, b.Code AS B_Code, b.Name AS B_Name, b.PrintedName AS B_PrintedName, b.StartTime AS B_StartTime, b.EndTime AS B_EndTime,
    bn.ID AS BN_ID, bn.Name AS BN_Name, bn.StartDate AS BN_StartDate, bn.EndDate AS BN_EndDate, bn.StartTime AS BN_StartTime,
    bn.EndTime AS BN_EndTime, CONVERT(varchar(5), bn.StartTime, 14) + '-' + CONVERT(varchar(5), bn.EndTime, 14) AS BN_BroadcastTime,
    p.ID AS P_ID, p.Name AS P_Name
FROM dbo.SubBlock sb
    INNER JOIN dbo.Block b ON sb.BlockID = b.ID
    LEFT JOIN dbo.BlockNames bn ON bn.BlockID = b.ID
    LEFT JOIN dbo.Price p ON sb.PriceID = p.ID
GO
