CREATE TABLE [LogonHistoryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Success] bit NULL,
	[User] INTEGER NULL,
	[Comment] varchar(255) NULL,
	[DateTime] timestamp NULL,
	[Host] varchar(255) NULL,
	[UserName] varchar(255) NULL
)
