CREATE TABLE [LogisticQueryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[Parent] INTEGER NULL,
	[Theme] INTEGER NULL,
	[Title] varchar(255) NULL,
	[Message] varchar(255) NULL,
	[IsClosed] bit NULL,
	[DateTime] timestamp NULL
)
