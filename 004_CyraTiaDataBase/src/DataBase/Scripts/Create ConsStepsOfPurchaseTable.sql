CREATE TABLE [ConsStepsOfPurchaseTable] (
	[Active] INTEGER NOT NULL PRIMARY KEY,
	[DateBegin] nvarchar(255) NULL,
	[DateEnd] nvarchar(255) NULL,
	[Description] nvarchar(255) NULL,
	[Req] nvarchar(255) NULL,
	[RusName] nvarchar(255) NULL,
	[TypeID] INTEGER NULL,
	[PurchaseType] INTEGER NULL,
	[UserType] INTEGER NULL
)
