CREATE TABLE [NewsTypeTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Settings] varchar(255) NULL,
	[Enable] bit NULL,
	[MainMenuVisible] bit NULL,
	[Language] INTEGER NULL
)
