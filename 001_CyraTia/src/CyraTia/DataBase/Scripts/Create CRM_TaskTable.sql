CREATE TABLE [CRM_TaskTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Event] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[DateTime] timestamp NULL,
	[Done] bit NULL
)
