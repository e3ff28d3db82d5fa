CREATE TABLE [REGCRM_SourcesChildTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[REGCRM_Sources] INTEGER NULL,
	[WebLink] varchar(255) NULL,
	[WebSite] varchar(255) NULL,
	[Area] varchar(255) NULL,
	[State] INTEGER NULL,
	[State2] INTEGER NULL,
	[Comment] varchar(255) NULL,
	[DateOfLoad] timestamp NULL,
	[FileName] varchar(255) NULL,
	[DateTime] timestamp NULL,
	[Content] image NULL
)
