CREATE TABLE [TokenTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[TokenID] nvarchar(255) NULL,
	[Enable] bit NULL,
	[OwnerUser] INTEGER NULL
)
