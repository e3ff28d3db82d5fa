CREATE TABLE [MonitoringCompanyUserTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[User] INTEGER NULL,
	[MonitoringCompany] INTEGER NULL,
	[Enable] bit NULL,
	[LastDocumentsCount] INTEGER NULL,
	[BeginViewDate] timestamp NULL,
	[EndViewDate] timestamp NULL,
	[LastViewDate] timestamp NULL
)
