CREATE TABLE [ArbitrationRelationTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Arbitration] nvarchar(255) NULL,
	[ArbitrationOrganization] nvarchar(255) NULL
)
