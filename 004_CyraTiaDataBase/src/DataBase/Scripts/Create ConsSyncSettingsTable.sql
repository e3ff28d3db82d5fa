CREATE TABLE [ConsSyncSettingsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[DateChange_in_table] nvarchar(255) NULL,
	[ID_in_table] nvarchar(255) NULL,
	[SyncType] INTEGER NULL,
	[TableName] nvarchar(255) NULL
)
