CREATE TABLE [PurchaseDocTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Purchase] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Link] nvarchar(255) NULL
)
