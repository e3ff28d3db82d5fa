CREATE TABLE [UserServiceRequestTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[UserService] INTEGER NULL,
	[RequestDateTime] timestamp NULL,
	[Status] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[SubTypeCode] INTEGER NULL
)
