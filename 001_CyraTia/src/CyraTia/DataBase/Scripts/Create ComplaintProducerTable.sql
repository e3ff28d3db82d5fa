CREATE TABLE [ComplaintProducerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ComplaintResult] nvarchar(255) NULL,
	[ConsiderationName] nvarchar(255) NULL,
	[SubmittedName] nvarchar(255) NULL
)
