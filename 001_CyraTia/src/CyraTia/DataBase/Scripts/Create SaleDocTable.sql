CREATE TABLE [SaleDocTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Sale] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Link] nvarchar(255) NULL,
	[DataPost] timestamp NULL
)
