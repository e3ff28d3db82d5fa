CREATE TABLE [ConsAttachmentOrganizationTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[FileName] nvarchar(255) NULL,
	[CreateDate] timestamp NULL,
	[Data] image NULL,
	[OrganizationID] nvarchar(255) NULL,
	[OrgType] nvarchar(255) NULL,
	[DocType] INTEGER NULL
)
