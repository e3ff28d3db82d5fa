CREATE TABLE [ConsUOInfoAndDocsTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[OKDP] INTEGER NULL,
	[Name] nvarchar(255) NULL,
	[Description] nvarchar(255) NULL,
	[IsDoc] bit NULL,
	[GroupID] INTEGER NULL,
	[Required] INTEGER NULL,
	[Format] nvarchar(255) NULL,
	[FileName] nvarchar(255) NULL,
	[Data] image NULL
)
