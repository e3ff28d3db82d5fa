CREATE TABLE [CRM_ClientPriceFoundationTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL
)
