CREATE TABLE [UserRoleTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[Role] INTEGER NULL,
	[ExpireDateTime] timestamp NULL
)
