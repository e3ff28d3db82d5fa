CREATE TABLE [ConsUserRoleTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ChangeDate] timestamp NULL,
	[CreateDate] timestamp NULL,
	[Name] nvarchar(255) NULL
)
