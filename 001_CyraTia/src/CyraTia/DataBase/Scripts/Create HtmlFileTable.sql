CREATE TABLE [HtmlFileTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Html] INTEGER NULL,
	[Name] varchar(255) NULL,
	[FileName] varchar(255) NULL,
	[Content] image NULL,
	[DateTime] timestamp NULL
)
