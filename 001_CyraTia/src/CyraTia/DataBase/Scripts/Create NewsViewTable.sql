CREATE TABLE [NewsViewTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Title] nvarchar(255) NULL,
	[Announce] nvarchar(255) NULL,
	[Contents] nvarchar(255) NULL,
	[PublishDate] timestamp NULL,
	[TypeID] INTEGER NULL
)
