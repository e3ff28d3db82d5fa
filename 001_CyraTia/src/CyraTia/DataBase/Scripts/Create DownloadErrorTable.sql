CREATE TABLE [DownloadErrorTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[DateTime] timestamp NULL,
	[FileName] nvarchar(255) NULL,
	[FullFileName] nvarchar(255) NULL,
	[Content] ntext NULL,
	[FullContent] ntext NULL
)
