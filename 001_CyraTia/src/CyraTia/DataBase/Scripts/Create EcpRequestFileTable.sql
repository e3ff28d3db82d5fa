CREATE TABLE [EcpRequestFileTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Content] image NULL
)
