/*
 * A WinForms control that shows and edits an image stored as a byte array in one attribute of a
 * BaseObject. Assigning Object reads that attribute, decodes it into the picture box and clears
 * the modified flag. The set button loads a file, scales it and re-encodes it as JPEG, and the
 * clear button empties the buffer. Either edit stays in ImageBuff until SaveState copies it back
 * into the object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Torbetra;
using CyraTia;
using CyraTia.DataBase;
using System.IO;
using File = System.IO.File;
using Path = System.IO.Path;

namespace Torbetra.Windows.Forms
{
	public class DbImageBox : UserControl, IDbBaseControl
	{
		/// <summary>
		/// Target size for scaling a loaded file; scaling happens only when both values are above
		/// zero, so setting either to 0 keeps the file's own size.
		/// </summary>
		private int _ImageConverWidth = 128;
		private int _ImageConverHeight = 128;

		[System.ComponentModel.DefaultValue(128)]
		[System.ComponentModel.Browsable(true)]
		public int ImageConverWidth { get { return _ImageConverWidth; } set { _ImageConverWidth = value; } }
		[System.ComponentModel.DefaultValue(128)]
		[System.ComponentModel.Browsable(true)]
		public int ImageConverHeight { get { return _ImageConverHeight; } set { _ImageConverHeight = value; } }


		private bool lock_events = false;

		/// <summary>
		/// Current image bytes, which may differ from the object's attribute until SaveState runs.
		/// </summary>
		private byte[] ImageBuff = null;
		private string _AttributeName = null;

		private System.Windows.Forms.Button bt_ClearLogoPhoto;
		private System.Windows.Forms.Button bt_SetLogoPhoto;
		private System.Windows.Forms.PictureBox photo_logo;

		/// <summary>
		/// When no name was assigned, the control's Tag string names the attribute, so setting Tag
		/// in the designer is enough.
		/// </summary>
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Browsable(false)]
		public string AttributeName { get { if (_AttributeName != null) { return _AttributeName; } return this.Tag as string; } set { _AttributeName = value; } }

		private BaseObject _Object = null;
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Browsable(false)]
		public BaseObject Object
		{
			get
			{
				return _Object;
			}
			set
			{
				try
				{
					lock_events = true;

					_Object = value;
					ImageBuff = null;
					if (_Object != null)
					{
						// A non-null attribute value that is not a byte[] makes this cast throw
						// out of the setter.
						ImageBuff = _Object[AttributeName] != null ? (byte[])_Object[AttributeName] : null;
					}

					// Null and zero-length buffers both mean no image, so only the set button
					// stays enabled.
					if (ImageBuff == null || ImageBuff.Length == 0)
					{
						photo_logo.Image = null;
						bt_SetLogoPhoto.Enabled = true;
						bt_ClearLogoPhoto.Enabled = false;
					}
					else
					{
						bt_SetLogoPhoto.Enabled = true;
						bt_ClearLogoPhoto.Enabled = true;
						try
						{
							if (photo_logo.Image != null) { photo_logo.Image.Dispose(); }
							photo_logo.Image = null;
						}
						catch { }
						try
						{
							MemoryStream ms = new MemoryStream(ImageBuff);
							// The decoded image is copied into a new Bitmap, so the preview does
							// not depend on the stream closed below. If decoding fails, the
							// preview stays empty but both buttons remain enabled.
							using (Image tmp = Image.FromStream(ms)) { photo_logo.Image = new Bitmap(tmp); }
							ms.Close();
						}
						catch { }
					}

					// Loading an object counts as unmodified, so the next SaveState writes nothing
					// until the user edits.
					WasModified = false;
				}
				finally
				{
					lock_events = false;
				}
			}
		}
		[System.ComponentModel.ReadOnly(true)]
		[System.ComponentModel.Browsable(false)]
		public bool ReadOnly
		{
			get
			{
				// ReadOnly is just the inverse of Enabled, and disabling the control also disables
				// its buttons.
				return !Enabled;
			}
			set
			{
				Enabled = !value;
			}
		}

		
		private bool _WasModified = false;
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.ReadOnly(true)]
		public bool WasModified
		{
			get
			{
				if (Object == null)
				{
					return false;
				}
				return this._WasModified;
			}
			private set
			{
				this._WasModified = value;
			}
		}
		public void SaveState()
		{
			// Saves only when editable, bound and changed. After a clear, null is written to the
			// attribute.
			if (ReadOnly || Object == null || !WasModified) { return; }
			Object[AttributeName] = ImageBuff;
			WasModified = false;

		}

		#region конструкторы...
		public DbImageBox()
		{
			InitializeComponent();
		}

		#endregion

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DbImageBox));
			this.bt_ClearLogoPhoto = new System.Windows.Forms.Button();
			this.bt_SetLogoPhoto = new System.Windows.Forms.Button();
			this.photo_logo = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.photo_logo)).BeginInit();
			this.SuspendLayout();
			this.bt_ClearLogoPhoto.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.bt_ClearLogoPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.bt_ClearLogoPhoto.Image = ((System.Drawing.Image)(resources.GetObject("bt_ClearLogoPhoto.Image")));
			this.bt_ClearLogoPhoto.Location = new System.Drawing.Point(132, 192);
			this.bt_ClearLogoPhoto.Name = "bt_ClearLogoPhoto";
			this.bt_ClearLogoPhoto.Size = new System.Drawing.Size(45, 24);
			this.bt_ClearLogoPhoto.TabIndex = 22;
			this.bt_ClearLogoPhoto.TabStop = false;
			this.bt_ClearLogoPhoto.UseVisualStyleBackColor = true;
			this.bt_ClearLogoPhoto.Click += new System.EventHandler(this.bt_ClearLogoPhoto_Click);
			this.bt_SetLogoPhoto.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.bt_SetLogoPhoto.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.bt_SetLogoPhoto.Image = ((System.Drawing.Image)(resources.GetObject("bt_SetLogoPhoto.Image")));
			this.bt_SetLogoPhoto.Location = new System.Drawing.Point(86, 192);
			this.bt_SetLogoPhoto.Name = "bt_SetLogoPhoto";
			this.bt_SetLogoPhoto.Size = new System.Drawing.Size(40, 24);
			this.bt_SetLogoPhoto.TabIndex = 23;
			this.bt_SetLogoPhoto.TabStop = false;
			this.bt_SetLogoPhoto.UseVisualStyleBackColor = true;
			this.bt_SetLogoPhoto.Click += new System.EventHandler(this.bt_SetLogoPhoto_Click);
			this.photo_logo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.photo_logo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.photo_logo.Location = new System.Drawing.Point(0, 0);
			this.photo_logo.Name = "photo_logo";
			this.photo_logo.Size = new System.Drawing.Size(263, 188);
			this.photo_logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.photo_logo.TabIndex = 21;
			this.photo_logo.TabStop = false;
			this.photo_logo.WaitOnLoad = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this.bt_ClearLogoPhoto);
			this.Controls.Add(this.bt_SetLogoPhoto);
			this.Controls.Add(this.photo_logo);
			this.Name = "DbImageBox";
			this.Size = new System.Drawing.Size(263, 219);
			((System.ComponentModel.ISupportInitialize)(this.photo_logo)).EndInit();
			this.ResumeLayout(false);
		}

		private void bt_SetLogoPhoto_Click(object sender, EventArgs e)
		{
			if (Object == null) { return; }
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Title = "Выберите изображение";
			dlg.Filter = "Изображения (*.jpg;*.gif;*.bmp;*.png;)|*.jpg;*.gif;*.bmp;*.png";
			dlg.FilterIndex = 0;
			dlg.RestoreDirectory = true;
			if (dlg.ShowDialog() != DialogResult.OK || dlg.FileName == null) { return; }

			string file_name = dlg.FileName;
			try
			{
				if (!File.Exists(file_name)) { return; }

				string ext = Path.GetExtension(file_name).ToLower();
				// The extension is checked again because the dialog accepts a typed file name that
				// bypasses the filter.
				if (ext != ".jpg" && ext != ".gif" && ext != ".bmp" && ext != ".png") { return; }

				Image img = Image.FromFile(file_name);
				if (ImageConverWidth > 0 && ImageConverHeight > 0)
				{
					// The scaled copy replaces the original image, and the original is disposed.
					Image img2 = ImageTools.ScaleImage(ImageConverWidth, ImageConverHeight, img);
					img.Dispose();
					img = img2;
				}
				ImageBuff = ImageTools.GetJpgImageBytes(img);

				// Set only after encoding succeeds, so an exception above leaves the buffer, flag
				// and preview as they were.
				WasModified = true;

				if (photo_logo.Image != null) { photo_logo.Image.Dispose(); }
				photo_logo.Image = null;
				photo_logo.Image = img;
				bt_ClearLogoPhoto.Enabled = true;
			}
			catch (System.Exception ex)
			{
				// Load, scale and encode errors are reported through ExceptionsHandler with the
				// original exception as the inner one.
				ExceptionsHandler.Exception(this, new Exception("Ошибка обработки файла, возможно файл не корректный", ex));
			}

		}

		private void bt_ClearLogoPhoto_Click(object sender, EventArgs e)
		{
			ImageBuff = null;
			// Unlike the set button, this runs without an Object, but WasModified then still reads
			// false and SaveState skips it.
			WasModified = true;

			if (photo_logo.Image != null) { photo_logo.Image.Dispose(); }
			photo_logo.Image = null;
			bt_ClearLogoPhoto.Enabled = false;
		}

	}
}
