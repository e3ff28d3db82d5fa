CREATE TABLE [CourtTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Link] nvarchar(255) NULL
)
