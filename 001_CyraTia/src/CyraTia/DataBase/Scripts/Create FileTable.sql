CREATE TABLE [FileTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Folder] INTEGER NULL,
	[Name] varchar(255) NULL,
	[FileName] varchar(255) NULL,
	[Content] image NULL,
	[Comment] varchar(255) NULL,
	[DateTime] timestamp NULL
)
