CREATE TABLE [ConsTaskTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Comment] nvarchar(255) NULL,
	[EndDate] timestamp NULL,
	[Name] nvarchar(255) NULL,
	[StartDate] timestamp NULL
)
