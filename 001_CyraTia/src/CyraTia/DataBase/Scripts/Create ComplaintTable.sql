CREATE TABLE [ComplaintTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ConsiderationName] nvarchar(255) NULL,
	[ComplaintResult] nvarchar(255) NULL
)
