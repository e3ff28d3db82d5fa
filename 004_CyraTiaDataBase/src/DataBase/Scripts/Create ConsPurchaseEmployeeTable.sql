CREATE TABLE [ConsPurchaseEmployeeTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[EmployeeID] nvarchar(255) NULL,
	[PurchaseID] nvarchar(255) NULL,
	[RoleID] nvarchar(255) NULL
)
