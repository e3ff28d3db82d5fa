CREATE TABLE [ArbitrationOrganizationTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[INN] nvarchar(255) NULL,
	[KPP] nvarchar(255) NULL,
	[ORGN] nvarchar(255) NULL,
	[Address] nvarchar(255) NULL,
	[eMail] nvarchar(255) NULL,
	[Manager] nvarchar(255) NULL
)
