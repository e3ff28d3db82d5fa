CREATE TABLE [ConsOrganizationPermissionsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[UserID] INTEGER NULL,
	[OrgID] nvarchar(255) NULL,
	[CanReadOrg] bit NULL,
	[CanEditOrg] bit NULL,
	[CanCreateProject] bit NULL,
	[CanEditProject] bit NULL
)
