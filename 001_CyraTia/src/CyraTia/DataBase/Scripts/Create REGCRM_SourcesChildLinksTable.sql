CREATE TABLE [REGCRM_SourcesChildLinksTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[REGCRM_SourcesChild] INTEGER NULL,
	[Link] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Type] varchar(255) NULL,
	[Developer] INTEGER NULL
)
