CREATE TABLE [CertificateHistoryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[CertificateQuery] INTEGER NULL,
	[State] INTEGER NULL,
	[User] INTEGER NULL,
	[Comment] varchar(255) NULL,
	[DateTime] timestamp NULL
)
