CREATE TABLE [SupportQueryTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Parent] INTEGER NULL,
	[User] INTEGER NULL,
	[Theme] INTEGER NULL,
	[Title] nvarchar(255) NULL,
	[Message] nvarchar(255) NULL,
	[IsClosed] bit NULL,
	[DateTime] timestamp NULL
)
