CREATE TABLE [ControlUCTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Date] timestamp NULL,
	[Name] nvarchar(255) NULL,
	[Link] nvarchar(255) NULL,
	[Message] nvarchar(255) NULL,
	[Comment] nvarchar(255) NULL,
	[State] INTEGER NULL,
	[ControlUCUser] INTEGER NULL,
	[RowID] nvarchar(255) NULL
)
