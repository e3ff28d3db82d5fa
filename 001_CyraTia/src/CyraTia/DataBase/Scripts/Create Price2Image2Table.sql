CREATE TABLE [Price2Image2Table] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[Item] nvarchar(255) NULL,
	[Owner] INTEGER NULL,
	[Enable] bit NULL,
	[ImagePreview] image NULL,
	[ImageLarge] image NULL
)
