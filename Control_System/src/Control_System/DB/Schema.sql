-- Database of one company: tables, stored procedures, the triggers that feed TransChangesTb,
-- and the rows the program needs to start and log in.
-- Run by DB.Schema.Create when a company is created: the text is split on GO lines and every
-- batch runs on its own (CREATE PROCEDURE / CREATE TRIGGER must open a batch).
-- Keys that the program numbers itself with ISNULL(MAX(x)+1,1) are not IDENTITY.

-- =====================================================================
-- Accounts and vouchers
-- =====================================================================
CREATE TABLE [dbo].[Accounts] (
    [AccountID]      bigint         NOT NULL PRIMARY KEY,
    [AccountName]    nvarchar(200)  NOT NULL,
    [MainAccountID]  bigint         NULL,
    [AccountType]    smallint       NOT NULL DEFAULT (1),
    [MainType]       smallint       NOT NULL DEFAULT (1),
    [TypeAdd]        nvarchar(50)   NULL,
    [IsActive]       bit            NOT NULL DEFAULT (1),
    [Notes]          nvarchar(max)  NULL
)
GO
CREATE TABLE [dbo].[Banks_Payment] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [AccountId]      bigint         NOT NULL,
    [BankPymentName] nvarchar(200)  NOT NULL,
    [IsAvtive]       bit            NOT NULL DEFAULT (1),
    [IsBankPayment]  bit            NOT NULL DEFAULT (0),
    [Branch_Id]      int            NULL
)
GO
CREATE TABLE [dbo].[Banks_PaymentUsers] (
    [Banks_PaymentId] int           NOT NULL,
    [UserId]          int           NOT NULL,
    CONSTRAINT [PK_Banks_PaymentUsers] PRIMARY KEY ([Banks_PaymentId], [UserId])
)
GO
CREATE TABLE [dbo].[JournalEntritsMain] (
    [VoucherID]      bigint         NOT NULL PRIMARY KEY,
    [VoucherCode]    nvarchar(50)   NULL,
    [Notes]          nvarchar(max)  NULL,
    [VoucherType]    nvarchar(50)   NULL,
    [VoucherDate]    date           NOT NULL,
    [Posted]         bit            NOT NULL DEFAULT (1),
    [UserId]         int            NULL,
    [TypeFormAdd]    int            NOT NULL DEFAULT (0),
    [Branch_Id]      int            NULL,
    [DoneInDate]     datetime       NULL DEFAULT (GETDATE())
)
GO
CREATE TABLE [dbo].[JournalEntritsDetails] (
    [VoucherID]      bigint         NOT NULL,
    [AccountID]      bigint         NOT NULL,
    [Debit]          float          NOT NULL DEFAULT (0),
    [Credit]         float          NOT NULL DEFAULT (0),
    [CurrencyID]     int            NULL,
    [CurrencyRate]   float          NOT NULL DEFAULT (1),
    [Description]    nvarchar(max)  NULL,
    [CostCenterId]   int            NULL,
    [AddToTax]       bit            NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[JournalEntritsFirst] (
    [VoucherID]      bigint         NOT NULL PRIMARY KEY
)
GO
CREATE TABLE [dbo].[CreditReceipts] (
    [CreditId]       int            NOT NULL PRIMARY KEY,
    [MyDate]         date           NOT NULL,
    [VoucherId]      bigint         NULL,
    [CurrencyId]     int            NULL,
    [CurrencyRate]   float          NULL,
    [TotalResived]   float          NULL,
    [Notes]          nvarchar(max)  NULL,
    [Branch_Id]      int            NULL
)
GO
CREATE TABLE [dbo].[DebitReceipts] (
    [DebitId]        int            NOT NULL PRIMARY KEY,
    [MyDate]         date           NOT NULL,
    [VoucherId]      bigint         NULL,
    [CurrencyId]     int            NULL,
    [CurrencyRate]   float          NULL,
    [TotalResived]   float          NULL,
    [Notes]          nvarchar(max)  NULL,
    [Branch_Id]      int            NULL
)
GO
CREATE TABLE [dbo].[TreasuryMovement] (
    [VoucherID]      bigint         NOT NULL,
    [VoucherType]    nvarchar(50)   NULL,
    [VoucherDate]    nvarchar(20)   NULL,
    [Description]    nvarchar(max)  NULL,
    [income]         decimal(18, 2) NULL,
    [Export]         decimal(18, 2) NULL,
    [Remark]         nvarchar(max)  NULL,
    [Debit]          decimal(18, 2) NULL,
    [Credit]         decimal(18, 2) NULL,
    [UserAdd]        int            NULL
)
GO
CREATE TABLE [dbo].[CostCenters] (
    [CostCenterId]   int            NOT NULL PRIMARY KEY,
    [CostCenterName] nvarchar(200)  NOT NULL,
    [Note]           nvarchar(max)  NULL,
    [MainId]         nvarchar(50)   NULL,
    [CostType]       nvarchar(50)   NULL,
    [IsActive]       bit            NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [dbo].[CostCenterGroup] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [ParintId]       int            NOT NULL,
    [CostCenterId]   int            NOT NULL,
    [Rate]           nvarchar(50)   NULL
)
GO
CREATE TABLE [dbo].[Currency] (
    [CurrencyID]       int          NOT NULL PRIMARY KEY,
    [CurrencyName]     nvarchar(100) NOT NULL,
    [CurrencyShortcut] nvarchar(20) NULL,
    [CurrencyRate]     float        NOT NULL DEFAULT (1),
    [IsDefault]        bit          NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[ExpenseType] (
    [ExpenseID]      int            NOT NULL PRIMARY KEY,
    [ExpenseName]    nvarchar(200)  NOT NULL,
    [Remarks]        nvarchar(max)  NULL
)
GO
CREATE TABLE [dbo].[Expenses] (
    [ExpenseID]      int            NOT NULL PRIMARY KEY,
    [ExpenseTypeID]  int            NOT NULL,
    [MyDate]         date           NOT NULL,
    [RecivedName]    nvarchar(200)  NULL,
    [ExpenseValue]   float          NOT NULL DEFAULT (0),
    [Remarks]        nvarchar(max)  NULL,
    [TreasuryID]     bigint         NULL,
    [UserAdd]        int            NULL
)
GO

-- =====================================================================
-- Customers, suppliers, employees
-- =====================================================================
CREATE TABLE [dbo].[Customers] (
    [CustomerID]     bigint         NOT NULL PRIMARY KEY,
    [CustomerName]   nvarchar(200)  NOT NULL,
    [Phone]          nvarchar(50)   NULL,
    [Phone2]         nvarchar(50)   NULL,
    [Address]        nvarchar(max)  NULL,
    [AccountId]      bigint         NULL,
    [Maximum]        nvarchar(50)   NULL,
    [Branch_Id]      int            NULL
)
GO
CREATE TABLE [dbo].[Suppliers] (
    [SupplierID]         int            NOT NULL PRIMARY KEY,
    [SupplierName]       nvarchar(200)  NOT NULL,
    [Address]            nvarchar(max)  NULL,
    [Phone]              nvarchar(50)   NULL,
    [Phone2]             nvarchar(50)   NULL,
    [AccountId]          bigint         NULL
)
GO
CREATE TABLE [dbo].[Employees] (
    [EmployeeID]     int            NOT NULL PRIMARY KEY,
    [EmployeeName]   nvarchar(200)  NOT NULL,
    [Phone]          nvarchar(50)   NULL,
    [AccountId]      bigint         NULL,
    [GroupId]        int            NULL,
    [Salary]         float          NULL,
    [IsActive]       bit            NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [dbo].[Delegates] (
    [DelegateId]     int            NOT NULL PRIMARY KEY,
    [DelegateName]   nvarchar(200)  NOT NULL,
    [Phone]          nvarchar(50)   NULL,
    [IsActive]       bit            NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [dbo].[EmployeeGroups] (
    [id]             int            NOT NULL PRIMARY KEY,
    [Name]           nvarchar(200)  NOT NULL,
    [Note]           nvarchar(max)  NULL,
    [Shift1]         nvarchar(50)   NULL,
    [Shift2]         nvarchar(50)   NULL,
    [TimeAttendance] nvarchar(50)   NULL,
    [TimeToLeave]    nvarchar(50)   NULL
)
GO
CREATE TABLE [dbo].[EmployeeOverTimeMain] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [Date]           date           NOT NULL,
    [Total]          nvarchar(50)   NULL,
    [AddedToSalary]  bit            NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[EmployeeOverTime] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [MainId]         int            NOT NULL,
    [Date]           date           NOT NULL,
    [EmployeeId]     int            NOT NULL,
    [ExtraHours]     nvarchar(50)   NULL,
    [Rate]           nvarchar(50)   NULL,
    [Total]          nvarchar(50)   NULL,
    [Notes]          nvarchar(max)  NULL,
    [AddedToSalary]  bit            NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[EmployeeSalaryReportMain] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [Date]           date           NOT NULL,
    [DateTo]         date           NOT NULL,
    [CountEmployees] int            NULL,
    [NetSalary]      float          NULL,
    [Note]           nvarchar(max)  NULL,
    [UserAdd]        int            NULL
)
GO
CREATE TABLE [dbo].[EmployeeSalaryReport] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [MainId]         int            NOT NULL,
    [DateFrom]       date           NULL,
    [DateTo]         date           NULL,
    [EmployeeId]     int            NOT NULL,
    [Salary]         float          NULL,
    [Additions]      float          NULL,
    [Deduction]      float          NULL,
    [Solaf]          float          NULL,
    [SalesRatio]     float          NULL,
    [OverTime]       float          NULL,
    [NetSalary]      float          NULL,
    [SolafBalance]   float          NULL
)
GO
CREATE TABLE [dbo].[NetSalesEmployeeTarget] (
    [Id]                int         NOT NULL PRIMARY KEY,
    [MyDate]            date        NOT NULL,
    [EmployeeId]        int         NOT NULL,
    [Sales]             float       NULL,
    [RSales]            float       NULL,
    [NetSales]          float       NULL,
    [Target]            float       NULL,
    [NetAfterTarget]    float       NULL,
    [AmountDue]         float       NULL,
    [AmountDueAdd]      float       NULL,
    [AmountDueDiscound] float       NULL,
    [TotalAmountDue]    float       NULL,
    [UserAdd]           int         NULL
)
GO

-- =====================================================================
-- Products, stores, orders
-- =====================================================================
CREATE TABLE [dbo].[Prodecuts] (
    [ProdecutID]           int           NOT NULL PRIMARY KEY,
    [ProdecutName]         nvarchar(300) NOT NULL,
    [CategoryID]           int           NULL,
    [ProdecutLocation]     nvarchar(200) NULL,
    [Company]              nvarchar(200) NULL,
    [LastUpdate]           datetime      NULL,
    [RequestLimit]         float         NULL,
    [FiestUnit]            nvarchar(50)  NULL,
    [FiestUnitOperating]   nvarchar(50)  NULL,
    [FiestUnitFactor]      nvarchar(50)  NULL,
    [FiestUnitBarcode]     nvarchar(100) NULL,
    [FiestUnitPrice1]      float         NULL,
    [FiestUnitPrice2]      float         NULL,
    [FiestUnitPrice3]      float         NULL,
    [SecoundUnit]          nvarchar(50)  NULL,
    [SecoundUnitOperating] nvarchar(50)  NULL,
    [SecoundUnitFactor]    nvarchar(50)  NULL,
    [SecoundUnitBarcode]   nvarchar(100) NULL,
    [SecoundUnitPrice1]    float         NULL,
    [SecoundUnitPrice2]    float         NULL,
    [SecoundUnitPrice3]    float         NULL,
    [ThreeUnit]            nvarchar(50)  NULL,
    [ThreeUnitOperating]   nvarchar(50)  NULL,
    [ThreeUnitFactor]      nvarchar(50)  NULL,
    [ThreeUnitBarcode]     nvarchar(100) NULL,
    [ThreeUnitPrice1]      float         NULL,
    [ThreeUnitPrice2]      float         NULL,
    [ThreeUnitPrice3]      float         NULL,
    [ProdecutBayPrice]     float         NULL,
    [ProdecutAvg]          float         NULL,
    [DiscoundBay]          float         NULL,
    [DiscoundSale]         float         NULL,
    [UnitDefoult]          int           NULL,
    [ProdecutType]         int           NOT NULL DEFAULT (0),
    [ProdecutImage]        varbinary(max) NULL,
    [Status]               bit           NOT NULL DEFAULT (1),
    [PrintParcodeBill]     bit           NULL,
    [DateEndSalesDiscount] date          NULL,
    [UseExpirationDate]    bit           NULL,
    [AlertExpirationDate]  int           NULL,
    [Vat]                  float         NOT NULL DEFAULT (0),
    [VatType]              smallint      NOT NULL DEFAULT (1),
    [ExpenseID]            int           NULL
)
GO
CREATE TABLE [dbo].[Stores] (
    [StoreID]        int            NOT NULL PRIMARY KEY,
    [StoreName]      nvarchar(200)  NOT NULL,
    [phone]          nvarchar(50)   NULL,
    [phone2]         nvarchar(50)   NULL,
    [Place]          nvarchar(200)  NULL,
    [Note]           nvarchar(max)  NULL,
    [Branch_Id]      int            NULL
)
GO
CREATE TABLE [dbo].[StoreUsers] (
    [StoreID]        int            NOT NULL,
    [UserID]         int            NOT NULL,
    CONSTRAINT [PK_StoreUsers] PRIMARY KEY ([StoreID], [UserID])
)
GO
CREATE TABLE [dbo].[Store_Prodecut] (
    [StoreID]        int            NOT NULL,
    [ProdecutID]     int            NOT NULL,
    [RequestLimit]   float          NULL,
    CONSTRAINT [PK_Store_Prodecut] PRIMARY KEY ([StoreID], [ProdecutID])
)
GO
-- The component lines of an offer product (ProdecutType 3), as the product card's offer grid holds them.
CREATE TABLE [dbo].[Prodecut_Offer] (
    [Id]                 int           IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OfferID]            int           NOT NULL,
    [ProdecutID]         int           NOT NULL,
    [UnitType]           nvarchar(10)  NULL,
    [Unit]               nvarchar(50)  NULL,
    [UnitFactor]         float         NULL,
    [UnitOperating]      float         NULL,
    [Quantity]           float         NOT NULL DEFAULT (0),
    [XQuantity]          float         NOT NULL DEFAULT (0),
    [BayPrice]           float         NULL,
    [TotalBayPrice]      float         NULL,
    [Price]              float         NULL,
    [Vat]                float         NULL,
    [MainVat]            float         NULL,
    [TotalPrice]         float         NULL,
    [Profits]            float         NULL,
    [TotalAfterDiscount] float         NULL,
    [Discount]           float         NULL,
    [NetAfterVat]        float         NULL,
    [Note]               nvarchar(max) NULL
)
GO
CREATE TABLE [dbo].[Firist_Main] (
    [MainID]         bigint         NOT NULL PRIMARY KEY,
    [MyDate]         date           NOT NULL,
    [Remarks]        nvarchar(max)  NULL,
    [TotalInvoice]   float          NULL,
    [UserAdd]        int            NULL
)
GO
CREATE TABLE [dbo].[Firist_Details] (
    [ID]             int            NOT NULL PRIMARY KEY,
    [MainID]         bigint         NOT NULL,
    [ProdecutID]     int            NOT NULL,
    [Unit]           nvarchar(50)   NULL,
    [UnitFactor]     float          NULL,
    [UnitOperating]  float          NULL,
    [Quantity]       float          NULL,
    [Price]          float          NULL,
    [TotalPrice]     float          NULL,
    [StoreID]        int            NULL,
    [Recived]        bit            NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[Orders] (
    [OrderId]           bigint        NOT NULL PRIMARY KEY,
    [BillNumber]        bigint        NOT NULL,
    [OrderType]         smallint      NOT NULL,
    [MyDate]            date          NOT NULL,
    [MyTime]            nvarchar(20)  NULL,
    [AccountId]         bigint        NULL,
    [Note]              nvarchar(max) NULL,
    [TypeKind]          nvarchar(50)  NULL,
    [TotalInvoice]      float         NULL,
    [Discount]          float         NULL,
    [NetInvoice]        float         NULL,
    [PaidInvoice]       float         NULL,
    [RestInvoise]       float         NULL,
    [TotalProfits]      float         NULL,
    [ProfitsTax]        float         NULL,
    [VoucherID]         bigint        NULL,
    [Vat]               float         NOT NULL DEFAULT (0),
    [VatValue]          float         NOT NULL DEFAULT (0),
    [Extra]             float         NOT NULL DEFAULT (0),
    [Disc]              float         NOT NULL DEFAULT (0),
    [IsRecived]         bit           NULL,
    [IsDelete]          bit           NULL,
    [CurrencyID]        int           NOT NULL DEFAULT (1),
    [CurrencyRate]      float         NOT NULL DEFAULT (1),
    [StoreID]           int           NULL,
    [StoreID2]          int           NULL,
    [DelegateId]        int           NULL,
    [UserAdd]           int           NOT NULL,
    [ResturantNote]     nvarchar(max) NULL,
    [DamagedType]       nvarchar(100) NULL,
    [DeviceTypeName]    nvarchar(100) NULL,
    [SerialNumber]      nvarchar(100) NULL,
    [DeviceType]        nvarchar(100) NULL,
    [MaintenanceID]     bigint        NULL,
    [Image]             varbinary(max) NULL,
    [Banks_Payment]     bigint        NULL,
    [IsDoneDelegate]    bit           NULL,
    [EditPay]           float         NULL,
    [BillStatus]        int           NOT NULL DEFAULT (0),
    [DriverId]          int           NULL,
    [ShippingCompanyId] int           NULL,
    [Branch_Id]         int           NULL
)
GO
CREATE TABLE [dbo].[OrderDetails] (
    [Id]                 bigint       IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [OrderId]            bigint       NOT NULL,
    [ProdecutID]         int          NOT NULL,
    [UnitType]           nvarchar(10) NULL,
    [Unit]               nvarchar(50) NULL,
    [UnitFactor]         float        NULL,
    [UnitOperating]      float        NULL,
    [Quantity]           float        NOT NULL DEFAULT (0),
    [QtyConverter]       float        NOT NULL DEFAULT (0),
    [Price]              float        NULL,
    [TotalPrice]         float        NULL,
    [Discount]           float        NULL,
    [TotalAfterDiscount] float        NULL,
    [Vat]                float        NULL,
    [MainVat]            float        NULL,
    [NetAfterVat]        float        NULL,
    [BayPrice]           float        NULL,
    [TotalBayPrice]      float        NULL,
    [Profits]            float        NULL,
    [StoreID]            int          NULL,
    [CurrencyID]         int          NULL,
    [CurrencyRate]       float        NOT NULL DEFAULT (1),
    [CostCenterId]       int          NULL,
    [ExpirationDate]     date         NULL,
    [Note]               nvarchar(max) NULL,
    [IsRecived]          bit          NULL,
    [Balance]            float        NULL,
    [TotalInvoice]       float        NULL,
    [Branch_Id]          int          NULL
)
GO
CREATE TABLE [dbo].[Sales_Main] (
    [MainID]         bigint         NOT NULL PRIMARY KEY,
    [MyDate]         date           NOT NULL,
    [CustomerID]     bigint         NULL,
    [NetInvoice]     float          NULL,
    [ReturnInvoise]  float          NULL,
    [TotalProfits]   float          NULL,
    [UserAdd]        int            NULL
)
GO
CREATE TABLE [dbo].[Sales_Details] (
    [ID]               bigint       NOT NULL PRIMARY KEY,
    [MainID]           bigint       NOT NULL,
    [ProdecutID]       int          NOT NULL,
    [Unit]             nvarchar(50) NULL,
    [UnitFactor]       float        NULL,
    [UnitOperating]    float        NULL,
    [Quantity]         float        NULL,
    [ReturnQuantity]   float        NULL,
    [BayPrice]         float        NULL,
    [Price]            float        NULL,
    [Vat]              float        NULL,
    [TotalPrice]       float        NULL,
    [ReturnTotalPrice] float        NULL,
    [TotalBayPrice]    float        NULL,
    [StoreID]          int          NULL
)
GO
CREATE TABLE [dbo].[Maintenance] (
    [MaintenanceID]  bigint         NOT NULL PRIMARY KEY,
    [MyDate]         date           NULL,
    [UserID]         int            NOT NULL,
    [CustomerID]     bigint         NOT NULL,
    [DamagedTypeID]  int            NOT NULL,
    [DeviceTypeID]   nvarchar(100)  NULL,
    [SerialNumber]   nvarchar(100)  NULL,
    [DeviceStatus]   smallint       NOT NULL DEFAULT (1),
    [Notes]          nvarchar(max)  NULL
)
GO
CREATE TABLE [dbo].[DamagedType] (
    [DamagedTypeID]   int           NOT NULL PRIMARY KEY,
    [DamagedTypeName] nvarchar(200) NOT NULL
)
GO
CREATE TABLE [dbo].[Drivers] (
    [DriverId]       int            NOT NULL PRIMARY KEY,
    [DriverName]     nvarchar(200)  NOT NULL,
    [Phone]          nvarchar(50)   NULL,
    [IsActive]       bit            NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [dbo].[ShippingCompany] (
    [ShippingCompanyId]   int           NOT NULL PRIMARY KEY,
    [ShippingCompanyName] nvarchar(200) NOT NULL,
    [Phone]               nvarchar(50)  NULL,
    [IsActive]            bit           NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [dbo].[DeliveryArea] (
    [DeliveryAreaId]   int           NOT NULL PRIMARY KEY,
    [DeliveryAreaName] nvarchar(200) NOT NULL,
    [Price]            float         NULL,
    [IsActive]         bit           NOT NULL DEFAULT (1)
)
GO

-- =====================================================================
-- Settings, users, permissions, history
-- =====================================================================
CREATE TABLE [dbo].[Branches] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [BranchName]     nvarchar(200)  NOT NULL,
    [Phone]          nvarchar(50)   NULL,
    [Address]        nvarchar(max)  NULL
)
GO
CREATE TABLE [dbo].[Bill_Setting] (
    [Id]                           int           NOT NULL PRIMARY KEY,
    [BayAccountId]                 nvarchar(50)  NULL,
    [RBayAccountId]                nvarchar(50)  NULL,
    [BayAccountVatId]              nvarchar(50)  NULL,
    [BayProfitsTaxId]              nvarchar(50)  NULL,
    [BayDiscount]                  nvarchar(50)  NULL,
    [BayExtra]                     nvarchar(50)  NULL,
    [SalesAccountId]               nvarchar(50)  NULL,
    [RSalesAccountId]              nvarchar(50)  NULL,
    [SalesAccountVatId]            nvarchar(50)  NULL,
    [SalesProfitsTaxId]            nvarchar(50)  NULL,
    [SalesDiscount]                nvarchar(50)  NULL,
    [SalesExtra]                   nvarchar(50)  NULL,
    [FirstProduct]                 nvarchar(50)  NULL,
    [ShareCapital]                 nvarchar(50)  NULL,
    [DisplayProduct]               nvarchar(10)  NULL,
    [CategoryID]                   int           NULL,
    [ViewDeviceName]               bit           NOT NULL DEFAULT (0),
    [BoxDefult]                    nvarchar(50)  NULL,
    [PrintLablBarcode]             bit           NOT NULL DEFAULT (0),
    [SaleryAccount]                nvarchar(50)  NULL,
    [BayTaxDeductionCalculation]   nvarchar(50)  NULL,
    [BayTaxAdditionAccount]        nvarchar(50)  NULL,
    [SalesTaxAdditionAccount]      nvarchar(50)  NULL,
    [SalesTaxDeductionCalculation] nvarchar(50)  NULL
)
GO
CREATE TABLE [dbo].[BillShowAndHideRow] (
    [OrderType]              int        NOT NULL PRIMARY KEY,
    [ShowDiscount]           bit        NOT NULL DEFAULT (1),
    [ShowTotalAfterDiscount] bit        NOT NULL DEFAULT (1),
    [ShowVat]                bit        NOT NULL DEFAULT (1),
    [ShowNetAfterVat]        bit        NOT NULL DEFAULT (1),
    [ShowCostCenter]         bit        NOT NULL DEFAULT (1),
    [ShowNote]               bit        NOT NULL DEFAULT (1),
    [ShowStore]              bit        NOT NULL DEFAULT (1),
    [ShowExpirationDate]     bit        NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [dbo].[Users] (
    [ID]             int            NOT NULL PRIMARY KEY,
    [EmpName]        nvarchar(200)  NOT NULL,
    [UserName]       nvarchar(100)  NOT NULL,
    [Password]       nvarchar(100)  NOT NULL,
    [TypeUser]       bit            NOT NULL DEFAULT (0),
    [IsSuperUser]    bit            NOT NULL DEFAULT (0),
    [Status]         bit            NOT NULL DEFAULT (1),
    [stor_8]         bit            NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [dbo].[UserPermissions] (
    [UserID]            int         NOT NULL PRIMARY KEY,
    [rpt_2]             bit         NOT NULL DEFAULT (0),
    [rpt_3]             bit         NOT NULL DEFAULT (0),
    [rpt_5]             bit         NOT NULL DEFAULT (0),
    [rpt_6]             bit         NOT NULL DEFAULT (0),
    [rpt_7]             bit         NOT NULL DEFAULT (0),
    [rpt_8]             bit         NOT NULL DEFAULT (0),
    [rpt_9]             bit         NOT NULL DEFAULT (0),
    [rpt_10]            bit         NOT NULL DEFAULT (0),
    [rpt_11]            bit         NOT NULL DEFAULT (0),
    [rpt_13]            bit         NOT NULL DEFAULT (0),
    [rpt_14]            bit         NOT NULL DEFAULT (0),
    [rpt_15]            bit         NOT NULL DEFAULT (0),
    [rpt_22]            bit         NOT NULL DEFAULT (0),
    [JournalEntries]    bit         NOT NULL DEFAULT (0),
    [SoldItemsMovement] bit         NOT NULL DEFAULT (0),
    [RepairProfit]      bit         NULL CONSTRAINT [Constraint_RepairProfit] DEFAULT (0)
)
GO
CREATE TABLE [dbo].[User_Rols] (
    [Rol_Id]         int            NOT NULL PRIMARY KEY,
    [Rol_Name]       nvarchar(200)  NOT NULL,
    [Role_disc]      nvarchar(max)  NULL
)
GO
CREATE TABLE [dbo].[Forms] (
    [form_Id]        nvarchar(50)   NOT NULL PRIMARY KEY,
    [form_name]      nvarchar(200)  NOT NULL,
    [form_parint]    nvarchar(50)   NOT NULL
)
GO
CREATE TABLE [dbo].[Histories] (
    [Id]             bigint         NOT NULL PRIMARY KEY,
    [UserId]         bigint         NOT NULL,
    [HistoryType]    int            NOT NULL,
    [Details]        nvarchar(max)  NULL,
    [Date]           datetime2      NOT NULL,
    [FormText]       nvarchar(200)  NULL,
    [TransactionId]  bigint         NULL,
    [MachineName]    nvarchar(200)  NULL,
    [Type]           int            NULL
)
GO
CREATE TABLE [dbo].[SettingSms] (
    [Id]                    int           IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [UserId]                int           NULL,
    [MessageForMaintenance] nvarchar(max) NULL,
    [UserName]              nvarchar(100) NULL,
    [Password]              nvarchar(100) NULL,
    [TimeSand]              nvarchar(50)  NULL,
    [MobilAdmin]            nvarchar(50)  NULL,
    [Sender]                nvarchar(50)  NULL
)
GO
-- Change log read by SqlTableDependency (DAL/ASyncData, DAL/LocalAsyncData); filled by the triggers below.
-- TransType: 1 insert, 2 update, 3 delete (as StaticData.ProcType).
CREATE TABLE [dbo].[TransChangesTb] (
    [Id]             int            IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TableNm]        nvarchar(50)   NOT NULL,
    [Keyval]         nvarchar(50)   NULL,
    [TransType]      nvarchar(5)    NOT NULL,
    [AccountID]      int            NULL,
    [Branch_Id]      nvarchar(50)   NULL
)
GO


-- =====================================================================
-- Stored procedures
-- =====================================================================
-- Products with their stock per store (the same columns as the balance query of DAL/LocalAsyncData);
-- a product without movements comes once with StoreID 0 and Qty 0. @productid limits it to one product.
CREATE PROCEDURE [dbo].[ProductWithBalance]
    @productid int = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT ISNULL(SUM(OrderDetails.QtyConverter), 0) AS Qty, ISNULL(OrderDetails.StoreID, 0) AS StoreID,
           Prodecuts.ProdecutID, Prodecuts.ProdecutName, Prodecuts.FiestUnit, Prodecuts.FiestUnitOperating,
           Prodecuts.FiestUnitFactor, Prodecuts.FiestUnitBarcode, Prodecuts.FiestUnitPrice1, Prodecuts.FiestUnitPrice2,
           Prodecuts.FiestUnitPrice3, Prodecuts.Vat, Prodecuts.VatType
    FROM dbo.Prodecuts LEFT JOIN dbo.OrderDetails ON Prodecuts.ProdecutID = OrderDetails.ProdecutID
    WHERE (@productid IS NULL OR Prodecuts.ProdecutID = @productid)
    GROUP BY Prodecuts.ProdecutID, Prodecuts.ProdecutName, Prodecuts.FiestUnit, Prodecuts.FiestUnitOperating,
             Prodecuts.FiestUnitFactor, Prodecuts.FiestUnitBarcode, Prodecuts.FiestUnitPrice1, Prodecuts.FiestUnitPrice2,
             Prodecuts.FiestUnitPrice3, Prodecuts.Vat, Prodecuts.VatType, OrderDetails.StoreID
    ORDER BY Prodecuts.ProdecutID
END
GO
CREATE PROCEDURE [dbo].[FillCurrency]
AS
BEGIN
    SET NOCOUNT ON
    SELECT CurrencyID, CurrencyName, CurrencyShortcut, CurrencyRate, IsDefault FROM dbo.Currency ORDER BY CurrencyID
END
GO
CREATE PROCEDURE [dbo].[FillDelegates]
AS
BEGIN
    SET NOCOUNT ON
    SELECT DelegateId, DelegateName FROM dbo.Delegates WHERE IsActive = 1 ORDER BY DelegateId
END
GO
CREATE PROCEDURE [dbo].[Details_Stores]
    @StoreID int
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM dbo.Stores WHERE StoreID = @StoreID
END
GO
CREATE PROCEDURE [dbo].[Details_CostCenters]
    @CostCenterId int
AS
BEGIN
    SET NOCOUNT ON
    SELECT * FROM dbo.CostCenters WHERE CostCenterId = @CostCenterId
END
GO
-- Journal lines charged to a cost center or to one of the cost centers grouped under it (CostCenterGroup.ParintId).
CREATE PROCEDURE [dbo].[RPTCostCenter]
    @VoucherDate date,
    @VoucherDate2 date,
    @CostCenterId int,
    @UserId int = NULL,
    @branchid int = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.JournalEntritsMain.VoucherID, dbo.JournalEntritsMain.VoucherCode, dbo.JournalEntritsMain.VoucherType,
           dbo.JournalEntritsMain.VoucherDate, dbo.JournalEntritsDetails.AccountID, dbo.Accounts.AccountName,
           dbo.JournalEntritsDetails.Debit * dbo.JournalEntritsDetails.CurrencyRate AS Debit,
           dbo.JournalEntritsDetails.Credit * dbo.JournalEntritsDetails.CurrencyRate AS Credit,
           dbo.JournalEntritsDetails.Description, dbo.JournalEntritsDetails.CostCenterId, dbo.CostCenters.CostCenterName,
           dbo.Users.EmpName
    FROM dbo.JournalEntritsDetails INNER JOIN
         dbo.JournalEntritsMain ON dbo.JournalEntritsDetails.VoucherID = dbo.JournalEntritsMain.VoucherID INNER JOIN
         dbo.Accounts ON dbo.JournalEntritsDetails.AccountID = dbo.Accounts.AccountID INNER JOIN
         dbo.CostCenters ON dbo.JournalEntritsDetails.CostCenterId = dbo.CostCenters.CostCenterId LEFT JOIN
         dbo.Users ON dbo.JournalEntritsMain.UserId = dbo.Users.ID
    WHERE dbo.JournalEntritsMain.VoucherDate >= @VoucherDate AND dbo.JournalEntritsMain.VoucherDate <= @VoucherDate2
      AND (dbo.JournalEntritsDetails.CostCenterId = @CostCenterId
           OR dbo.JournalEntritsDetails.CostCenterId IN (SELECT CostCenterId FROM dbo.CostCenterGroup WHERE ParintId = @CostCenterId))
      AND (@UserId IS NULL OR dbo.JournalEntritsMain.UserId = @UserId)
      AND (@branchid IS NULL OR dbo.JournalEntritsMain.Branch_Id = @branchid)
    ORDER BY dbo.JournalEntritsMain.VoucherDate, dbo.JournalEntritsMain.VoucherID
END
GO
-- Invoice lines charged to a cost center or to one of the cost centers grouped under it.
CREATE PROCEDURE [dbo].[RPTCostCenter2]
    @MyDate date,
    @MyDate2 date,
    @CostCenterId int,
    @UserId int = NULL,
    @branchid int = NULL
AS
BEGIN
    SET NOCOUNT ON
    SELECT dbo.Orders.OrderId, dbo.Orders.BillNumber, dbo.Orders.OrderType, dbo.Orders.MyDate,
           dbo.OrderDetails.ProdecutID, dbo.Prodecuts.ProdecutName, dbo.OrderDetails.Unit, dbo.OrderDetails.Quantity,
           dbo.OrderDetails.Price * dbo.OrderDetails.CurrencyRate AS Price,
           dbo.OrderDetails.TotalPrice * dbo.OrderDetails.CurrencyRate AS TotalPrice,
           dbo.OrderDetails.NetAfterVat * dbo.OrderDetails.CurrencyRate AS NetAfterVat,
           dbo.OrderDetails.CostCenterId, dbo.CostCenters.CostCenterName, dbo.Users.EmpName
    FROM dbo.OrderDetails INNER JOIN
         dbo.Orders ON dbo.OrderDetails.OrderId = dbo.Orders.OrderId INNER JOIN
         dbo.Prodecuts ON dbo.OrderDetails.ProdecutID = dbo.Prodecuts.ProdecutID INNER JOIN
         dbo.CostCenters ON dbo.OrderDetails.CostCenterId = dbo.CostCenters.CostCenterId LEFT JOIN
         dbo.Users ON dbo.Orders.UserAdd = dbo.Users.ID
    WHERE dbo.Orders.MyDate >= @MyDate AND dbo.Orders.MyDate <= @MyDate2
      AND (dbo.OrderDetails.CostCenterId = @CostCenterId
           OR dbo.OrderDetails.CostCenterId IN (SELECT CostCenterId FROM dbo.CostCenterGroup WHERE ParintId = @CostCenterId))
      AND (@UserId IS NULL OR dbo.Orders.UserAdd = @UserId)
      AND (@branchid IS NULL OR dbo.Orders.Branch_Id = @branchid)
    ORDER BY dbo.Orders.MyDate, dbo.Orders.OrderId
END
GO
-- insertorder (server side of the sync, BL/OrdersAsync) takes four table-valued parameters shaped like
-- Order_cls' results; it belongs to the server database and is left to the sync work.

-- =====================================================================
-- Seed rows: the first branch, user (admin / 123, all permissions), currency, chart of accounts,
-- treasury and bank, main store, invoice settings row 1.
-- MainType: 1 assets, 2 liabilities, 3 equity, 4 revenues, 5 expenses. AccountType: 0 main, 1 detail.
-- =====================================================================
INSERT INTO dbo.Branches (Id, BranchName) VALUES (1, N'الفرع الرئيسي')
INSERT INTO dbo.Users (ID, EmpName, UserName, Password, TypeUser, IsSuperUser, Status, stor_8)
VALUES (1, N'المدير', N'admin', N'123', 1, 1, 1, 1)
INSERT INTO dbo.UserPermissions (UserID, rpt_2, rpt_3, rpt_5, rpt_6, rpt_7, rpt_8, rpt_9, rpt_10, rpt_11, rpt_13, rpt_14, rpt_15, rpt_22,
                                 JournalEntries, SoldItemsMovement, RepairProfit)
VALUES (1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1)
INSERT INTO dbo.Currency (CurrencyID, CurrencyName, CurrencyShortcut, CurrencyRate, IsDefault) VALUES (1, N'ريال سعودي', N'ر.س', 1, 1)
GO
INSERT INTO dbo.Accounts (AccountID, AccountName, MainAccountID, AccountType, MainType, TypeAdd) VALUES
 (1, N'الأصول', NULL, 0, 1, NULL),
 (11, N'الأصول المتداولة', 1, 0, 1, NULL),
 (1101, N'الصندوق', 11, 1, 1, N'Pyment'),
 (1102, N'البنك', 11, 1, 1, N'Bank'),
 (1103, N'العملاء', 11, 0, 1, NULL),
 (1104, N'المخزون', 11, 1, 1, NULL),
 (1105, N'ضريبة القيمة المضافة على المشتريات', 11, 1, 1, NULL),
 (2, N'الخصوم', NULL, 0, 2, NULL),
 (21, N'الخصوم المتداولة', 2, 0, 2, NULL),
 (2101, N'الموردين', 21, 0, 2, NULL),
 (2102, N'ضريبة القيمة المضافة على المبيعات', 21, 1, 2, NULL),
 (2103, N'الموظفين', 21, 0, 2, NULL),
 (3, N'حقوق الملكية', NULL, 0, 3, NULL),
 (3101, N'رأس المال', 3, 1, 3, NULL),
 (4, N'الإيرادات', NULL, 0, 4, NULL),
 (4101, N'المبيعات', 4, 1, 4, NULL),
 (4102, N'مردودات المبيعات', 4, 1, 4, NULL),
 (4103, N'الخصم المكتسب', 4, 1, 4, NULL),
 (4104, N'إيرادات إضافية على المبيعات', 4, 1, 4, NULL),
 (5, N'المصروفات', NULL, 0, 5, NULL),
 (5101, N'المشتريات', 5, 1, 5, NULL),
 (5102, N'مردودات المشتريات', 5, 1, 5, NULL),
 (5103, N'الخصم المسموح به', 5, 1, 5, NULL),
 (5104, N'مصاريف إضافية على المشتريات', 5, 1, 5, NULL),
 (5105, N'الرواتب', 5, 1, 5, NULL)
GO
INSERT INTO dbo.Banks_Payment (Id, AccountId, BankPymentName, IsAvtive, IsBankPayment, Branch_Id) VALUES
 (1, 1101, N'الصندوق', 1, 0, 1),
 (2, 1102, N'البنك', 1, 1, 1)
INSERT INTO dbo.Banks_PaymentUsers (Banks_PaymentId, UserId) VALUES (1, 1), (2, 1)
INSERT INTO dbo.Stores (StoreID, StoreName, phone, Branch_Id) VALUES (1001, N'المخزن الرئيسي', N'', 1)
INSERT INTO dbo.StoreUsers (StoreID, UserID) VALUES (1001, 1)
INSERT INTO dbo.Bill_Setting (Id, BayAccountId, RBayAccountId, BayAccountVatId, BayProfitsTaxId, BayDiscount, BayExtra,
    SalesAccountId, RSalesAccountId, SalesAccountVatId, SalesProfitsTaxId, SalesDiscount, SalesExtra, FirstProduct,
    ShareCapital, DisplayProduct, CategoryID, ViewDeviceName, BoxDefult, PrintLablBarcode, SaleryAccount,
    BayTaxDeductionCalculation, BayTaxAdditionAccount, SalesTaxAdditionAccount, SalesTaxDeductionCalculation)
VALUES (1, N'5101', N'5102', N'1105', N'', N'4103', N'5104',
    N'4101', N'4102', N'2102', N'', N'5103', N'4104', N'1104',
    N'3101', N'1', NULL, 0, N'1101', 0, N'5105',
    N'', N'', N'', N'')
GO

-- =====================================================================
-- Triggers feeding TransChangesTb (read by DAL/ASyncData and DAL/LocalAsyncData)
-- TransType 1 insert, 2 update, 3 delete; Keyval is the key the handlers look the row up by.
-- =====================================================================
CREATE TRIGGER [dbo].[trg_Orders_TransChanges] ON [dbo].[Orders] AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, Branch_Id)
    SELECT 'orders', CONVERT(nvarchar(50), OrderId), CASE WHEN EXISTS (SELECT * FROM deleted) THEN '2' ELSE '1' END,
           CONVERT(nvarchar(50), Branch_Id)
    FROM inserted
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, Branch_Id)
    SELECT 'orders', CONVERT(nvarchar(50), OrderId), '3', CONVERT(nvarchar(50), Branch_Id)
    FROM deleted WHERE NOT EXISTS (SELECT * FROM inserted)
END
GO
CREATE TRIGGER [dbo].[trg_Accounts_TransChanges] ON [dbo].[Accounts] AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, AccountID)
    SELECT 'accounts', CONVERT(nvarchar(50), AccountID), CASE WHEN EXISTS (SELECT * FROM deleted) THEN '2' ELSE '1' END, AccountID
    FROM inserted
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, AccountID)
    SELECT 'accounts', CONVERT(nvarchar(50), AccountID), '3', AccountID
    FROM deleted WHERE NOT EXISTS (SELECT * FROM inserted)
END
GO
CREATE TRIGGER [dbo].[trg_Customers_TransChanges] ON [dbo].[Customers] AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, AccountID, Branch_Id)
    SELECT 'customers', CONVERT(nvarchar(50), AccountId), CASE WHEN EXISTS (SELECT * FROM deleted) THEN '2' ELSE '1' END,
           AccountId, CONVERT(nvarchar(50), Branch_Id)
    FROM inserted
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, AccountID, Branch_Id)
    SELECT 'customers', CONVERT(nvarchar(50), AccountId), '3', AccountId, CONVERT(nvarchar(50), Branch_Id)
    FROM deleted WHERE NOT EXISTS (SELECT * FROM inserted)
END
GO
CREATE TRIGGER [dbo].[trg_Suppliers_TransChanges] ON [dbo].[Suppliers] AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, AccountID)
    SELECT 'suppliers', CONVERT(nvarchar(50), AccountId), CASE WHEN EXISTS (SELECT * FROM deleted) THEN '2' ELSE '1' END, AccountId
    FROM inserted
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType, AccountID)
    SELECT 'suppliers', CONVERT(nvarchar(50), AccountId), '3', AccountId
    FROM deleted WHERE NOT EXISTS (SELECT * FROM inserted)
END
GO
CREATE TRIGGER [dbo].[trg_Prodecuts_TransChanges] ON [dbo].[Prodecuts] AFTER INSERT, UPDATE, DELETE
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType)
    SELECT 'prodecuts', CONVERT(nvarchar(50), ProdecutID), CASE WHEN EXISTS (SELECT * FROM deleted) THEN '2' ELSE '1' END
    FROM inserted
    INSERT INTO dbo.TransChangesTb (TableNm, Keyval, TransType)
    SELECT 'prodecuts', CONVERT(nvarchar(50), ProdecutID), '3'
    FROM deleted WHERE NOT EXISTS (SELECT * FROM inserted)
END
GO

-- Tables of the business classes
-- (Category, Units, SettingInvoice, CombanyData, BarcodeTemplate, Account_Default and the supplier
-- card columns: only the columns the classes read and write.)
CREATE TABLE [dbo].[Category] (
    [CategoryID]     int            NOT NULL PRIMARY KEY,
    [CategoryName]   nvarchar(200)  NOT NULL,
    [Remark]         nvarchar(max)  NULL,
    [CategoryImage]  varbinary(max) NULL,
    [MainCategoryId] int            NULL
)
GO
CREATE TABLE [dbo].[Units] (
    [UnitID]         int            NOT NULL PRIMARY KEY,
    [UnitName]       nvarchar(50)   NOT NULL
)
GO
-- Default invoice settings, one row (Id 1): read by clsEldevan.SettingInvoice_cls and the statics of BillSetting_cls.
CREATE TABLE [dbo].[SettingInvoice] (
    [Id]                int           NOT NULL PRIMARY KEY,
    [PrintCompanyName]  bit           NOT NULL DEFAULT (0),
    [PrintPgoneNumber]  bit           NOT NULL DEFAULT (0),
    [TaxesIncluded]     bit           NOT NULL DEFAULT (0),
    [UsingUnit]         bit           NOT NULL DEFAULT (0),
    [UnitName]          nvarchar(50)  NULL,
    [UsingCategory]     bit           NOT NULL DEFAULT (0),
    [CategoryID]        int           NULL,
    [ISGenrateBarcode]  bit           NOT NULL DEFAULT (0),
    [Vat]               float         NOT NULL DEFAULT (0),
    [ShowMessageQty]    bit           NOT NULL DEFAULT (0),
    [UsingFastInput]    bit           NOT NULL DEFAULT (0),
    [UseStoreDefult]    bit           NOT NULL DEFAULT (0),
    [StoreDefualtId]    int           NULL,
    [UseCrrencyDefault] bit           NOT NULL DEFAULT (0),
    [CurrencyID]        int           NULL,
    [BarcodePrintName]  nvarchar(200) NULL
)
GO
CREATE TABLE [dbo].[CombanyData] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [CombanyName]    nvarchar(200)  NULL,
    [PhoneNamber]    nvarchar(50)   NULL
)
GO
-- Barcode label layouts; sizes and spaces in centimetres, font size in points.
CREATE TABLE [dbo].[BarcodeTemplate] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [BarcodeWidth]   float          NOT NULL DEFAULT (4),
    [BarcodeHeight]  float          NOT NULL DEFAULT (2.5),
    [SpaceTop]       float          NOT NULL DEFAULT (0),
    [SpaceDowen]     float          NOT NULL DEFAULT (0),
    [SpaceLeft]      float          NOT NULL DEFAULT (0),
    [SpaceRight]     float          NOT NULL DEFAULT (0),
    [SpaceWidth]     float          NOT NULL DEFAULT (0.8),
    [SpaceHeight]    float          NOT NULL DEFAULT (0.55),
    [BarodeFontSize] float          NOT NULL DEFAULT (8)
)
GO
-- Default main accounts for cards added from other screens (SupplierId: the main account of new suppliers).
CREATE TABLE [dbo].[Account_Default] (
    [Id]             int            NOT NULL PRIMARY KEY,
    [SupplierId]     bigint         NULL
)
GO
ALTER TABLE [dbo].[Suppliers] ADD [SupplierNameEn] nvarchar(200) NULL
ALTER TABLE [dbo].[Suppliers] ADD [City] nvarchar(100) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Country] nvarchar(100) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Email] nvarchar(100) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Fax] nvarchar(50) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Mobile] nvarchar(50) NULL
ALTER TABLE [dbo].[Suppliers] ADD [TaxNumber] nvarchar(50) NULL
ALTER TABLE [dbo].[Suppliers] ADD [CommercialRegister] nvarchar(50) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Maximum] nvarchar(50) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Discount] nvarchar(50) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Note] nvarchar(max) NULL
ALTER TABLE [dbo].[Suppliers] ADD [Notifications] nvarchar(10) NULL
ALTER TABLE [dbo].[Suppliers] ADD [IsActive] bit NOT NULL DEFAULT (1)
ALTER TABLE [dbo].[Suppliers] ADD [UserAdd] int NULL
ALTER TABLE [dbo].[Suppliers] ADD [IsVat] bit NOT NULL DEFAULT (0)
GO
INSERT INTO dbo.SettingInvoice (Id, PrintCompanyName, PrintPgoneNumber, TaxesIncluded, UsingUnit, UsingCategory, ISGenrateBarcode,
    Vat, ShowMessageQty, UsingFastInput, UseStoreDefult, StoreDefualtId, UseCrrencyDefault, CurrencyID)
VALUES (1, 0, 0, 0, 0, 0, 0, 15, 0, 0, 0, 1001, 1, 1)
INSERT INTO dbo.Account_Default (Id, SupplierId) VALUES (1, 2101)
GO
