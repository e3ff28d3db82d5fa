CREATE TABLE [EducationSeminarTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[OwnerUser] INTEGER NULL,
	[Dealer] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Date] timestamp NULL,
	[TimeStart] timestamp NULL,
	[TimeFinish] timestamp NULL,
	[City] nvarchar(255) NULL,
	[Location] nvarchar(255) NULL,
	[Duration] nvarchar(255) NULL,
	[Link] nvarchar(255) NULL,
	[Enable] bit NULL,
	[ForEverybody] bit NULL,
	[HideInWebForm] bit NULL,
	[Comment] nvarchar(255) NULL,
	[State] INTEGER NULL,
	[RejectReason] nvarchar(255) NULL
)
