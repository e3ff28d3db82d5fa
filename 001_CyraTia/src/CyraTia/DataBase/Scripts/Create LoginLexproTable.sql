CREATE TABLE [LoginLexproTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[DateTime] timestamp NULL,
	[Comment] nvarchar(255) NULL
)
