CREATE TABLE [ConsComplaintsTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ChangeDate] timestamp NULL,
	[CreateDate] timestamp NULL,
	[DeclarantContact] nvarchar(255) NULL,
	[DeclarantEmail] nvarchar(255) NULL,
	[DeclarantName] nvarchar(255) NULL,
	[Declarantrepordnumber] INTEGER NULL,
	[DeclarantReportDate] timestamp NULL,
	[PurchaseDateNotify] timestamp NULL,
	[PurchaseName] nvarchar(255) NULL,
	[PurchaseNumber] INTEGER NULL,
	[PurchaseType] INTEGER NULL,
	[RespondentLink] nvarchar(255) NULL,
	[RespondentName] nvarchar(255) NULL,
	[RespondentNotifyDate] timestamp NULL,
	[RespondentNotifyNumber] INTEGER NULL
)
