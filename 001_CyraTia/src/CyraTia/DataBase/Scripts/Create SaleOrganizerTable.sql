CREATE TABLE [SaleOrganizerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[OrganizerId] nvarchar(255) NULL,
	[OrganizerName] nvarchar(255) NULL,
	[OrganizerType] INTEGER NULL,
	[OrganizerMalPred] bit NULL,
	[OrganizerINN] nvarchar(255) NULL,
	[OrganizerKPP] nvarchar(255) NULL,
	[OrganizerOGRN] nvarchar(255) NULL,
	[OrganizerOKDP] nvarchar(255) NULL,
	[OrganizerOKPO] nvarchar(255) NULL,
	[OrganizerOKVED] nvarchar(255) NULL,
	[OrganizerOKOPF] nvarchar(255) NULL,
	[OrganizerOKFC] nvarchar(255) NULL,
	[OrganizerAddress] nvarchar(255) NULL,
	[OrganizerPhone] nvarchar(255) NULL,
	[OrganizerFax] nvarchar(255) NULL,
	[OrganizerEmail] nvarchar(255) NULL
)
