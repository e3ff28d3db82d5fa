CREATE TABLE [ConsExampleDocumentationTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[CreateDate] timestamp NULL,
	[Creatername] nvarchar(255) NULL,
	[GeneratedForm] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[QualifierID] INTEGER NULL
)
