CREATE TABLE [CRM_EventTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Client] INTEGER NULL,
	[Time] timestamp NULL,
	[Type] INTEGER NULL,
	[Description] varchar(255) NULL,
	[ResultInt] INTEGER NULL,
	[ResultStr] varchar(255) NULL
)
