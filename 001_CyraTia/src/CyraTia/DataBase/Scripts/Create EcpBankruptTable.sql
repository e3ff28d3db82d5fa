CREATE TABLE [EcpBankruptTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[EcpRequest] INTEGER NULL,
	[EcpRequestFile] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[OGRN] nvarchar(255) NULL,
	[INN] nvarchar(255) NULL,
	[StartDate] timestamp NULL,
	[EndDate] timestamp NULL,
	[LastUpdateDate] timestamp NULL,
	[IsBadCert] bit NULL,
	[Comment] nvarchar(255) NULL,
	[VaalamInfo] nvarchar(255) NULL,
	[DocumentsCount] INTEGER NULL,
	[EnableLoadFromVaalam] bit NULL
)
