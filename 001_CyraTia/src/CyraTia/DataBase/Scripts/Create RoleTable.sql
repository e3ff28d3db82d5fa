CREATE TABLE [RoleTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL
)
