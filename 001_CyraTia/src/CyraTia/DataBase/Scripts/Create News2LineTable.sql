CREATE TABLE [News2LineTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Enable] bit NULL,
	[Image] image NULL,
	[Language] INTEGER NULL
)
