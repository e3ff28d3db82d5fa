CREATE TABLE [ConsQualifierTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[C1] nvarchar(255) NULL,
	[C2] nvarchar(255) NULL,
	[C3] nvarchar(255) NULL,
	[C4] nvarchar(255) NULL,
	[C5] nvarchar(255) NULL,
	[C6] nvarchar(255) NULL,
	[C7] nvarchar(255) NULL,
	[Code] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[Parent] nvarchar(255) NULL
)
GO
CREATE VIEW IF NOT EXISTS [consQualifierTable_new] AS SELECT * FROM [ConsQualifierTable]
GO
INSERT INTO [ConsQualifierTable] ([ID], [Code], [Name]) VALUES
(1, '1', 'Товары'),
(2, '2', 'Работы'),
(3, '3', 'Услуги'),
(4, '4', 'Прочее')
