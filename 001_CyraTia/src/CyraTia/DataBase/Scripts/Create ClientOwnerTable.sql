CREATE TABLE [ClientOwnerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Client] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Personally] bit NULL,
	[Post] nvarchar(255) NULL,
	[UserUc] bit NULL,
	[EMail] nvarchar(255) NULL
)
