CREATE TABLE [ConsPurchaseTypeTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL
)
GO
INSERT INTO [ConsPurchaseTypeTable] ([ID], [Name]) VALUES
(1, 'Открытый аукцион в электронной форме'),
(2, 'Запрос котировок'),
(3, 'Открытый аукцион'),
(4, 'Открытый конкурс'),
(5, 'Закупка у единственного поставщика')
