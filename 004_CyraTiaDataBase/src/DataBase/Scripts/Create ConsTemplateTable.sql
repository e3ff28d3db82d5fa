CREATE TABLE [ConsTemplateTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[ChangeDate] timestamp NULL,
	[Comment] nvarchar(255) NULL,
	[CreateDate] timestamp NULL,
	[Description] nvarchar(255) NULL,
	[GroupID] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[PurchaseTypeID] INTEGER NULL,
	[QualifierID] INTEGER NULL,
	[TemplateCreateUserID] INTEGER NULL,
	[TemplateForm] nvarchar(255) NULL,
	[ZippedData] image NULL,
	[UserGroupID] INTEGER NULL,
	[TemplatePeriod] INTEGER NULL
)
