CREATE TABLE [REGCRM_DataChildTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[REGCRM_Data] INTEGER NULL,
	[WebLink] varchar(255) NULL,
	[WebSite] varchar(255) NULL,
	[Area] varchar(255) NULL,
	[State] INTEGER NULL,
	[State2] INTEGER NULL,
	[Comment] varchar(255) NULL,
	[DateOfLoad] timestamp NULL,
	[Year] INTEGER NULL
)
