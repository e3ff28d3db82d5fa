CREATE TABLE [DMSLetterTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[DMSFolderID] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Number] nvarchar(255) NULL,
	[Date] timestamp NULL
)
