CREATE TABLE [CRM_ClientPriceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Client] INTEGER NULL,
	[TorbetraCompany] INTEGER NULL,
	[DateAccount] nvarchar(255) NULL,
	[AccountNumber] nvarchar(255) NULL,
	[AccountSum] decimal(18,4) NULL,
	[PaymentState] INTEGER NULL,
	[DealerSum] decimal(18,4) NULL,
	[DateDealerPayment] nvarchar(255) NULL,
	[DatePayment] nvarchar(255) NULL,
	[IsCreatedUser] bit NULL,
	[Prolongation] bit NULL,
	[Comment] nvarchar(255) NULL,
	[DocumentsInfo] nvarchar(255) NULL,
	[Foundation] INTEGER NULL
)
