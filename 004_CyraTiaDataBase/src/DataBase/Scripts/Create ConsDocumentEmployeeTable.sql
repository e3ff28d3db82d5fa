CREATE TABLE [ConsDocumentEmployeeTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[CreateDate] timestamp NULL,
	[UserID] nvarchar(255) NULL,
	[ChangeDate] timestamp NULL,
	[GeneratedForm] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[TemplateID] nvarchar(255) NULL,
	[ZippedData] image NULL
)
