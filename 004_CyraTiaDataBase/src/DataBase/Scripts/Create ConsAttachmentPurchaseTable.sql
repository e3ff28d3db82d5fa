CREATE TABLE [ConsAttachmentPurchaseTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[FileName] nvarchar(255) NULL,
	[CreateDate] timestamp NULL,
	[Data] image NULL,
	[DocTypeID] INTEGER NULL,
	[PurchaseID] nvarchar(255) NULL
)
