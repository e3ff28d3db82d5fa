CREATE TABLE [LanguageTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[ShortName] varchar(255) NULL
)
