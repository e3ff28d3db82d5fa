CREATE TABLE [ConsTemplatePurchaseStepsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[DocStepID] INTEGER NULL,
	[TemplateID] nvarchar(255) NULL
)
