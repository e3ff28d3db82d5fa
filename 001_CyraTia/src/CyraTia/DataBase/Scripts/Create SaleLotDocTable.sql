CREATE TABLE [SaleLotDocTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Lot] INTEGER NULL,
	[LotDocName] nvarchar(255) NULL,
	[LotDocLink] nvarchar(255) NULL,
	[LotDocDataPost] timestamp NULL
)
