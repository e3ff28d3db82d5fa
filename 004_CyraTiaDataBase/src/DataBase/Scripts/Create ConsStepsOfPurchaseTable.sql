CREATE TABLE [ConsStepsOfPurchaseTable] (
	[Active] INTEGER NULL,
	[DateBegin] nvarchar(255) NULL,
	[DateEnd] nvarchar(255) NULL,
	[Description] nvarchar(255) NULL,
	[Req] nvarchar(255) NULL,
	[RusName] nvarchar(255) NULL,
	[TypeID] INTEGER NOT NULL PRIMARY KEY,
	[PurchaseType] INTEGER NULL,
	[UserType] INTEGER NULL
)
