CREATE TABLE [ObservationCustomerViewTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ObservationCustomer] INTEGER NULL,
	[User] INTEGER NULL
)
