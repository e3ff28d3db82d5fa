CREATE TABLE [CertificateQueryStateTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL
)
