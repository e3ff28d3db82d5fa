CREATE TABLE [ConsTemplatePeriodTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[DateBegin] timestamp NULL,
	[DateEnd] timestamp NULL,
	[PeriodName] nvarchar(255) NULL
)
