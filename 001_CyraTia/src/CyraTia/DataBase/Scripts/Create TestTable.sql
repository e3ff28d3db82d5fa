CREATE TABLE [TestTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY
)
