CREATE TABLE [CRM_DealerPriceDocTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[CRM_DealerPrice] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Quantity] INTEGER NULL,
	[Description] varchar(255) NULL
)
