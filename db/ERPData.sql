-- ERPData: one data database (documents, master data, stock), its nine procedures and its first-start seed.
CREATE TABLE tb_Business (
    OrderID varchar(20) NOT NULL PRIMARY KEY,
    GUID varchar(22) NULL,
    ConnectedID varchar(20) NULL,
    TraderID varchar(20) NULL,
    TraderTel nvarchar(50) NULL,
    TraderAddress nvarchar(200) NULL,
    WarehouseID varchar(20) NULL,
    HappenDay datetime NULL,
    Operator varchar(20) NULL,
    PersonID varchar(20) NULL,
    IsAddStock int NULL DEFAULT 0,
    Qty decimal(18,4) NULL,
    Qty_Extend decimal(18,4) NULL,
    _Qty decimal(18,4) NULL,
    Qty_ decimal(18,4) NULL,
    _Amount decimal(18,2) NULL,
    Amount_ decimal(18,2) NULL,
    Amount decimal(18,2) NULL,
    Amount_Payment decimal(18,2) NULL DEFAULT 0,
    Amount_Balance decimal(18,2) NULL,
    PaymentType nvarchar(20) NULL,
    PaymentDetail nvarchar(200) NULL,
    AppFlag varchar(1) NULL DEFAULT 'N',
    AppUser varchar(20) NULL,
    AppDate datetime NULL,
    FinishFlag varchar(1) NULL DEFAULT 'N',
    FinishUser varchar(20) NULL,
    FinishDate datetime NULL,
    FinishPercent decimal(18,4) NULL,
    Remark nvarchar(500) NULL,
    CreatedBy varchar(20) NULL,
    CreationDate datetime NULL,
    LastUpdatedBy varchar(20) NULL,
    LastUpdateDate datetime NULL
)
GO
CREATE TABLE tb_BusinessDetail (
    isid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OrderID varchar(20) NULL,
    Queue int NULL,
    GoodsID varchar(30) NULL,
    BatchNo nvarchar(30) NULL DEFAULT '',
    WarehouseID varchar(20) NULL,
    Price decimal(18,4) NULL,
    _Price decimal(18,4) NULL,
    Qty decimal(18,4) NULL,
    _Qty decimal(18,4) NULL,
    Qty_ decimal(18,4) NULL,
    Qty_Extend decimal(18,4) NULL,
    Qty_Area decimal(18,4) NULL,
    Qty_Extend_Weight decimal(18,4) NULL,
    Amount decimal(18,2) NULL,
    _Amount decimal(18,2) NULL,
    Amount_ decimal(18,2) NULL,
    FinishPercent decimal(18,4) NULL,
    ShipDay datetime NULL,
    Remark nvarchar(200) NULL
)
GO
CREATE TABLE tb_BusinessDetail_Package (
    isid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    OrderID varchar(20) NULL,
    Queue int NULL,
    GoodsID varchar(30) NULL,
    Price decimal(18,4) NULL,
    Qty decimal(18,4) NULL,
    Amount decimal(18,2) NULL,
    Remark nvarchar(200) NULL
)
GO
CREATE TABLE tb_AttachFile (
    isid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocID varchar(20) NULL,
    FileName nvarchar(200) NULL,
    FileData varbinary(max) NULL,
    CreatedBy varchar(20) NULL,
    CreationDate datetime NULL
)
GO
CREATE TABLE tb_Account (
    OrderID varchar(20) NOT NULL PRIMARY KEY,
    GUID varchar(22) NULL,
    ConnectedID varchar(20) NULL,
    TraderID varchar(20) NULL,
    AccountID varchar(20) NULL,
    Operator varchar(20) NULL,
    Amount decimal(18,2) NULL,
    Integral int NULL DEFAULT 0,
    IsAddMoney int NULL,
    TransferID int NULL,
    HappenDay datetime NULL,
    AppFlag varchar(1) NULL DEFAULT 'N',
    AppUser varchar(20) NULL,
    AppDate datetime NULL,
    Remark nvarchar(500) NULL,
    CreatedBy varchar(20) NULL,
    CreationDate datetime NULL,
    LastUpdatedBy varchar(20) NULL,
    LastUpdateDate datetime NULL
)
GO
CREATE TABLE tb_Trader (
    TraderID varchar(20) NOT NULL PRIMARY KEY,
    TraderName nvarchar(100) NULL,
    TraderType varchar(20) NULL,
    TraderCategory nvarchar(50) NULL,
    ContactPerson nvarchar(50) NULL,
    Tel varchar(50) NULL,
    Mobile varchar(50) NULL,
    Fax varchar(50) NULL,
    QQ varchar(20) NULL,
    Email varchar(100) NULL,
    Address nvarchar(200) NULL,
    City nvarchar(50) NULL,
    Region nvarchar(50) NULL,
    Sex nvarchar(2) NULL,
    Birthday datetime NULL,
    JoinIn datetime NULL,
    IntroducePerson nvarchar(50) NULL,
    Operator varchar(20) NULL,
    Discount decimal(18,2) NULL,
    CreditLimit decimal(18,2) NULL,
    Balance decimal(18,2) NULL DEFAULT 0,
    History_Balance decimal(18,2) NULL DEFAULT 0,
    TradeAmount decimal(18,2) NULL DEFAULT 0,
    Integral int NULL DEFAULT 0,
    History_Integral int NULL DEFAULT 0,
    TradeTimes int NULL DEFAULT 0,
    LatelyTradeDate datetime NULL,
    PhotoImg varbinary(max) NULL,
    InUse varchar(1) NULL DEFAULT 'Y',
    Remark nvarchar(500) NULL,
    CreatedBy varchar(20) NULL,
    CreationDate datetime NULL,
    LastUpdatedBy varchar(20) NULL,
    LastUpdateDate datetime NULL
)
GO
CREATE TABLE tb_Goods (
    GoodsID varchar(30) NOT NULL PRIMARY KEY,
    GoodsName nvarchar(100) NULL,
    Color nvarchar(30) NULL,
    Specifications nvarchar(100) NULL,
    BatchNo nvarchar(30) NULL,
    Brand nvarchar(50) NULL,
    Grade nvarchar(50) NULL,
    Category nvarchar(50) NULL,
    ParticularYear nvarchar(50) NULL,
    Series nvarchar(50) NULL,
    MadeIn nvarchar(50) NULL,
    Barcode varchar(50) NULL,
    Integral int NULL,
    TagPrice decimal(18,4) NULL,
    AvgInPrice decimal(18,4) NULL,
    MemberPrice decimal(18,4) NULL,
    PurchasePrice decimal(18,4) NULL,
    WholeSalePrice decimal(18,4) NULL,
    PinYin varchar(20) NULL,
    Unit nvarchar(10) NULL,
    Unit_Extend nvarchar(10) NULL,
    Unit_Rate decimal(18,4) NULL,
    Unit_Area decimal(18,4) NULL,
    Unit_Extend_Weight decimal(18,4) NULL,
    Supplier varchar(20) NULL,
    LastWarehouseID varchar(20) NULL,
    AttributeCodes varchar(50) NULL DEFAULT 'Goods',
    InUse varchar(1) NULL DEFAULT 'Y',
    StockQtyALL decimal(18,4) NULL DEFAULT 0,
    StockAmountALL decimal(18,2) NULL DEFAULT 0,
    StockDownWarning decimal(18,4) NULL,
    StockUpWarning decimal(18,4) NULL,
    LastPurchaseDate datetime NULL,
    LastSaleDate datetime NULL,
    PhotoImg varbinary(max) NULL,
    Remark nvarchar(500) NULL,
    CreatedBy varchar(20) NULL,
    CreationDate datetime NULL,
    LastUpdatedBy varchar(20) NULL,
    LastUpdateDate datetime NULL
)
GO
CREATE TABLE tb_Stock (
    GoodsID varchar(30) NOT NULL,
    BatchNo nvarchar(30) NOT NULL DEFAULT '',
    WarehouseID varchar(20) NOT NULL,
    Qty decimal(18,4) NOT NULL DEFAULT 0,
    AvgInPrice decimal(18,4) NULL,
    LastPurchaseDate datetime NULL,
    LastSaleDate datetime NULL,
    LastUpdateDate datetime NULL,
    PRIMARY KEY (GoodsID, BatchNo, WarehouseID)
)
GO
CREATE TABLE tb_Warehouse (
    WarehouseID varchar(20) NOT NULL PRIMARY KEY,
    WarehouseName nvarchar(50) NULL,
    Address nvarchar(200) NULL,
    Phone varchar(50) NULL,
    IsAllowNegative varchar(1) NULL DEFAULT 'N',
    InUse varchar(1) NULL DEFAULT 'Y',
    Remark nvarchar(200) NULL,
    CreatedBy varchar(20) NULL,
    CreationDate datetime NULL,
    LastUpdatedBy varchar(20) NULL,
    LastUpdateDate datetime NULL
)
GO
CREATE TABLE tb_MyAccount (
    AccountID varchar(20) NOT NULL PRIMARY KEY,
    AccountName nvarchar(50) NULL,
    AccountType nvarchar(20) NULL,
    Balance decimal(18,2) NULL DEFAULT 0,
    History_Balance decimal(18,2) NULL DEFAULT 0,
    History_BalanceDate datetime NULL,
    TradeTimes int NULL DEFAULT 0,
    History_TradeTimes int NULL DEFAULT 0,
    IsAllowNegative varchar(1) NULL DEFAULT 'N',
    IsSystem varchar(1) NULL DEFAULT 'N',
    InUse varchar(1) NULL DEFAULT 'Y',
    Remark nvarchar(200) NULL,
    CreatedBy varchar(20) NULL,
    CreationDate datetime NULL,
    LastUpdatedBy varchar(20) NULL,
    LastUpdateDate datetime NULL
)
GO
CREATE TABLE tb_Log (
    GUID varchar(22) NOT NULL PRIMARY KEY,
    LogUser varchar(20) NULL,
    LogDate datetime NULL,
    LogType varchar(20) NULL,
    TableName varchar(50) NULL,
    KeyFieldName varchar(50) NULL,
    KeyFieldValue varchar(50) NULL,
    IsMaster varchar(1) NULL,
    Remark nvarchar(1000) NULL
)
GO
CREATE TABLE tb_TableFields (
    TableName varchar(50) NULL,
    FieldName varchar(50) NULL,
    DisplayName nvarchar(100) NULL
)
GO
CREATE TABLE tb_AutoNumber (
    Prefix varchar(20) NOT NULL PRIMARY KEY,
    LastNo int NOT NULL
)
GO
CREATE PROCEDURE sp_Approve
    @AppFlag varchar(1) = 'Y',
    @AppUser varchar(20) = NULL,
    @AppDate datetime = NULL,
    @OrderID varchar(20) = NULL
AS
BEGIN
    DECLARE @Sign int
    DECLARE @Now datetime
    DECLARE @OldFlag varchar(1)
    DECLARE @Prefix varchar(2)
    DECLARE @LinkPrefix varchar(2)
    DECLARE @IsAddStock int
    DECLARE @IsAddMoney int
    DECLARE @Factor int
    DECLARE @Dir int
    DECLARE @IsPurchase int
    DECLARE @IsSale int
    DECLARE @TraderID varchar(20)
    DECLARE @WarehouseID varchar(20)
    DECLARE @AccountID varchar(20)
    DECLARE @ConnectedID varchar(20)
    DECLARE @HappenDay datetime
    DECLARE @Amount decimal(18,2)
    DECLARE @Unpaid decimal(18,2)
    DECLARE @Integral int

    SET @Now = GETDATE()
    IF @AppDate IS NULL SET @AppDate = @Now
    IF @AppFlag = 'Y' SET @Sign = 1 ELSE SET @Sign = -1
    SET @OrderID = isnull(@OrderID, '')

    IF EXISTS (SELECT 1 FROM tb_Account WHERE OrderID = @OrderID)
    BEGIN
        SELECT @OldFlag = isnull(AppFlag, 'N'), @Prefix = SUBSTRING(OrderID, 1, 2), @AccountID = AccountID,
               @Amount = isnull(Amount, 0), @IsAddMoney = isnull(IsAddMoney, 0), @Integral = isnull(Integral, 0),
               @ConnectedID = isnull(ConnectedID, ''), @TraderID = TraderID
        FROM tb_Account WHERE OrderID = @OrderID
        IF @Sign = 1 AND @OldFlag = 'Y'
        BEGIN
            SELECT '审核失败,单据' + @OrderID + '已经审核' AS Result
            RETURN
        END
        IF @Sign = -1 AND @OldFlag <> 'Y'
        BEGIN
            SELECT '反审核失败,单据' + @OrderID + '尚未审核' AS Result
            RETURN
        END

        UPDATE tb_MyAccount SET Balance = isnull(Balance, 0) + @Sign * @IsAddMoney * @Amount,
               TradeTimes = isnull(TradeTimes, 0) + @Sign, LastUpdateDate = @Now
        WHERE AccountID = @AccountID

        SET @LinkPrefix = ''
        IF EXISTS (SELECT 1 FROM tb_Business WHERE OrderID = @ConnectedID)
        BEGIN
            SELECT @LinkPrefix = SUBSTRING(OrderID, 1, 2), @TraderID = isnull(TraderID, @TraderID)
            FROM tb_Business WHERE OrderID = @ConnectedID
            UPDATE tb_Business SET Amount_Payment = isnull(Amount_Payment, 0) + @Sign * @Amount,
                   Amount_Balance = isnull(Amount, 0) - isnull(Amount_Payment, 0) - @Sign * @Amount,
                   LastUpdateDate = @Now
            WHERE OrderID = @ConnectedID
        END

        IF @Prefix IN ('AR', 'AP', 'DG', 'DP')
        BEGIN
            UPDATE tb_Trader SET Balance = isnull(Balance, 0) + @Sign * @IsAddMoney * @Amount,
                   Integral = isnull(Integral, 0) + @Sign * @Integral, LastUpdateDate = @Now
            WHERE TraderID = @TraderID
        END

        IF @Sign = 1
            UPDATE tb_Account SET AppFlag = 'Y', AppUser = @AppUser, AppDate = @AppDate WHERE OrderID = @OrderID
        ELSE
            UPDATE tb_Account SET AppFlag = 'N', AppUser = NULL, AppDate = NULL WHERE OrderID = @OrderID

        IF @Sign = 1
            SELECT '审核成功,单据' + @OrderID + '已审核' AS Result
        ELSE
            SELECT '反审核成功,单据' + @OrderID + '已取消审核' AS Result
        RETURN
    END

    IF NOT EXISTS (SELECT 1 FROM tb_Business WHERE OrderID = @OrderID)
    BEGIN
        SELECT '审核失败,单据' + @OrderID + '不存在' AS Result
        RETURN
    END

    SELECT @OldFlag = isnull(AppFlag, 'N'), @Prefix = SUBSTRING(OrderID, 1, 2), @IsAddStock = isnull(IsAddStock, 0),
           @TraderID = TraderID, @WarehouseID = isnull(WarehouseID, ''), @ConnectedID = isnull(ConnectedID, ''),
           @HappenDay = HappenDay, @Amount = isnull(Amount, 0), @Unpaid = isnull(Amount, 0) - isnull(Amount_Payment, 0)
    FROM tb_Business WHERE OrderID = @OrderID
    IF @Sign = 1 AND @OldFlag = 'Y'
    BEGIN
        SELECT '审核失败,单据' + @OrderID + '已经审核' AS Result
        RETURN
    END
    IF @Sign = -1 AND @OldFlag <> 'Y'
    BEGIN
        SELECT '反审核失败,单据' + @OrderID + '尚未审核' AS Result
        RETURN
    END

    IF @Sign = 1
        UPDATE tb_Business SET AppFlag = 'Y', AppUser = @AppUser, AppDate = @AppDate,
               Amount_Balance = isnull(Amount, 0) - isnull(Amount_Payment, 0)
        WHERE OrderID = @OrderID
    ELSE
        UPDATE tb_Business SET AppFlag = 'N', AppUser = NULL, AppDate = NULL WHERE OrderID = @OrderID

    IF @Prefix = 'AO' SET @Factor = -@Sign ELSE SET @Factor = @Sign * @IsAddStock
    IF @Prefix = 'EI' AND @IsAddStock = 1 SET @IsPurchase = 1 ELSE SET @IsPurchase = 0
    IF @IsAddStock = -1 AND @Prefix NOT IN ('ER', 'AO', 'AI', 'AS', 'IA', 'CS') SET @IsSale = 1 ELSE SET @IsSale = 0

    IF @Factor <> 0
    BEGIN
        INSERT INTO tb_Stock (GoodsID, BatchNo, WarehouseID, Qty, LastUpdateDate)
        SELECT DISTINCT d.GoodsID, isnull(d.BatchNo, ''), isnull(d.WarehouseID, @WarehouseID), 0, @Now
        FROM tb_BusinessDetail d INNER JOIN tb_Goods g ON g.GoodsID = d.GoodsID
        WHERE d.OrderID = @OrderID AND isnull(g.AttributeCodes, 'Goods') LIKE '%Goods%'
          AND NOT EXISTS (SELECT 1 FROM tb_Stock s WHERE s.GoodsID = d.GoodsID AND s.BatchNo = isnull(d.BatchNo, '')
                          AND s.WarehouseID = isnull(d.WarehouseID, @WarehouseID))

        UPDATE tb_Stock SET
            AvgInPrice = CASE WHEN @IsPurchase = 1 AND Qty + @Factor * (SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Stock.GoodsID AND isnull(d.BatchNo, '') = tb_Stock.BatchNo
                                    AND isnull(d.WarehouseID, @WarehouseID) = tb_Stock.WarehouseID) > 0
                         THEN round((Qty * isnull(AvgInPrice, 0) + @Factor * (SELECT SUM(isnull(d.Amount, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Stock.GoodsID AND isnull(d.BatchNo, '') = tb_Stock.BatchNo
                                    AND isnull(d.WarehouseID, @WarehouseID) = tb_Stock.WarehouseID))
                              / (Qty + @Factor * (SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Stock.GoodsID AND isnull(d.BatchNo, '') = tb_Stock.BatchNo
                                    AND isnull(d.WarehouseID, @WarehouseID) = tb_Stock.WarehouseID)), 4)
                         ELSE AvgInPrice END,
            Qty = Qty + @Factor * (SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Stock.GoodsID AND isnull(d.BatchNo, '') = tb_Stock.BatchNo
                                    AND isnull(d.WarehouseID, @WarehouseID) = tb_Stock.WarehouseID),
            LastPurchaseDate = CASE WHEN @IsPurchase = 1 AND @Sign = 1 THEN @HappenDay ELSE LastPurchaseDate END,
            LastSaleDate = CASE WHEN @IsSale = 1 AND @Sign = 1 THEN @HappenDay ELSE LastSaleDate END
        WHERE EXISTS (SELECT 1 FROM tb_BusinessDetail d WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Stock.GoodsID
                      AND isnull(d.BatchNo, '') = tb_Stock.BatchNo AND isnull(d.WarehouseID, @WarehouseID) = tb_Stock.WarehouseID)

        IF @Prefix = 'AO'
        BEGIN
            INSERT INTO tb_Stock (GoodsID, BatchNo, WarehouseID, Qty, LastUpdateDate)
            SELECT DISTINCT d.GoodsID, isnull(d.BatchNo, ''), isnull(@TraderID, ''), 0, @Now
            FROM tb_BusinessDetail d INNER JOIN tb_Goods g ON g.GoodsID = d.GoodsID
            WHERE d.OrderID = @OrderID AND isnull(g.AttributeCodes, 'Goods') LIKE '%Goods%'
              AND NOT EXISTS (SELECT 1 FROM tb_Stock s WHERE s.GoodsID = d.GoodsID AND s.BatchNo = isnull(d.BatchNo, '')
                              AND s.WarehouseID = isnull(@TraderID, ''))

            UPDATE tb_Stock SET Qty = Qty + @Sign * (SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Stock.GoodsID AND isnull(d.BatchNo, '') = tb_Stock.BatchNo)
            WHERE WarehouseID = isnull(@TraderID, '')
              AND EXISTS (SELECT 1 FROM tb_BusinessDetail d WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Stock.GoodsID
                          AND isnull(d.BatchNo, '') = tb_Stock.BatchNo)
        END

        UPDATE tb_Stock SET LastUpdateDate = @Now
        WHERE GoodsID IN (SELECT d.GoodsID FROM tb_BusinessDetail d WHERE d.OrderID = @OrderID)

        UPDATE tb_Goods SET
            AvgInPrice = CASE WHEN @IsPurchase = 1 AND isnull(StockQtyALL, 0) + @Factor * (SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Goods.GoodsID) > 0
                         THEN round((isnull(StockQtyALL, 0) * isnull(AvgInPrice, 0) + @Factor * (SELECT SUM(isnull(d.Amount, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Goods.GoodsID))
                              / (isnull(StockQtyALL, 0) + @Factor * (SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Goods.GoodsID)), 4)
                         ELSE AvgInPrice END,
            StockQtyALL = isnull((SELECT SUM(s.Qty) FROM tb_Stock s WHERE s.GoodsID = tb_Goods.GoodsID), 0),
            LastWarehouseID = CASE WHEN @IsAddStock = 1 AND @Sign = 1 THEN (SELECT MAX(isnull(d.WarehouseID, @WarehouseID)) FROM tb_BusinessDetail d
                                  WHERE d.OrderID = @OrderID AND d.GoodsID = tb_Goods.GoodsID) ELSE LastWarehouseID END,
            LastPurchaseDate = CASE WHEN @IsPurchase = 1 AND @Sign = 1 THEN @HappenDay ELSE LastPurchaseDate END,
            LastSaleDate = CASE WHEN @IsSale = 1 AND @Sign = 1 THEN @HappenDay ELSE LastSaleDate END,
            LastUpdateDate = @Now
        WHERE GoodsID IN (SELECT d.GoodsID FROM tb_BusinessDetail d WHERE d.OrderID = @OrderID)

        UPDATE tb_Goods SET StockAmountALL = round(isnull(StockQtyALL, 0) * isnull(AvgInPrice, isnull(PurchasePrice, 0)), 2)
        WHERE GoodsID IN (SELECT d.GoodsID FROM tb_BusinessDetail d WHERE d.OrderID = @OrderID)

        IF @Prefix = 'AS'
        BEGIN
            INSERT INTO tb_Stock (GoodsID, BatchNo, WarehouseID, Qty, LastUpdateDate)
            SELECT DISTINCT p.GoodsID, '', @WarehouseID, 0, @Now
            FROM tb_BusinessDetail_Package p INNER JOIN tb_Goods g ON g.GoodsID = p.GoodsID
            WHERE p.OrderID = @OrderID AND isnull(g.AttributeCodes, 'Goods') LIKE '%Goods%'
              AND NOT EXISTS (SELECT 1 FROM tb_Stock s WHERE s.GoodsID = p.GoodsID AND s.BatchNo = '' AND s.WarehouseID = @WarehouseID)

            UPDATE tb_Stock SET Qty = Qty - @Factor * (SELECT SUM(isnull(p.Qty, 0)) FROM tb_BusinessDetail_Package p
                                  WHERE p.OrderID = @OrderID AND p.GoodsID = tb_Stock.GoodsID), LastUpdateDate = @Now
            WHERE BatchNo = '' AND WarehouseID = @WarehouseID
              AND EXISTS (SELECT 1 FROM tb_BusinessDetail_Package p WHERE p.OrderID = @OrderID AND p.GoodsID = tb_Stock.GoodsID)

            UPDATE tb_Goods SET StockQtyALL = isnull((SELECT SUM(s.Qty) FROM tb_Stock s WHERE s.GoodsID = tb_Goods.GoodsID), 0),
                   LastUpdateDate = @Now
            WHERE GoodsID IN (SELECT p.GoodsID FROM tb_BusinessDetail_Package p WHERE p.OrderID = @OrderID)

            UPDATE tb_Goods SET StockAmountALL = round(isnull(StockQtyALL, 0) * isnull(AvgInPrice, isnull(PurchasePrice, 0)), 2)
            WHERE GoodsID IN (SELECT p.GoodsID FROM tb_BusinessDetail_Package p WHERE p.OrderID = @OrderID)
        END
    END

    IF @IsAddStock <> 0 AND @Prefix NOT IN ('AO', 'AI', 'AS', 'IA', 'CS')
    BEGIN
        IF @Prefix IN ('EI', 'ER', 'PO') SET @Dir = 1 ELSE SET @Dir = -1
        SET @Unpaid = @Unpaid + isnull((SELECT SUM(isnull(a.Amount, 0)) FROM tb_Account a WHERE a.ConnectedID = @OrderID AND a.AppFlag = 'Y'), 0)
        UPDATE tb_Trader SET Balance = isnull(Balance, 0) + @Sign * @IsAddStock * @Unpaid,
               TradeAmount = isnull(TradeAmount, 0) + @Sign * @Dir * @IsAddStock * @Amount,
               TradeTimes = isnull(TradeTimes, 0) + @Sign,
               LatelyTradeDate = (SELECT MAX(b.HappenDay) FROM tb_Business b WHERE b.TraderID = tb_Trader.TraderID
                                  AND b.AppFlag = 'Y' AND b.IsAddStock <> 0),
               LastUpdateDate = @Now
        WHERE TraderID = @TraderID
    END

    SET @LinkPrefix = SUBSTRING(@ConnectedID, 1, 2)
    IF @IsAddStock <> 0 AND @LinkPrefix IN ('SO', 'PO') AND EXISTS (SELECT 1 FROM tb_Business WHERE OrderID = @ConnectedID)
    BEGIN
        IF @LinkPrefix = 'SO' SET @Factor = -@Sign * @IsAddStock ELSE SET @Factor = @Sign * @IsAddStock
        UPDATE tb_BusinessDetail SET Qty_ = isnull(Qty_, 0) + @Factor * isnull((SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d
                   WHERE d.OrderID = @OrderID AND d.GoodsID = tb_BusinessDetail.GoodsID
                     AND isnull(d.BatchNo, '') = isnull(tb_BusinessDetail.BatchNo, '')), 0)
        WHERE OrderID = @ConnectedID
          AND isid = (SELECT MIN(o.isid) FROM tb_BusinessDetail o WHERE o.OrderID = @ConnectedID
                      AND o.GoodsID = tb_BusinessDetail.GoodsID AND isnull(o.BatchNo, '') = isnull(tb_BusinessDetail.BatchNo, ''))

        UPDATE tb_BusinessDetail SET Amount_ = round(isnull(Price, 0) * isnull(Qty_, 0), 2),
               Qty = isnull(_Qty, 0) - isnull(Qty_, 0),
               Amount = isnull(_Amount, 0) - round(isnull(Price, 0) * isnull(Qty_, 0), 2),
               FinishPercent = CASE WHEN isnull(_Qty, 0) <> 0 THEN round(isnull(Qty_, 0) / _Qty, 4) ELSE 0 END
        WHERE OrderID = @ConnectedID

        UPDATE tb_Business SET
            Qty_ = (SELECT SUM(isnull(d.Qty_, 0)) FROM tb_BusinessDetail d WHERE d.OrderID = @ConnectedID),
            Amount_ = (SELECT SUM(isnull(d.Amount_, 0)) FROM tb_BusinessDetail d WHERE d.OrderID = @ConnectedID),
            Qty = (SELECT SUM(isnull(d.Qty, 0)) FROM tb_BusinessDetail d WHERE d.OrderID = @ConnectedID),
            Amount = (SELECT SUM(isnull(d.Amount, 0)) FROM tb_BusinessDetail d WHERE d.OrderID = @ConnectedID),
            FinishPercent = CASE WHEN isnull(_Qty, 0) <> 0
                                 THEN round((SELECT SUM(isnull(d.Qty_, 0)) FROM tb_BusinessDetail d WHERE d.OrderID = @ConnectedID) / _Qty, 4)
                                 ELSE 0 END,
            LastUpdateDate = @Now
        WHERE OrderID = @ConnectedID

        UPDATE tb_Business SET Amount_Balance = isnull(Amount, 0) - isnull(Amount_Payment, 0) WHERE OrderID = @ConnectedID
    END

    IF @Sign = 1
        SELECT '审核成功,单据' + @OrderID + '已审核' AS Result
    ELSE
        SELECT '反审核成功,单据' + @OrderID + '已取消审核' AS Result
END
GO
CREATE PROCEDURE sp_GetHistoryPrice
    @TraderID nvarchar(20) = NULL,
    @GoodsID nvarchar(30) = NULL
AS
BEGIN
    SELECT b.OrderID, SUBSTRING(b.OrderID, 1, 2) + isnull(SUBSTRING(b.ConnectedID, 1, 2), '') AS Header, b.HappenDay,
           b.TraderID, t.TraderName, d.GoodsID, g.GoodsName, d.BatchNo, d.WarehouseID, d.Qty, d.Price,
           (CASE WHEN g.TagPrice IS NULL OR g.TagPrice <= 0 THEN 1 ELSE CAST(round(d.Price / g.TagPrice, 2) AS decimal(18, 2)) END) AS Discount,
           d.Amount, b.CreatedBy
    FROM tb_BusinessDetail d
    INNER JOIN tb_Business b ON d.OrderID = b.OrderID
    LEFT JOIN tb_Trader t ON b.TraderID = t.TraderID
    LEFT JOIN tb_Goods g ON d.GoodsID = g.GoodsID
    WHERE b.AppFlag = 'Y' AND d.GoodsID = @GoodsID
      AND SUBSTRING(b.OrderID, 1, 2) NOT IN ('AO', 'AI', 'AS', 'IA', 'CS')
      AND (isnull(@TraderID, '') = '' OR b.TraderID = @TraderID)
    ORDER BY b.HappenDay DESC, d.isid DESC
END
GO
CREATE PROCEDURE sp_StatementByTrader
    @StartDate datetime = '1900-01-01',
    @EndDate datetime = '2999-12-25',
    @TraderID nvarchar(20) = ''
AS
BEGIN
    DECLARE @From varchar(8)
    DECLARE @To varchar(8)
    DECLARE @Opening decimal(18,2)
    SET @From = CONVERT(varchar, isnull(@StartDate, '1900-01-01'), 112)
    SET @To = CONVERT(varchar, isnull(@EndDate, '2999-12-25'), 112)

    SELECT @Opening = isnull(History_Balance, 0) FROM tb_Trader WHERE TraderID = @TraderID
    SET @Opening = isnull(@Opening, 0)
        + isnull((SELECT SUM((CASE WHEN SUBSTRING(b.OrderID, 1, 2) IN ('EI', 'ER', 'PO') THEN 1 ELSE -1 END) * b.IsAddStock
                      * (isnull(b.Amount, 0) - isnull(b.Amount_Payment, 0)
                         + isnull((SELECT SUM(isnull(a.Amount, 0)) FROM tb_Account a WHERE a.ConnectedID = b.OrderID AND a.AppFlag = 'Y'), 0)))
                  FROM tb_Business b
                  WHERE b.TraderID = @TraderID AND b.AppFlag = 'Y' AND b.IsAddStock <> 0
                    AND SUBSTRING(b.OrderID, 1, 2) NOT IN ('AO', 'AI', 'AS', 'IA', 'CS')
                    AND CONVERT(varchar, b.HappenDay, 112) < @From), 0)
        + isnull((SELECT SUM((CASE WHEN SUBSTRING(isnull(b.OrderID, ''), 1, 2) IN ('EI', 'ER', 'PO')
                                     OR (b.OrderID IS NULL AND SUBSTRING(a.OrderID, 1, 2) IN ('AP', 'DP')) THEN 1 ELSE -1 END)
                             * isnull(a.IsAddMoney, 0) * isnull(a.Amount, 0))
                  FROM tb_Account a LEFT JOIN tb_Business b ON a.ConnectedID = b.OrderID
                  WHERE isnull(b.TraderID, a.TraderID) = @TraderID AND a.AppFlag = 'Y'
                    AND SUBSTRING(a.OrderID, 1, 2) IN ('AR', 'AP', 'DG', 'DP')
                    AND CONVERT(varchar, a.HappenDay, 112) < @From), 0)

    SELECT b.OrderID, '' AS ConnectedID, SUBSTRING(b.OrderID, 1, 2) + isnull(SUBSTRING(b.ConnectedID, 1, 2), '') AS Header, b.HappenDay,
           (CASE WHEN SUBSTRING(b.OrderID, 1, 2) IN ('EI', 'ER', 'PO') THEN 1 ELSE -1 END) * b.IsAddStock * isnull(b.Amount, 0) AS Amount,
           (CASE WHEN SUBSTRING(b.OrderID, 1, 2) IN ('EI', 'ER', 'PO') THEN 1 ELSE -1 END) * b.IsAddStock
               * (isnull(b.Amount_Payment, 0) - isnull((SELECT SUM(isnull(a.Amount, 0)) FROM tb_Account a WHERE a.ConnectedID = b.OrderID AND a.AppFlag = 'Y'), 0)) AS PaidAmount,
           (CASE WHEN SUBSTRING(b.OrderID, 1, 2) IN ('EI', 'ER', 'PO') THEN 1 ELSE -1 END) * b.IsAddStock
               * (isnull(b.Amount, 0) - isnull(b.Amount_Payment, 0)
                  + isnull((SELECT SUM(isnull(a.Amount, 0)) FROM tb_Account a WHERE a.ConnectedID = b.OrderID AND a.AppFlag = 'Y'), 0)) AS Balance,
           b.PaymentType, b.Remark, SUBSTRING(b.OrderID, 1, 2) + isnull(SUBSTRING(b.ConnectedID, 1, 2), '') AS OrderType, b.TraderID, b.Qty
    FROM tb_Business b
    WHERE b.TraderID = @TraderID AND b.AppFlag = 'Y' AND b.IsAddStock <> 0
      AND SUBSTRING(b.OrderID, 1, 2) NOT IN ('AO', 'AI', 'AS', 'IA', 'CS')
      AND CONVERT(varchar, b.HappenDay, 112) >= @From AND CONVERT(varchar, b.HappenDay, 112) <= @To
    UNION ALL
    SELECT a.OrderID,
           (CASE WHEN b.AppFlag = 'Y' AND b.IsAddStock <> 0 AND SUBSTRING(b.OrderID, 1, 2) NOT IN ('AO', 'AI', 'AS', 'IA', 'CS')
                      AND CONVERT(varchar, b.HappenDay, 112) >= @From AND CONVERT(varchar, b.HappenDay, 112) <= @To
                 THEN b.OrderID ELSE '' END) AS ConnectedID,
           SUBSTRING(a.OrderID, 1, 2) + isnull(SUBSTRING(a.ConnectedID, 1, 2), '') AS Header, a.HappenDay,
           0 AS Amount,
           -(CASE WHEN SUBSTRING(isnull(b.OrderID, ''), 1, 2) IN ('EI', 'ER', 'PO')
                       OR (b.OrderID IS NULL AND SUBSTRING(a.OrderID, 1, 2) IN ('AP', 'DP')) THEN 1 ELSE -1 END)
               * isnull(a.IsAddMoney, 0) * isnull(a.Amount, 0) AS PaidAmount,
           (CASE WHEN SUBSTRING(isnull(b.OrderID, ''), 1, 2) IN ('EI', 'ER', 'PO')
                      OR (b.OrderID IS NULL AND SUBSTRING(a.OrderID, 1, 2) IN ('AP', 'DP')) THEN 1 ELSE -1 END)
               * isnull(a.IsAddMoney, 0) * isnull(a.Amount, 0) AS Balance,
           m.AccountName AS PaymentType, a.Remark, SUBSTRING(a.OrderID, 1, 2) + isnull(SUBSTRING(a.ConnectedID, 1, 2), ''), @TraderID, 0
    FROM tb_Account a
    LEFT JOIN tb_Business b ON a.ConnectedID = b.OrderID
    LEFT JOIN tb_MyAccount m ON a.AccountID = m.AccountID
    WHERE isnull(b.TraderID, a.TraderID) = @TraderID AND a.AppFlag = 'Y'
      AND SUBSTRING(a.OrderID, 1, 2) IN ('AR', 'AP', 'DG', 'DP')
      AND CONVERT(varchar, a.HappenDay, 112) >= @From AND CONVERT(varchar, a.HappenDay, 112) <= @To
    UNION ALL
    SELECT '期初', '', '期初', @StartDate, 0, 0, @Opening, '', '期初余额', '期初', @TraderID, 0
    WHERE @Opening <> 0
END
GO
CREATE PROCEDURE sp_BalanceByDays
    @StartTime datetime = '1900-01-01',
    @EndTime datetime = '2999-12-25',
    @goodsid nvarchar(30) = '',
    @warehouses nvarchar(500) = ''
AS
BEGIN
    DECLARE @From varchar(8)
    DECLARE @To varchar(8)
    SET @From = CONVERT(varchar, isnull(@StartTime, '1900-01-01'), 112)
    SET @To = CONVERT(varchar, isnull(@EndTime, '2999-12-25'), 112)
    SET @goodsid = isnull(@goodsid, '')
    SET @warehouses = isnull(@warehouses, '')

    SELECT m.WarehouseID, m.GoodsID, g.GoodsName, g.Color, g.Specifications, m.BatchNo, g.Category AS CategoryId,
           SUM(CASE WHEN m.HDay < @From THEN m.Qty ELSE 0 END) AS StartStkNum,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'EI' THEN m.Qty ELSE 0 END) AS BusinessEI,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'DO' THEN m.Qty ELSE 0 END) AS BusinessDO,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'ER' THEN m.Qty ELSE 0 END) AS BusinessER,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'DR' THEN m.Qty ELSE 0 END) AS BusinessDR,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'AO' THEN m.Qty ELSE 0 END) AS BusinessAO,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'AI' THEN m.Qty ELSE 0 END) AS BusinessAI,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'CS' THEN m.Qty ELSE 0 END) AS BusinessCS,
           SUM(CASE WHEN m.HDay >= @From AND m.HDay <= @To AND m.Header = 'IA' THEN m.Qty ELSE 0 END) AS BusinessIA,
           SUM(CASE WHEN m.HDay <= @To THEN m.Qty ELSE 0 END) AS Qty
    FROM (
        SELECT isnull(d.WarehouseID, isnull(b.WarehouseID, '')) AS WarehouseID, d.GoodsID, isnull(d.BatchNo, '') AS BatchNo,
               SUBSTRING(b.OrderID, 1, 2) AS Header, CONVERT(varchar, b.HappenDay, 112) AS HDay,
               (CASE WHEN SUBSTRING(b.OrderID, 1, 2) = 'AO' THEN -1 ELSE b.IsAddStock END) * isnull(d.Qty, 0) AS Qty
        FROM tb_BusinessDetail d INNER JOIN tb_Business b ON d.OrderID = b.OrderID
        WHERE b.AppFlag = 'Y' AND (b.IsAddStock <> 0 OR SUBSTRING(b.OrderID, 1, 2) = 'AO')
        UNION ALL
        SELECT isnull(b.TraderID, ''), d.GoodsID, isnull(d.BatchNo, ''), 'AI', CONVERT(varchar, b.HappenDay, 112), isnull(d.Qty, 0)
        FROM tb_BusinessDetail d INNER JOIN tb_Business b ON d.OrderID = b.OrderID
        WHERE b.AppFlag = 'Y' AND SUBSTRING(b.OrderID, 1, 2) = 'AO'
        UNION ALL
        SELECT isnull(b.WarehouseID, ''), p.GoodsID, '', 'AS', CONVERT(varchar, b.HappenDay, 112), -b.IsAddStock * isnull(p.Qty, 0)
        FROM tb_BusinessDetail_Package p INNER JOIN tb_Business b ON p.OrderID = b.OrderID
        WHERE b.AppFlag = 'Y' AND SUBSTRING(b.OrderID, 1, 2) = 'AS'
    ) m
    LEFT JOIN tb_Goods g ON m.GoodsID = g.GoodsID
    WHERE (@goodsid = '' OR m.GoodsID LIKE '%' + @goodsid + '%' OR g.GoodsName LIKE '%' + @goodsid + '%')
      AND (@warehouses = '' OR CHARINDEX(',' + m.WarehouseID + ',', ',' + @warehouses + ',') > 0)
    GROUP BY m.WarehouseID, m.GoodsID, g.GoodsName, g.Color, g.Specifications, m.BatchNo, g.Category
    ORDER BY m.WarehouseID, m.GoodsID, m.BatchNo
END
GO
CREATE PROCEDURE sp_StatementByMyAccount
    @StartDate datetime = '1900-01-01',
    @EndDate datetime = '2999-12-25',
    @AccountID nvarchar(20) = ''
AS
BEGIN
    DECLARE @From varchar(8)
    DECLARE @To varchar(8)
    DECLARE @Opening decimal(18,2)
    SET @From = CONVERT(varchar, isnull(@StartDate, '1900-01-01'), 112)
    SET @To = CONVERT(varchar, isnull(@EndDate, '2999-12-25'), 112)

    SELECT @Opening = isnull(History_Balance, 0) FROM tb_MyAccount WHERE AccountID = @AccountID
    SET @Opening = isnull(@Opening, 0)
        + isnull((SELECT SUM(isnull(a.IsAddMoney, 0) * isnull(a.Amount, 0)) FROM tb_Account a
                  WHERE a.AccountID = @AccountID AND a.AppFlag = 'Y' AND CONVERT(varchar, a.HappenDay, 112) < @From), 0)

    SELECT a.OrderID, a.HappenDay, SUBSTRING(a.OrderID, 1, 2) + isnull(SUBSTRING(a.ConnectedID, 1, 2), '') AS OrderType,
           isnull(b.TraderID, a.TraderID) AS TraderID, t.TraderName,
           isnull(a.IsAddMoney, 0) * isnull(a.Amount, 0) AS Amount, a.Remark, a.CreatedBy
    FROM tb_Account a
    LEFT JOIN tb_Business b ON a.ConnectedID = b.OrderID
    LEFT JOIN tb_Trader t ON isnull(b.TraderID, a.TraderID) = t.TraderID
    WHERE a.AccountID = @AccountID AND a.AppFlag = 'Y'
      AND CONVERT(varchar, a.HappenDay, 112) >= @From AND CONVERT(varchar, a.HappenDay, 112) <= @To
    UNION ALL
    SELECT '期初', @StartDate, '期初', '', '', @Opening, '期初余额', ''
    WHERE @Opening <> 0
END
GO
CREATE PROCEDURE sp_StatementByGoods
    @StartDate datetime = '1900-01-01',
    @EndDate datetime = '2999-12-25',
    @GoodsID nvarchar(30) = '',
    @Warehouses nvarchar(500) = ''
AS
BEGIN
    DECLARE @From varchar(8)
    DECLARE @To varchar(8)
    SET @From = CONVERT(varchar, isnull(@StartDate, '1900-01-01'), 112)
    SET @To = CONVERT(varchar, isnull(@EndDate, '2999-12-25'), 112)
    SET @Warehouses = isnull(@Warehouses, '')

    SELECT b.OrderID, b.HappenDay, SUBSTRING(b.OrderID, 1, 2) + isnull(SUBSTRING(b.ConnectedID, 1, 2), '') AS Header,
           SUBSTRING(b.OrderID, 1, 2) + isnull(SUBSTRING(b.ConnectedID, 1, 2), '') AS OrderType,
           b.TraderID, isnull(d.WarehouseID, b.WarehouseID) AS WarehouseID, d.BatchNo,
           (CASE WHEN SUBSTRING(b.OrderID, 1, 2) = 'AO' THEN -1 ELSE b.IsAddStock END) * isnull(d.Qty, 0) AS Qty, d.Price,
           (CASE WHEN SUBSTRING(b.OrderID, 1, 2) = 'AO' THEN -1 ELSE b.IsAddStock END) * isnull(d.Amount, 0) AS Amount,
           b.CreatedBy
    FROM tb_BusinessDetail d INNER JOIN tb_Business b ON d.OrderID = b.OrderID
    WHERE d.GoodsID = @GoodsID AND b.AppFlag = 'Y' AND (b.IsAddStock <> 0 OR SUBSTRING(b.OrderID, 1, 2) = 'AO')
      AND CONVERT(varchar, b.HappenDay, 112) >= @From AND CONVERT(varchar, b.HappenDay, 112) <= @To
      AND (@Warehouses = '' OR CHARINDEX(',' + isnull(d.WarehouseID, b.WarehouseID) + ',', ',' + @Warehouses + ',') > 0)
    UNION ALL
    SELECT b.OrderID, b.HappenDay, 'AI', 'AI', b.TraderID, b.TraderID, d.BatchNo, isnull(d.Qty, 0), d.Price, isnull(d.Amount, 0), b.CreatedBy
    FROM tb_BusinessDetail d INNER JOIN tb_Business b ON d.OrderID = b.OrderID
    WHERE d.GoodsID = @GoodsID AND b.AppFlag = 'Y' AND SUBSTRING(b.OrderID, 1, 2) = 'AO'
      AND CONVERT(varchar, b.HappenDay, 112) >= @From AND CONVERT(varchar, b.HappenDay, 112) <= @To
      AND (@Warehouses = '' OR CHARINDEX(',' + b.TraderID + ',', ',' + @Warehouses + ',') > 0)
    UNION ALL
    SELECT b.OrderID, b.HappenDay, 'AS', 'AS', b.TraderID, b.WarehouseID, '', -b.IsAddStock * isnull(p.Qty, 0), p.Price,
           -b.IsAddStock * isnull(p.Amount, 0), b.CreatedBy
    FROM tb_BusinessDetail_Package p INNER JOIN tb_Business b ON p.OrderID = b.OrderID
    WHERE p.GoodsID = @GoodsID AND b.AppFlag = 'Y' AND SUBSTRING(b.OrderID, 1, 2) = 'AS'
      AND CONVERT(varchar, b.HappenDay, 112) >= @From AND CONVERT(varchar, b.HappenDay, 112) <= @To
      AND (@Warehouses = '' OR CHARINDEX(',' + b.WarehouseID + ',', ',' + @Warehouses + ',') > 0)
END
GO
CREATE PROCEDURE sp_StatementByOrder
    @TraderID nvarchar(20) = ''
AS
BEGIN
    SELECT b.OrderID, SUBSTRING(b.OrderID, 1, 2) AS Header, b.HappenDay, b.TraderID, t.TraderName,
           d.GoodsID, g.GoodsName, g.Specifications, g.Unit, d.BatchNo, d.WarehouseID, d.Price,
           d._Qty, d.Qty_, d.Qty, d._Amount, d.Amount_, d.Amount, d.FinishPercent, d.ShipDay,
           b.AppFlag, b.FinishFlag, d.Remark
    FROM tb_BusinessDetail d
    INNER JOIN tb_Business b ON d.OrderID = b.OrderID
    LEFT JOIN tb_Trader t ON b.TraderID = t.TraderID
    LEFT JOIN tb_Goods g ON d.GoodsID = g.GoodsID
    WHERE (b.OrderID LIKE 'SO%' OR b.OrderID LIKE 'PO%')
      AND (isnull(@TraderID, '') IN ('', '参数') OR b.TraderID = @TraderID)
    ORDER BY b.HappenDay, b.OrderID, d.Queue
END
GO
CREATE PROCEDURE sp_RptAccount
    @OrderID varchar(20) = ''
AS
BEGIN
    SELECT a.*, SUBSTRING(a.OrderID, 1, 2) + isnull(SUBSTRING(a.ConnectedID, 1, 2), '') AS Header,
           t.TraderName, t.ContactPerson, t.Tel, t.Mobile, t.Address, t.Balance AS TraderBalance, t.Integral AS TraderIntegral,
           m.AccountName, m.Balance AS AccountBalance,
           b.Amount AS BusinessAmount, b.Amount_Payment AS BusinessPayment, b.Amount_Balance AS BusinessBalance
    FROM tb_Account a
    LEFT JOIN tb_Business b ON a.ConnectedID = b.OrderID
    LEFT JOIN tb_Trader t ON isnull(b.TraderID, a.TraderID) = t.TraderID
    LEFT JOIN tb_MyAccount m ON a.AccountID = m.AccountID
    WHERE a.OrderID = @OrderID
END
GO
CREATE PROCEDURE sp_RptBusiness
    @OrderID varchar(20) = ''
AS
BEGIN
    SELECT b.*, SUBSTRING(b.OrderID, 1, 2) + isnull(SUBSTRING(b.ConnectedID, 1, 2), '') AS Header,
           t.TraderName, t.TraderType, t.TraderCategory, t.Discount AS TraderDiscount, t.ContactPerson, t.Tel, t.Mobile, t.Fax,
           t.Address, t.Balance AS TraderBalance, w.WarehouseName
    FROM tb_Business b
    LEFT JOIN tb_Trader t ON b.TraderID = t.TraderID
    LEFT JOIN tb_Warehouse w ON b.WarehouseID = w.WarehouseID
    WHERE b.OrderID = @OrderID

    SELECT d.*, (CASE WHEN g.TagPrice IS NULL OR g.TagPrice <= 0 THEN 1 ELSE CAST(round(d.Price / g.TagPrice, 2) AS decimal(18, 2)) END) AS Discount,
           g.GoodsName, g.Barcode, g.Brand, g.TagPrice, g.MemberPrice, g.WholeSalePrice, g.PurchasePrice,
           (isnull(g.TagPrice, 0) * d.Qty) AS TagAmount, g.Specifications, g.Unit, g.Unit_Extend, g.Unit_Extend_Weight,
           g.Unit_Rate, g.Unit_Area, g.Color, g.AttributeCodes, g.MadeIn, w.WarehouseName
    FROM tb_BusinessDetail d
    LEFT JOIN tb_Goods g ON d.GoodsID = g.GoodsID
    LEFT JOIN tb_Warehouse w ON d.WarehouseID = w.WarehouseID
    WHERE d.OrderID = @OrderID
    ORDER BY d.Queue
END
GO
INSERT INTO tb_Warehouse (WarehouseID, WarehouseName, Address, Phone, IsAllowNegative, InUse, Remark, CreatedBy, CreationDate, LastUpdatedBy, LastUpdateDate)
VALUES ('W01', '默认仓库', '', '', 'N', 'Y', '', 'admin', GETDATE(), 'admin', GETDATE()),
       ('W02', '第二仓库', '', '', 'N', 'Y', '', 'admin', GETDATE(), 'admin', GETDATE())
GO
INSERT INTO tb_MyAccount (AccountID, AccountName, AccountType, Balance, History_Balance, History_BalanceDate, TradeTimes, History_TradeTimes, IsAllowNegative, IsSystem, InUse, Remark, CreatedBy, CreationDate, LastUpdatedBy, LastUpdateDate)
VALUES ('A01', '现金', '现金', 0, 0, GETDATE(), 0, 0, 'N', 'Y', 'Y', '系统账户', 'admin', GETDATE(), 'admin', GETDATE())
GO
