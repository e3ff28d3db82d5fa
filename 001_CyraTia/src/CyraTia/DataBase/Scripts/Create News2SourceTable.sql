CREATE TABLE [News2SourceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Link] nvarchar(255) NULL,
	[Image] image NULL
)
