CREATE TABLE [EcpRequestOwnerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[EcpRequest] INTEGER NULL,
	[EcpOwnerName] nvarchar(255) NULL,
	[EcpOwnePersonally] bit NULL,
	[EcpOwnePost] nvarchar(255) NULL,
	[EcpOwneUserUc] bit NULL,
	[EcpOwnerEMail] nvarchar(255) NULL
)
