CREATE TABLE [QualifierTable] (
	[ID] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Code] varchar(255) NOT NULL PRIMARY KEY,
	[Parent] varchar(255) NULL,
	[C1] varchar(255) NULL,
	[C2] varchar(255) NULL,
	[C3] varchar(255) NULL,
	[C4] varchar(255) NULL,
	[C5] varchar(255) NULL,
	[C6] varchar(255) NULL
)
