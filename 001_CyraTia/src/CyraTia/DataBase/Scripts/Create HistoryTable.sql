CREATE TABLE [HistoryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Type] INTEGER NULL,
	[Success] bit NULL,
	[User] INTEGER NULL,
	[Comment] varchar(255) NULL,
	[DateTime] timestamp NULL
)
