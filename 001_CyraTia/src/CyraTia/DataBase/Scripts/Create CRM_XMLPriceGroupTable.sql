CREATE TABLE [CRM_XMLPriceGroupTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Parent] INTEGER NULL,
	[CRM_XMLPrice] nvarchar(255) NULL,
	[Number] nvarchar(255) NULL,
	[DateTime] nvarchar(255) NULL,
	[Sum] nvarchar(255) NULL,
	[IsProcessed] nvarchar(255) NULL,
	[CountPrices] nvarchar(255) NULL
)
