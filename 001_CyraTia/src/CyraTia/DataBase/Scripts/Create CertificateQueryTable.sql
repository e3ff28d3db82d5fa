CREATE TABLE [CertificateQueryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Client] INTEGER NULL,
	[State] INTEGER NULL,
	[TradePlatforms] ntext NULL,
	[DateOfTenders] timestamp NULL
)
