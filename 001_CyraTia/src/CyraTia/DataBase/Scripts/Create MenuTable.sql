CREATE TABLE [MenuTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Parent] INTEGER NULL,
	[Name] varchar(255) NULL,
	[Comment] varchar(255) NULL,
	[Link] varchar(255) NULL,
	[Enable] bit NULL,
	[RequiredAuth] bit NULL,
	[ViewIndex] INTEGER NULL,
	[Language] INTEGER NULL,
	[Image] image NULL
)
