CREATE TABLE [ProducerBadTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[RegistryNumber] nvarchar(255) NULL,
	[INN] nvarchar(255) NULL,
	[KPP] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[Region] nvarchar(255) NULL,
	[CustomerINN] nvarchar(255) NULL,
	[CustomerKPP] nvarchar(255) NULL,
	[ArchiveDate] timestamp NULL
)
