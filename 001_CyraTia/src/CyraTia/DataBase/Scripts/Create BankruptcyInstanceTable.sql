CREATE TABLE [BankruptcyInstanceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Bankruptcy] nvarchar(255) NULL,
	[Number] nvarchar(255) NULL,
	[CardNumber] nvarchar(255) NULL
)
