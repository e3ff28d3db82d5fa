CREATE TABLE [UserActionCounterTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[IPList] nvarchar(255) NULL,
	[PurchaseQueryCount] INTEGER NULL,
	[PurchaseExportCount] INTEGER NULL,
	[CustomerQueryCount] INTEGER NULL,
	[CustomerExportCount] INTEGER NULL,
	[ReportQueryCount] INTEGER NULL
)
