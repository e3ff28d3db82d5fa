CREATE TABLE [CustomObjectTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY
)
