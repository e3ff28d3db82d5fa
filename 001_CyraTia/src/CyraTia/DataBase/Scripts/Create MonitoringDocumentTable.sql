CREATE TABLE [MonitoringDocumentTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[MonitoringCompany] INTEGER NULL,
	[DocumentType] nvarchar(255) NULL,
	[DocumentName] nvarchar(255) NULL,
	[Content] nvarchar(255) NULL,
	[Comment] nvarchar(255) NULL,
	[Date] timestamp NULL,
	[Number] nvarchar(255) NULL,
	[SourcesName] nvarchar(255) NULL,
	[SourcesLink] nvarchar(255) NULL
)
