CREATE TABLE [ValueTable] (
	[ID] INTEGER NOT NULL PRIMARY KEY,
	[ValueName] varchar(255) NULL,
	[UpdatedTime] timestamp NULL,
	[ValueInt] INTEGER NULL,
	[ValueText] text NULL,
	[ValueBit] bit NULL,
	[ValueDateTime] timestamp NULL,
	[ValueMoney] decimal(18,4) NULL,
	[ValueImage] image NULL
)
