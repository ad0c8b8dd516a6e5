-- Server side of the sync (run on the server database, Settings.ServerConnection_String, after Schema.sql).
-- BL/OrdersAsync.Insert_Orders, called by DAL/LocalAsyncData, sends an invoice to insertorder as four table-valued
-- parameters holding what Order_cls.Details_Orders / Details_Orders_det / journal_main / journal_det read locally:
-- each table's columns without Branch_Id, then Branch_Id as text (on the header rows and every order line); the journal lines as they are.
-- A re-sent invoice replaces the copy held here.

CREATE TYPE [dbo].[OrdersSync] AS TABLE (
    [OrderId] bigint NULL,
    [BillNumber] bigint NULL,
    [OrderType] smallint NULL,
    [MyDate] date NULL,
    [MyTime] nvarchar(20) NULL,
    [AccountId] bigint NULL,
    [Note] nvarchar(max) NULL,
    [TypeKind] nvarchar(50) NULL,
    [TotalInvoice] float NULL,
    [Discount] float NULL,
    [NetInvoice] float NULL,
    [PaidInvoice] float NULL,
    [RestInvoise] float NULL,
    [TotalProfits] float NULL,
    [ProfitsTax] float NULL,
    [VoucherID] bigint NULL,
    [Vat] float NULL,
    [VatValue] float NULL,
    [Extra] float NULL,
    [Disc] float NULL,
    [IsRecived] bit NULL,
    [IsDelete] bit NULL,
    [CurrencyID] int NULL,
    [CurrencyRate] float NULL,
    [StoreID] int NULL,
    [StoreID2] int NULL,
    [DelegateId] int NULL,
    [UserAdd] int NULL,
    [ResturantNote] nvarchar(max) NULL,
    [DamagedType] nvarchar(100) NULL,
    [DeviceTypeName] nvarchar(100) NULL,
    [SerialNumber] nvarchar(100) NULL,
    [DeviceType] nvarchar(100) NULL,
    [MaintenanceID] bigint NULL,
    [Image] varbinary(max) NULL,
    [Banks_Payment] bigint NULL,
    [IsDoneDelegate] bit NULL,
    [EditPay] float NULL,
    [BillStatus] int NULL,
    [DriverId] int NULL,
    [ShippingCompanyId] int NULL,
    [Branch_Id] nvarchar(50) NULL
)
GO

CREATE TYPE [dbo].[OrderDetailsSync] AS TABLE (
    [Id] bigint NULL,
    [OrderId] bigint NULL,
    [ProdecutID] int NULL,
    [UnitType] nvarchar(10) NULL,
    [Unit] nvarchar(50) NULL,
    [UnitFactor] float NULL,
    [UnitOperating] float NULL,
    [Quantity] float NULL,
    [QtyConverter] float NULL,
    [Price] float NULL,
    [TotalPrice] float NULL,
    [Discount] float NULL,
    [TotalAfterDiscount] float NULL,
    [Vat] float NULL,
    [MainVat] float NULL,
    [NetAfterVat] float NULL,
    [BayPrice] float NULL,
    [TotalBayPrice] float NULL,
    [Profits] float NULL,
    [StoreID] int NULL,
    [CurrencyID] int NULL,
    [CurrencyRate] float NULL,
    [CostCenterId] int NULL,
    [ExpirationDate] date NULL,
    [Note] nvarchar(max) NULL,
    [IsRecived] bit NULL,
    [Balance] float NULL,
    [TotalInvoice] float NULL,
    [Branch_Id] nvarchar(50) NULL
)
GO

CREATE TYPE [dbo].[JournalMainSync] AS TABLE (
    [VoucherID] bigint NULL,
    [VoucherCode] nvarchar(50) NULL,
    [Notes] nvarchar(max) NULL,
    [VoucherType] nvarchar(50) NULL,
    [VoucherDate] date NULL,
    [Posted] bit NULL,
    [UserId] int NULL,
    [TypeFormAdd] int NULL,
    [DoneInDate] datetime NULL,
    [Branch_Id] nvarchar(50) NULL
)
GO

CREATE TYPE [dbo].[JournalDetailsSync] AS TABLE (
    [VoucherID] bigint NULL,
    [AccountID] bigint NULL,
    [Debit] float NULL,
    [Credit] float NULL,
    [CurrencyID] int NULL,
    [CurrencyRate] float NULL,
    [Description] nvarchar(max) NULL,
    [CostCenterId] int NULL,
    [AddToTax] bit NULL
)
GO

CREATE PROCEDURE [dbo].[insertorder]
    @tbord OrdersSync READONLY,
    @tboeddet OrderDetailsSync READONLY,
    @tbjournalmain JournalMainSync READONLY,
    @tbjoutnaldet JournalDetailsSync READONLY
AS
BEGIN
    SET NOCOUNT ON
    DELETE FROM dbo.OrderDetails WHERE OrderId IN (SELECT OrderId FROM @tbord)
    DELETE FROM dbo.Orders WHERE OrderId IN (SELECT OrderId FROM @tbord)
    DELETE FROM dbo.JournalEntritsDetails WHERE VoucherID IN (SELECT VoucherID FROM @tbjournalmain)
    DELETE FROM dbo.JournalEntritsMain WHERE VoucherID IN (SELECT VoucherID FROM @tbjournalmain)
    INSERT INTO dbo.Orders (
        OrderId, BillNumber, OrderType, MyDate, MyTime, AccountId, Note, TypeKind, TotalInvoice, Discount,
        NetInvoice, PaidInvoice, RestInvoise, TotalProfits, ProfitsTax, VoucherID, Vat, VatValue, Extra, Disc,
        IsRecived, IsDelete, CurrencyID, CurrencyRate, StoreID, StoreID2, DelegateId, UserAdd, ResturantNote,
        DamagedType, DeviceTypeName, SerialNumber, DeviceType, MaintenanceID, Image, Banks_Payment, IsDoneDelegate,
        EditPay, BillStatus, DriverId, ShippingCompanyId, Branch_Id)
    SELECT
        OrderId, BillNumber, OrderType, MyDate, MyTime, AccountId, Note, TypeKind, TotalInvoice, Discount,
        NetInvoice, PaidInvoice, RestInvoise, TotalProfits, ProfitsTax, VoucherID, Vat, VatValue, Extra, Disc,
        IsRecived, IsDelete, CurrencyID, CurrencyRate, StoreID, StoreID2, DelegateId, UserAdd, ResturantNote,
        DamagedType, DeviceTypeName, SerialNumber, DeviceType, MaintenanceID, Image, Banks_Payment, IsDoneDelegate,
        EditPay, BillStatus, DriverId, ShippingCompanyId, Branch_Id
    FROM @tbord
    INSERT INTO dbo.OrderDetails (
        OrderId, ProdecutID, UnitType, Unit, UnitFactor, UnitOperating, Quantity, QtyConverter, Price, TotalPrice,
        Discount, TotalAfterDiscount, Vat, MainVat, NetAfterVat, BayPrice, TotalBayPrice, Profits, StoreID,
        CurrencyID, CurrencyRate, CostCenterId, ExpirationDate, Note, IsRecived, Balance, TotalInvoice, Branch_Id)
    SELECT
        OrderId, ProdecutID, UnitType, Unit, UnitFactor, UnitOperating, Quantity, QtyConverter, Price, TotalPrice,
        Discount, TotalAfterDiscount, Vat, MainVat, NetAfterVat, BayPrice, TotalBayPrice, Profits, StoreID,
        CurrencyID, CurrencyRate, CostCenterId, ExpirationDate, Note, IsRecived, Balance, TotalInvoice, Branch_Id
    FROM @tboeddet
    INSERT INTO dbo.JournalEntritsMain (
        VoucherID, VoucherCode, Notes, VoucherType, VoucherDate, Posted, UserId, TypeFormAdd, Branch_Id, DoneInDate)
    SELECT
        VoucherID, VoucherCode, Notes, VoucherType, VoucherDate, Posted, UserId, TypeFormAdd, Branch_Id, DoneInDate
    FROM @tbjournalmain
    INSERT INTO dbo.JournalEntritsDetails (
        VoucherID, AccountID, Debit, Credit, CurrencyID, CurrencyRate, Description, CostCenterId, AddToTax)
    SELECT
        VoucherID, AccountID, Debit, Credit, CurrencyID, CurrencyRate, Description, CostCenterId, AddToTax
    FROM @tbjoutnaldet
END
GO
