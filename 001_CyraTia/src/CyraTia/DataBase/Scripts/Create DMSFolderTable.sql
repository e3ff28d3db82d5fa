CREATE TABLE [DMSFolderTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Parent] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[DMSFolder] nvarchar(255) NULL,
	[DMSLetter] nvarchar(255) NULL,
	[DMSContract] nvarchar(255) NULL
)
