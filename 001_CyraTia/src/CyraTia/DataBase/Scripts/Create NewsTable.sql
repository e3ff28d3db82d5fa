CREATE TABLE [NewsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ID3] INTEGER NULL,
	[Type] INTEGER NULL,
	[Parent] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Content] text NULL,
	[Link] varchar(255) NULL,
	[DateTime] timestamp NULL,
	[Enable] bit NULL,
	[Language] INTEGER NULL
)
