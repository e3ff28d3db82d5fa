CREATE TABLE [UserServiceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Period] INTEGER NULL,
	[Role] INTEGER NULL,
	[TypeCode] INTEGER NULL
)
