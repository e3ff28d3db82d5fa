CREATE TABLE [ConsQuestionsTable] (
	[ID] nvarchar(255) NOT NULL,
	[Answer] nvarchar(255) NULL,
	[File] image NULL,
	[FileName] nvarchar(255) NULL,
	[Question] nvarchar(255) NULL,
	[SendToFAS] bit NULL,
	[QuestionType] INTEGER NULL,
	[intID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[CanEdit] bit NULL DEFAULT 1
)
