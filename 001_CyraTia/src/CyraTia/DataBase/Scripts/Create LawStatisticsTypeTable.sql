CREATE TABLE [LawStatisticsTypeTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Code] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL
)
