CREATE TABLE [OrganizationTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[INN] nvarchar(255) NULL,
	[KPP] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[Region] nvarchar(255) NULL,
	[IsBad] bit NULL
)
