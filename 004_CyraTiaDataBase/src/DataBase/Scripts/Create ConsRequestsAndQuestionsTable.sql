CREATE TABLE [ConsRequestsAndQuestionsTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[ConsUserID] INTEGER NULL,
	[ConsUserName] nvarchar(255) NULL,
	[DateAccept] timestamp NULL,
	[DateCancel] timestamp NULL,
	[DateClose] timestamp NULL,
	[DateOpen] timestamp NULL,
	[UserID] INTEGER NULL,
	[UserName] nvarchar(255) NULL,
	[TypeRQ] INTEGER NULL DEFAULT 1,
	[State] nvarchar(255) NULL
)
