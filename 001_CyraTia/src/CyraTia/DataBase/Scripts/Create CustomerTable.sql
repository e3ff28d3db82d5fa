CREATE TABLE [CustomerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[INN] nvarchar(255) NULL,
	[KPP] nvarchar(255) NULL,
	[Address] nvarchar(255) NULL,
	[Phone] nvarchar(255) NULL,
	[Email] nvarchar(255) NULL,
	[Region] nvarchar(255) NULL,
	[District] nvarchar(255) NULL,
	[IsBad] bit NULL,
	[Ogrn] nvarchar(255) NULL,
	[KillDate] timestamp NULL,
	[Type] bit NULL,
	[PostIndex] nvarchar(255) NULL,
	[SmallBusiness] bit NULL,
	[IsCustomer] bit NULL,
	[IsProducer] bit NULL
)
