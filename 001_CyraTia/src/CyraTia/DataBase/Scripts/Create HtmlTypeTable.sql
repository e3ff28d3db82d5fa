CREATE TABLE [HtmlTypeTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Owner] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Settings] varchar(255) NULL,
	[Enable] bit NULL,
	[MenuVisible] bit NULL,
	[Language] INTEGER NULL
)
