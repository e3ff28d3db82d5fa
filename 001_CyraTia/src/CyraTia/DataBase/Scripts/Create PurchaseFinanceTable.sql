CREATE TABLE [PurchaseFinanceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Purchase] INTEGER NULL,
	[FinanceSource] INTEGER NULL
)
