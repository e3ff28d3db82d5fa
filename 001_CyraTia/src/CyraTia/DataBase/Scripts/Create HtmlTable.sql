CREATE TABLE [HtmlTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Text] ntext NULL
)
