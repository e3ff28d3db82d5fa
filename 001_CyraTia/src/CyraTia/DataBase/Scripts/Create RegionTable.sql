CREATE TABLE [RegionTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Socr] varchar(255) NULL,
	[Code] varchar(255) NULL,
	[GNINMB] varchar(255) NULL,
	[OCATD] varchar(255) NULL,
	[Status] INTEGER NULL
)
