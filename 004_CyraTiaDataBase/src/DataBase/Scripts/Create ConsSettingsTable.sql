CREATE TABLE [ConsSettingsTable] (
	[key] nvarchar(255) NOT NULL PRIMARY KEY,
	[value] nvarchar(255) NULL
)
GO
INSERT INTO [ConsSettingsTable] ([key], [value]) VALUES ('Version', '1')
