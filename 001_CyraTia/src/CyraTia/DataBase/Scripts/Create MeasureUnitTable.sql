CREATE TABLE [MeasureUnitTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Code] varchar(255) NULL,
	[FullName] varchar(255) NULL,
	[UnitsGroup] INTEGER NULL
)
