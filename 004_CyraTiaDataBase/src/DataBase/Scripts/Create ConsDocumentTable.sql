CREATE TABLE [ConsDocumentTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[CreateDate] timestamp NULL,
	[UserID] INTEGER NULL,
	[ChangeDate] timestamp NULL,
	[GeneratedForm] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[PurchaseID] nvarchar(255) NULL,
	[StateID] INTEGER NULL,
	[TemplateID] nvarchar(255) NULL,
	[ZippedData] image NULL
)
