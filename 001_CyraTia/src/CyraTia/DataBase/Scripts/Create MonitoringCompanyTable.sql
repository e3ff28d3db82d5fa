CREATE TABLE [MonitoringCompanyTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[INN] nvarchar(255) NULL,
	[OGRN] nvarchar(255) NULL,
	[Enable] bit NULL,
	[DocumentsCount] INTEGER NULL,
	[LastChange] timestamp NULL,
	[Customer] INTEGER NULL
)
