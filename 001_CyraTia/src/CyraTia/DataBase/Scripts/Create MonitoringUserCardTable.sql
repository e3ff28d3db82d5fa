CREATE TABLE [MonitoringUserCardTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[CompanyName] nvarchar(255) NULL,
	[AccountNumber] nvarchar(255) NULL,
	[InvoiceDate] timestamp NULL,
	[Sum] decimal(18,4) NULL,
	[UnitSum] decimal(18,4) NULL,
	[State] INTEGER NULL,
	[Region] INTEGER NULL,
	[UnitCount] INTEGER NULL,
	[PaidDate] timestamp NULL,
	[ManagerUser] INTEGER NULL
)
