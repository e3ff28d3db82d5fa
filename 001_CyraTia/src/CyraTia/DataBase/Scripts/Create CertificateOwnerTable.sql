CREATE TABLE [CertificateOwnerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[CertificateQuery] INTEGER NULL,
	[FullName] varchar(255) NULL,
	[Post] varchar(255) NULL,
	[Mail] varchar(255) NULL,
	[PasportSerial] varchar(255) NULL,
	[PasportNumber] varchar(255) NULL,
	[PasportPutDate] timestamp NULL,
	[PasportPutOwner] varchar(255) NULL,
	[Enable] bit NULL
)
