CREATE TABLE [ConsEmployeeTable] (
	[ID] nvarchar(255) NOT NULL PRIMARY KEY,
	[Email] nvarchar(255) NULL,
	[FirstName] nvarchar(255) NULL,
	[LastName] nvarchar(255) NULL,
	[PassportNumber] nvarchar(255) NULL,
	[PassportSeries] nvarchar(255) NULL,
	[PhoneNumber] nvarchar(255) NULL,
	[Position] nvarchar(255) NULL,
	[SecondName] nvarchar(255) NULL,
	[DocumentTypeID] INTEGER NULL,
	[DocumentID] INTEGER NULL,
	[roleAndRight] nvarchar(255) NULL,
	[Login] nvarchar(255) NULL,
	[Password] nvarchar(255) NULL,
	[Basis] nvarchar(255) NULL,
	[OrganizationID] nvarchar(255) NULL,
	[OrganizationType] nvarchar(255) NULL
)
