CREATE TABLE [Price2ItemTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Category] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[OKP] INTEGER NULL,
	[Vendor] INTEGER NULL,
	[Image] INTEGER NULL,
	[Comment] nvarchar(255) NULL,
	[Enable] bit NULL
)
