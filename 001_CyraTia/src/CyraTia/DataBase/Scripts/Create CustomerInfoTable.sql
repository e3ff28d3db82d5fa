CREATE TABLE [CustomerInfoTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Customer] INTEGER NULL,
	[Ogrn] nvarchar(255) NULL,
	[INN] nvarchar(255) NULL,
	[Number] nvarchar(255) NULL,
	[Section] nvarchar(255) NULL,
	[Subsection] nvarchar(255) NULL,
	[Region] nvarchar(255) NULL,
	[DateTime] nvarchar(255) NULL,
	[Content] nvarchar(255) NULL
)
