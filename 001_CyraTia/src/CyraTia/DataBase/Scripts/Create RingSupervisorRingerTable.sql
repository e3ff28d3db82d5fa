CREATE TABLE [RingSupervisorRingerTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Supervisor] INTEGER NULL,
	[Ringer] INTEGER NULL
)
