CREATE TABLE [EcpPriceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Sum] decimal(18,4) NULL,
	[SumUC] decimal(18,4) NULL,
	[SumTORBETRA] decimal(18,4) NULL,
	[EcpPriceUCRegions] nvarchar(255) NULL,
	[UserLink] INTEGER NULL,
	[UserUC] INTEGER NULL
)
