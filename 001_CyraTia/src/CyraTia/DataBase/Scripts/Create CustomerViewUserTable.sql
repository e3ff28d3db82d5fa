CREATE TABLE [CustomerViewUserTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Enable] bit NULL,
	[User] INTEGER NULL,
	[Customer] INTEGER NULL,
	[DateTime] timestamp NULL,
	[LastCustomerID] INTEGER NULL,
	[Ogrn] varchar(255) NULL,
	[MonthCount] INTEGER NULL
)
