CREATE TABLE [ConsDocumentOrganizationTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[CreateDate] timestamp NULL,
	[UserID] INTEGER NULL,
	[ChangeDate] timestamp NULL,
	[GeneratedForm] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[OrganizationID] nvarchar(255) NULL,
	[StateID] INTEGER NULL,
	[TemplateID] nvarchar(255) NULL,
	[ZippedData] image NULL,
	[OrgType] nvarchar(255) NULL,
	[DocType] INTEGER NULL
)
