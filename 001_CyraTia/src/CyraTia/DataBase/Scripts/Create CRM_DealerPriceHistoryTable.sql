CREATE TABLE [CRM_DealerPriceHistoryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[CRM_DealerPrice] INTEGER NULL,
	[User] INTEGER NULL,
	[Comment] varchar(255) NULL,
	[DateTime] timestamp NULL
)
