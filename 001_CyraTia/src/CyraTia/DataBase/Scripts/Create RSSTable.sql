CREATE TABLE [RSSTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Title] varchar(255) NULL,
	[Description] text NULL,
	[PubDate] timestamp NULL,
	[Link] varchar(255) NULL,
	[Enabled] bit NULL
)
