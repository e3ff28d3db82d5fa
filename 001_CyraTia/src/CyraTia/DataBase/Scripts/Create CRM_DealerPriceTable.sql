CREATE TABLE [CRM_DealerPriceTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[SendUser] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Quantity] INTEGER NULL,
	[SendDateTime] timestamp NULL,
	[State] INTEGER NULL,
	[Description] varchar(255) NULL,
	[DeliveryDate] timestamp NULL
)
