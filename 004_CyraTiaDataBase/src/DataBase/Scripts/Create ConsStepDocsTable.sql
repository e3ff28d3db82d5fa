CREATE TABLE [ConsStepDocsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Descriptions] nvarchar(255) NULL,
	[DocumentTypeName] nvarchar(255) NULL,
	[ForTemplate] INTEGER NULL,
	[Grouping] INTEGER NULL,
	[GroupName] nvarchar(255) NULL,
	[InOutType] nvarchar(255) NULL,
	[InProject] INTEGER NULL,
	[StepID] INTEGER NULL,
	[url] nvarchar(255) NULL,
	[UserType] INTEGER NULL
)
