CREATE TABLE [Price2CategoryOwnerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Category] INTEGER NULL,
	[Owner] INTEGER NULL,
	[Enable] nvarchar(255) NULL
)
