CREATE TABLE [LogisticFileTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Logistic] INTEGER NULL,
	[Name] varchar(255) NULL,
	[FileName] varchar(255) NULL,
	[Content] image NULL,
	[DateTime] timestamp NULL
)
