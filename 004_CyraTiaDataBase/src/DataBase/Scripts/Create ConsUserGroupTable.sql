CREATE TABLE [ConsUserGroupTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[IsUO] bit NULL
)
