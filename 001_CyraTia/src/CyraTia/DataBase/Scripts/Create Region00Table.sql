CREATE TABLE [Region00Table] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[District] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL
)
