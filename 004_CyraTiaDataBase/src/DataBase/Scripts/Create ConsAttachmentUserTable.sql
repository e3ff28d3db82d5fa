CREATE TABLE [ConsAttachmentUserTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[CreateDate] timestamp NULL,
	[Data] image NULL,
	[FileName] nvarchar(255) NULL,
	[UserID] nvarchar(255) NULL
)
