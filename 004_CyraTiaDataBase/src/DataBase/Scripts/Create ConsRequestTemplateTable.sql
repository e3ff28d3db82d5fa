CREATE TABLE [ConsRequestTemplateTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[CreateDate] timestamp NULL,
	[NeedExample] bit NULL,
	[QualifierID] INTEGER NULL,
	[TemplateName] nvarchar(255) NULL,
	[Result] nvarchar(255) NULL,
	[TypeAuction] INTEGER NULL,
	[Comment] nvarchar(255) NULL
)
