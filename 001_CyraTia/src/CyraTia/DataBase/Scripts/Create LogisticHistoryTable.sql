CREATE TABLE [LogisticHistoryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[LogisticQuery] INTEGER NULL,
	[User] INTEGER NULL,
	[Comment] varchar(255) NULL,
	[DateTime] timestamp NULL
)
