CREATE TABLE [CustomObjectMetaDataTable] (
	[Comment] nvarchar(255) NULL,
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[XML] nvarchar(255) NULL
)
