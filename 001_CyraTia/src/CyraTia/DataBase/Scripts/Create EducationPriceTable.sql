CREATE TABLE [EducationPriceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Price] decimal(18,4) NULL
)
