CREATE TABLE [ContractViewUserTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[User] INTEGER NULL,
	[Contract] INTEGER NULL,
	[DateTime] timestamp NULL
)
