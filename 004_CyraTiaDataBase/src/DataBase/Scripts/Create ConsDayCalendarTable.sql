CREATE TABLE [ConsDayCalendarTable] (
	[DATE] timestamp NOT NULL PRIMARY KEY,
	[DayEnd] timestamp NULL,
	[DayOfMonth] INTEGER NULL,
	[MONTH] INTEGER NULL,
	[NDay] INTEGER NULL,
	[Week] INTEGER NULL,
	[WorkDay] INTEGER NULL,
	[YEAR] INTEGER NULL
)
