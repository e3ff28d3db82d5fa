CREATE TABLE [RoleRequestTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[Role] INTEGER NULL,
	[ExpireEnable] bit NULL,
	[ExpireDateTime] timestamp NULL
)
