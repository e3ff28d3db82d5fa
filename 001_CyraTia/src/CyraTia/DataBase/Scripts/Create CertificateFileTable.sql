CREATE TABLE [CertificateFileTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Certificate] INTEGER NULL,
	[Name] varchar(255) NULL,
	[FileName] varchar(255) NULL,
	[DateTime] timestamp NULL,
	[ExpireDateTime] timestamp NULL,
	[Comment] text NULL,
	[Content] image NULL
)
