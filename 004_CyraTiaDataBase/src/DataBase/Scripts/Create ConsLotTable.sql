CREATE TABLE [ConsLotTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[ChangeDate] timestamp NULL,
	[CreateDate] timestamp NULL,
	[CustomerID] nvarchar(255) NULL,
	[EndPrice] nvarchar(255) NULL,
	[LotNumber] nvarchar(255) NULL,
	[OKPD] nvarchar(255) NULL,
	[OrganizerID] nvarchar(255) NULL,
	[PurchaseID] nvarchar(255) NULL,
	[StartPrice] nvarchar(255) NULL,
	[Subject] nvarchar(255) NULL,
	[SupplyPeriod] timestamp NULL,
	[SupplyPlace] nvarchar(255) NULL
)
