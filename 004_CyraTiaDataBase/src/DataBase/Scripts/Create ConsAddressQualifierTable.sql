CREATE TABLE [ConsAddressQualifierTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[OKATO] nvarchar(255) NULL,
	[PostCode] nvarchar(255) NULL,
	[RegionName] nvarchar(255) NULL,
	[Value] nvarchar(255) NULL,
	[ParentValue] nvarchar(255) NULL
)
