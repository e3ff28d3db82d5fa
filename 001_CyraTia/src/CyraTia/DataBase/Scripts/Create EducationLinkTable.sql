CREATE TABLE [EducationLinkTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Name] nvarchar(255) NULL,
	[Link] nvarchar(255) NULL,
	[Date] nvarchar(255) NULL,
	[Comment] nvarchar(255) NULL,
	[LinkWhere] nvarchar(255) NULL,
	[Published] nvarchar(255) NULL
)
