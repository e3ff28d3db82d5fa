CREATE TABLE [FinanceSourceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL
)
