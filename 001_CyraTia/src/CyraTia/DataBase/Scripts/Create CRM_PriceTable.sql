CREATE TABLE [CRM_PriceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Measure] varchar(255) NULL,
	[Sum] decimal(18,4) NULL,
	[IsService] bit NULL,
	[Description] text NULL
)
