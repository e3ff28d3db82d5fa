/*
 * Copies a source bitmap into a new bitmap that this class owns, in a pixel format chosen by the
 * caller, and offers locking of the whole image for direct pixel access. Call LockBits before
 * reading Data() and call Release afterwards. The _data field also serves as the lock flag, so
 * repeated LockBits or Release calls do nothing.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Копия картинки в 32-битном формате с прямым доступом к пикселям (LockBits/Release).
    /// Используется анимациями FireBox и PictureBoxRainWaves.
    /// </summary>
    public class FastBitmap
    {
        private Bitmap _bitmap;
        private BitmapData _data;

        public FastBitmap(Bitmap bitmap, int bytesPerPixel)
        {
            // Only a value of 3 selects 24-bit RGB; any other value, such as 4 or 0, gives 32-bit
            // ARGB.
            PixelFormat format = bytesPerPixel == 3 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb;
            _bitmap = new Bitmap(bitmap.Width, bitmap.Height, format);
            // Drawing into the new bitmap converts the source to the chosen format. The source
            // bitmap is not kept afterwards.
            using (Graphics g = Graphics.FromImage(_bitmap))
                g.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
        }

        public Bitmap Bitmap
        {
            get { return _bitmap; }
        }

        public int Width()
        {
            return _bitmap.Width;
        }

        public int Height()
        {
            return _bitmap.Height;
        }

        public bool IsLocked()
        {
            return _data != null;
        }

        /// <summary>
        /// Данные заблокированной картинки; до LockBits равны null.
        /// </summary>
        public BitmapData Data()
        {
            return _data;
        }

        public void LockBits()
        {
            // Returning early stops the same bitmap from being locked a second time.
            if (_data != null) return;
            // Locks the full image for reading and writing in the bitmap's own format, so the byte
            // layout matches the format chosen in the constructor.
            _data = _bitmap.LockBits(new Rectangle(0, 0, _bitmap.Width, _bitmap.Height),
                ImageLockMode.ReadWrite, _bitmap.PixelFormat);
        }

        public void Release()
        {
            if (_data == null) return;
            _bitmap.UnlockBits(_data);
            // Clearing _data keeps IsLocked() accurate and turns later Release calls into no-ops.
            _data = null;
        }
    }
}
