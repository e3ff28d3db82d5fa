CREATE TABLE [CRM_ContactTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Client] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Phone] nvarchar(255) NULL,
	[Mail] nvarchar(255) NULL,
	[Post] nvarchar(255) NULL
)
