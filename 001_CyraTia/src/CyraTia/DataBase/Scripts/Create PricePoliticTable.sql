CREATE TABLE [PricePoliticTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[PriceGood] INTEGER NULL,
	[Quantity_from] decimal(18,4) NULL,
	[Quantity_to] decimal(18,4) NULL,
	[UnitPrice] decimal(18,4) NULL
)
