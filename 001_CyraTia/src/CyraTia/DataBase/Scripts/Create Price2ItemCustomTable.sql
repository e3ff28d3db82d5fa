CREATE TABLE [Price2ItemCustomTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Item] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Value] nvarchar(255) NULL
)
