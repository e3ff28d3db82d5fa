CREATE TABLE [SupportFileTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[FileName] nvarchar(255) NULL,
	[Content] image NULL
)
