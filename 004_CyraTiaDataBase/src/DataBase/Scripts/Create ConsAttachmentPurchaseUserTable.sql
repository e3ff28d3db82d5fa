CREATE TABLE [ConsAttachmentPurchaseUserTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[FileName] nvarchar(255) NULL,
	[CreateDate] timestamp NULL,
	[Data] image NULL,
	[Type] nvarchar(255) NULL,
	[PurchaseID] nvarchar(255) NULL,
	[UserType] INTEGER NULL
)
