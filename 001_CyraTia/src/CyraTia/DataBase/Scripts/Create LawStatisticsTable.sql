CREATE TABLE [LawStatisticsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[LawStatisticsType] INTEGER NULL,
	[DateTime] timestamp NULL,
	[Count] INTEGER NULL
)
