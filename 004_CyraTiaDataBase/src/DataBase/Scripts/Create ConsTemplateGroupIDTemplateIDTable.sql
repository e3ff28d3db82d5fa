CREATE TABLE [ConsTemplateGroupIDTemplateIDTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[TemplateGroupID] INTEGER NULL,
	[TemplateID] nvarchar(255) NULL
)
