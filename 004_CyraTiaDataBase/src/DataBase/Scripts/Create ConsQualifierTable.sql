CREATE TABLE [ConsQualifierTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[C1] nvarchar(255) NULL,
	[C2] nvarchar(255) NULL,
	[C3] nvarchar(255) NULL,
	[C4] nvarchar(255) NULL,
	[C5] nvarchar(255) NULL,
	[C6] nvarchar(255) NULL,
	[C7] nvarchar(255) NULL,
	[Code] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[Parent] nvarchar(255) NULL
)
