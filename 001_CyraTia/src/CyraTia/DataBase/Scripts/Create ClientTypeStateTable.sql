CREATE TABLE [ClientTypeStateTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL
)
