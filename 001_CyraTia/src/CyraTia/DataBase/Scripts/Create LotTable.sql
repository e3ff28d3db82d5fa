CREATE TABLE [LotTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Purchase] INTEGER NULL,
	[Name] varchar(255) NULL,
	[TotalPrice] decimal(18,4) NULL,
	[StartPrice] decimal(18,4) NULL,
	[Producer] INTEGER NULL,
	[Customer] INTEGER NULL,
	[ContractDate] timestamp NULL,
	[Subject] varchar(255) NULL,
	[PurchaseStatus] INTEGER NULL,
	[Comment] text NULL,
	[PaymentForm] varchar(255) NULL,
	[PaymentConditions] text NULL,
	[Region] varchar(255) NULL,
	[District] varchar(255) NULL
)
