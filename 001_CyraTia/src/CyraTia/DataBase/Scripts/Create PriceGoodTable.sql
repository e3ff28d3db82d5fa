CREATE TABLE [PriceGoodTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Price] INTEGER NULL,
	[Name] varchar(255) NULL,
	[OKP] varchar(255) NULL,
	[OKDP] varchar(255) NULL,
	[OKEI] varchar(255) NULL,
	[Characteristic] varchar(255) NULL
)
