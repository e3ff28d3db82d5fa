CREATE TABLE [SaleCommissionTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[AdressCommission] nvarchar(255) NULL,
	[ChairmanCommisson] nvarchar(255) NULL,
	[MemberCommisson] nvarchar(255) NULL
)
