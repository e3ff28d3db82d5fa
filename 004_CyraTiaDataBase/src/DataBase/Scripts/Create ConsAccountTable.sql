CREATE TABLE [ConsAccountTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[CountQuestion] INTEGER NULL,
	[CountRequest] INTEGER NULL,
	[CountRequestAnalize] INTEGER NULL,
	[DateConnect] timestamp NULL,
	[DateDisconnect] timestamp NULL,
	[AcceptTerms] bit NOT NULL DEFAULT 0,
	[ShareTemplates] bit NOT NULL DEFAULT 0
)
