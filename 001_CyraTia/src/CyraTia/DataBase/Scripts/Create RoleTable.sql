CREATE TABLE [RoleTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL
)
GO
INSERT INTO [RoleTable] ([ID], [Name]) VALUES
(3001, 'Consalting: Консультант'),
(3002, 'Consalting: Администратор')
