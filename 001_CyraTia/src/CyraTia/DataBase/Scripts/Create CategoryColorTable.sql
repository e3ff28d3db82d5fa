CREATE TABLE [CategoryColorTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[CategoryType] INTEGER NULL,
	[Content] image NULL
)
