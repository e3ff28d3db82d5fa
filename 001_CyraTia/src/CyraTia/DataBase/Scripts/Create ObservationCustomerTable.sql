CREATE TABLE [ObservationCustomerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[OwnerUser] nvarchar(255) NULL,
	[Name] nvarchar(255) NULL,
	[Condition] nvarchar(255) NULL,
	[Action] nvarchar(255) NULL,
	[BeginDate] nvarchar(255) NULL,
	[EndDate] nvarchar(255) NULL,
	[Comment] nvarchar(255) NULL,
	[LastChangeDate] nvarchar(255) NULL,
	[LastViewDate] nvarchar(255) NULL
)
