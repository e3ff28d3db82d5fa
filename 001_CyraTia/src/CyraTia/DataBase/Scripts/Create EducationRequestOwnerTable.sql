CREATE TABLE [EducationRequestOwnerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[EducationRequest] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[INN] nvarchar(255) NULL,
	[AddressIndex] nvarchar(255) NULL,
	[AddressCity] nvarchar(255) NULL,
	[AddressStreet] nvarchar(255) NULL,
	[AddressHouse] nvarchar(255) NULL,
	[AddressHousePart] nvarchar(255) NULL,
	[AddressFlat] nvarchar(255) NULL,
	[AddressRegion] INTEGER NULL,
	[PassportSeries] nvarchar(255) NULL,
	[PassportNumber] nvarchar(255) NULL,
	[PassportDate] nvarchar(255) NULL,
	[PassportWhomGiven] nvarchar(255) NULL
)
