CREATE TABLE [ConsProjectPermissionsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[UserID] INTEGER NULL,
	[ProjectID] nvarchar(255) NULL,
	[CanRead] bit NULL,
	[CanEdit] bit NULL
)
