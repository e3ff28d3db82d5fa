CREATE TABLE [News2ImageTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[News] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Content] image NULL,
	[DateTime] timestamp NULL
)
