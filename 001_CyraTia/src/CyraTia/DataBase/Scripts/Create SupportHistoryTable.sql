CREATE TABLE [SupportHistoryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[SupportQuery] INTEGER NULL,
	[User] INTEGER NULL,
	[DateTime] timestamp NULL,
	[Comment] nvarchar(255) NULL
)
