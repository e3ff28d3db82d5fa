CREATE TABLE [ClientGroupTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Parent] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Enable] bit NULL
)
