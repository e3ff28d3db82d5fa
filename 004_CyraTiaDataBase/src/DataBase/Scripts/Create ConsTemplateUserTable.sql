CREATE TABLE [ConsTemplateUserTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[ChangeDate] timestamp NULL,
	[Comment] nvarchar(255) NULL,
	[CreateDate] timestamp NULL,
	[Description] nvarchar(255) NULL,
	[EmployeeID] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[TemplateCreateUserID] INTEGER NULL,
	[TemplateForm] nvarchar(255) NULL,
	[ZippedData] image NULL,
	[UserGroupID] INTEGER NULL
)
