CREATE TABLE [TpRequestOwnerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[TpRequest] INTEGER NULL,
	[TpOwnerName] nvarchar(255) NULL,
	[TpOwnePersonally] bit NULL,
	[TpOwnePost] nvarchar(255) NULL,
	[TpOwneUserUc] bit NULL,
	[TpOwnerEMail] nvarchar(255) NULL
)
