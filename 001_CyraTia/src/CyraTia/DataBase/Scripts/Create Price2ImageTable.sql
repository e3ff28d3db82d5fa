CREATE TABLE [Price2ImageTable] (
	[ID] INTEGER PRIMARY KEY AUTOINCREMENT,
	[ImagePreview] image NULL,
	[ImageLarge] image NULL
)
