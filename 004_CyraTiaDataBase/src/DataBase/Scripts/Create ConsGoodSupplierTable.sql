CREATE TABLE [ConsGoodSupplierTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[GoodNumber] nvarchar(255) NULL,
	[LotID] nvarchar(255) NULL,
	[MeasureUnit] nvarchar(255) NULL,
	[Price] nvarchar(255) NULL,
	[Quantity] nvarchar(255) NULL,
	[Subject] nvarchar(255) NULL,
	[Sum] nvarchar(255) NULL
)
