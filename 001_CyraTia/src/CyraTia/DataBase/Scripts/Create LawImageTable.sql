CREATE TABLE [LawImageTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Law] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Content] image NULL,
	[DateTime] timestamp NULL
)
