CREATE TABLE [GoodTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Lot] INTEGER NULL,
	[Name] varchar(255) NULL,
	[UnitPrice] decimal(18,4) NULL,
	[TotalPrice] decimal(18,4) NULL,
	[Quantity] decimal(18,4) NULL,
	[Characteristic] varchar(255) NULL,
	[MeasureUnit] INTEGER NULL,
	[OKP] varchar(255) NULL,
	[Region] varchar(255) NULL,
	[District] varchar(255) NULL,
	[Purchase] INTEGER NULL,
	[ContractDate] timestamp NULL,
	[Customer] INTEGER NULL,
	[Producer] INTEGER NULL
)
