/*
 * Shows a picture with water ripples drawn over it. Ripples come from mouse presses and,
 * optionally, from random rain. The image is flattened onto BackColor and wrapped in a FastBitmap.
 * Its pixels are copied into two arrays: an untouched source and a working frame. A two-layer
 * height field, _waveHeight[x, y, layer], holds the water surface: DropWater stamps cosine bumps
 * into the current layer, and PaintWater steps the surface forward, shifts each pixel by the local
 * slope, writes the frame into the bitmap and swaps the layers. Init must size the field and build
 * the bitmap before its timers start; WndProc calls Init or CreateBitmap when the handle is
 * created, calls Free on destroy, and paints the bitmap itself.
 */
using System;
using System.Drawing;
using Torbetra.Drawing;
using System.Threading;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Создать компонент, который отображает дождик и волны от капель. 
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class PictureBoxRainWaves : PictureBox
    {
        #region Field(s)

        /// <summary>
        /// Количество капель. 
        /// </summary>
        private int _DropCount = 5;
        /// <summary>
        /// Радиус волны, по умолчанию автоматически зависит от ширины и высоты рисунка
        /// </summary>
        private int _WavesRadius = -1;
        /// <summary>
        /// Высота, определяет амплитуду. 
        /// </summary>
        private int _WavesHeight = 130;
        /// <summary>
        /// Интенсивность от 0 до 1, где 0 - расчитан, а 1 - льет стеной.
        /// </summary>
        private float _RainIntensity = 0.25f;
        /// <summary>
        /// Разрешить волны.
        /// </summary>
        private Boolean _EnableWaves = true;
        /// <summary>
        /// Разрешить отображение волн различных цветов. 
        /// </summary>
        private Boolean _EnableColorWaveEffect = true;

        /// <summary>
        /// Текущий буфер высот волн.
        /// </summary>
        public int _currentHeightBuffer;
        /// <summary>
        /// Новая волна
        /// </summary>
        public int _newHeightBuffer;


        /// <summary>
        /// Размер бит картинки
        /// </summary>
        int _BITS = 4;

        /// <summary>
        /// One generator shared by drop positions, radii, heights, drop counts and timer intervals.
        /// </summary>
        Random _r = new Random();

        #endregion

        #region Property

        /// <summary>
        /// Количество капель для генерации автоматического дождика.
        /// </summary>
        [System.ComponentModel.Description("Количество капель")]
        [System.ComponentModel.Category("Theme")]
        [System.ComponentModel.Browsable(true)]
        public int DropCount
        {
            get { return _DropCount; }
            set 
            {
                // A negative count falls back to 5. Zero is accepted, but Init then frees
                // everything and returns, so no waves run.
                if (value < 0)
                {
                    _DropCount = 5;
                    return;
                }
                // _drops is sized from this value only in CreateWaterDrops, so a change takes
                // effect at the next Init.
                _DropCount = value; 
            }
        }

        /// <summary>
        /// A negative value means automatic: SetDrop uses radius 10, and CreateWaterDrop picks a
        /// radius from the image size. Zero reaches CreateWaterDrop as _r.Next(0), which returns 0
        /// and is raised to 4.
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Радиус волн")]
        [System.ComponentModel.Category("Theme")]
        public int WavesRadius
        {
            get { return _WavesRadius; }
            set { _WavesRadius = value; }
        }
        /// <summary>
        /// Высота капель. 
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Theme")]
        [System.ComponentModel.Description("Высота волн")]
        public int WavesHeight
        {
            get { return _WavesHeight; }
            set 
            {
                // A negative height falls back to 130. A height of zero makes DropWater return at
                // once, so such drops draw nothing.
                if (value < 0)
                {
                    _WavesHeight = 130;
                    return;
                }
                _WavesHeight = value;
            }
        }
        /// <summary>
        /// Интенсивность капель. 
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Интенсивность дождя")]
        [System.ComponentModel.Category("Theme")]
        public float RainIntensity
        {
            get { return _RainIntensity; }
            set
            {
                // Negative values fall back to 0.25 and values above 1 are clamped to 1, so the
                // interval formula in Init and dropsTime_Tick always divides by at least 0.001.
                if (value < 0)
                {
                    _RainIntensity = 0.25f;
                }
                else
                {
                    _RainIntensity = value;
                }
                if (_RainIntensity > 1)
                {
                    _RainIntensity = 1f;
                }
            }
        }

        [System.ComponentModel.Description("Разрешить волны")]
        [System.ComponentModel.Category("Theme")]
        [System.ComponentModel.Browsable(true)]
        public Boolean EnableWaves
        {
            get { return _EnableWaves; }
            set 
            { 
                // The flag is stored first because Init returns early while EnableWaves is false.
                _EnableWaves = value;
                if (value)
                {
                    if (is_init)
                    {
                        Init(Image);
                    }
                }
                else
                {
                    // Turning waves off while running stops both timers and drops the FastBitmap,
                    // so WM_PAINT then falls back to drawing Image directly.
                    if (is_init)
                    {
                        Free();
                    }
                }
                this.Refresh();
            }
        }

        private Boolean _EnableAutoRain = false;
        /// <summary>
        /// Идет дождь со случайными размерами. 
        /// </summary>
        [System.ComponentModel.Description("Идет дождь")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Theme")]
        public Boolean EnableAutoRain
        {
            get { return _EnableAutoRain; }
            set 
            {
                // Read only by Init, CreateWaterDrops and dropsTime_Tick, so dropsTime is only
                // created or skipped at the next Init. When this is off, dropsTime_Tick no longer
                // refills slots whose height has run out.
                _EnableAutoRain = value;
            }
        }
        /// <summary>
        /// Если стоит False, то волны покрашены в одинаковый цвет, если True, то в зависимости от высоты волны отображаются разными цветами. 
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Theme")]
        [System.ComponentModel.Description("Разрешить цета для волн")]
        public Boolean EnableColorWaveEffect
        {
            get { return _EnableColorWaveEffect; }
            // Read on every PaintWater call, so a change shows on the next frame.
            set { _EnableColorWaveEffect = value; }
        }

        /// <summary>
        /// Изображение, из которого создается дождик. 
        /// </summary>
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.ReadOnly(false)]
        public new Image Image
        {
            get
            {
                return base.Image;
            }
            set
            {

                // When running, Free clears is_init, so Init can rebuild the timers, buffers and
                // height field at the new image size.
                if (is_init)
                {
                    Free();
                    Init(value);
                }
                else
                {
                    Free();
                    if (value != null)
                    {
                        // The sizes and the height field are set before CreateBitmap because
                        // CreateBitmap ends in PaintWater, which indexes _waveHeight with them.
                        _BITMAP_WIDTH = value.Width;
                        _BITMAP_HEIGHT = value.Height;
                        _waveHeight = new int[value.Width, value.Height, 2];
                    }
                    CreateBitmap(value);
                }
                // The base image is set last; Init and CreateBitmap work from value directly.
                base.Image = value;
            }
        }


        #endregion

        #region Construct(s)

        public PictureBoxRainWaves()
            : base()
        {
            InitializeComponent();
        }
        ~PictureBoxRainWaves()
        {
            // Free catches its own exceptions.
            Free();

        }

        #endregion

        #region Process(s)

        #region dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Timers and the FastBitmap are released before the base class disposes the
                // control.
                Free();
            }
            base.Dispose(disposing);
        }

        #endregion
        #region initialize

        /// <summary>
        /// Click goes to an empty handler. MouseDown places a drop through SetDrop.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Click += new System.EventHandler(this.DlgClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PictureBoxRainWaves_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        private void DlgClick(object sender, EventArgs e)
        {
        }

        private void PictureBoxRainWaves_MouseDown(object sender, MouseEventArgs e)
        {
            // Any mouse button starts a ripple at the cursor.
            SetDrop(e.Location);
        }

        #endregion

        /// <summary>
        /// Установить каплю дождя.
        /// </summary>
        public void SetDrop(Point p)
        {
            // Initializes lazily on the first drop. This matters when WM_CREATE only built the
            // bitmap because auto rain was off. The return below covers the cases where Init
            // declined: waves off, control disabled, no image or zero drops.
            Init(Image);
            if (!is_init || _drops == null || _drops.Length == 0)
            {
                return;
            }
            // Manual drops always reuse slot 0 and overwrite its data.
            Int32 n = 0;
            _drops[n].x = p.X;
            _drops[n].y = p.Y;
            Int32 x = 0;
            Int32 y = 0;
            // Converts control coordinates to bitmap coordinates. For example, a 300×200 control
            // with a 100×80 bitmap gives an offset of (100, 60), so a click at (150, 100) lands on
            // pixel (50, 40). In other size modes the point is used as it is.
            if (this.SizeMode == PictureBoxSizeMode.CenterImage)
            {
                x = this.Width / 2 - _image.Bitmap.Width / 2;
                y = this.Height / 2 - _image.Bitmap.Height / 2;
            }
            _drops[n].x -= x;
            _drops[n].y -= y;
            if (WavesRadius < 0)
            {
                _drops[n].radius = 10;
            }
            else
            {
                _drops[n].radius = WavesRadius;
            }
            // Manual drops always use the full WavesHeight, while random drops use a random share
            // of it.
            _drops[n].height = WavesHeight;
            DropWater(_drops[n].x, _drops[n].y, _drops[n].radius, _drops[n].height);
        }
        /// <summary>
        /// Set whenever a drop is stamped. PaintWater clears it and sets it again while any cell
        /// still moves, and waterTime_Tick recomputes frames only while it is true, so a calm
        /// surface costs no work.
        /// </summary>
        Boolean waves_Exist = false;

        #region create
        /// <summary>
        /// Инициализация. 
        /// </summary>
        void Init(Image image)
        {
            // is_init keeps the timers from being created twice.
            if (is_init || !EnableWaves || !Enabled)
                return;
            if (image == null ||
                DropCount <= 0)
            {
                Free();
                return;
            }
            // Needed so that painting goes through the WM_PAINT handling below.
            this.SetStyle(ControlStyles.UserPaint, true);
            _BITMAP_WIDTH = image.Width;
            _BITMAP_HEIGHT = image.Height;
            // Holds two height layers per pixel: one is the current surface, and the other holds
            // the surface from two steps ago and receives the next step.
            _waveHeight = new int[image.Width, image.Height, 2];
            CreateBitmap(image);
            CreateWaterDrops();
            waterTime = new System.Windows.Forms.Timer();
            waterTime.Tick += new EventHandler(waterTime_Tick);
            // Sets a 17 ms tick, which gives up to about 58 frames a second, since each tick
            // starts counting only after the previous frame is done.
            waterTime.Interval = 17;
            if (EnableAutoRain)
            {
                dropsTime = new System.Windows.Forms.Timer();
                dropsTime.Tick += new EventHandler(dropsTime_Tick);
                // A lower intensity gives longer random gaps. At 0.25 the divisor is 0.015625 +
                // 0.001 = 0.016625, and 1 divided by it truncates to 60, so the interval is 15 to
                // 74 ms. At 1 the quotient truncates to 0, so the interval is always 15 ms.
                dropsTime.Interval = 15 + _r.Next((Int32)(1 / (RainIntensity * RainIntensity * RainIntensity + 0.001f)));
            }

            waterTime.Enabled = true;
            if (EnableAutoRain)
            {
                dropsTime.Enabled = true;
            }

            // Set only after everything exists, so a declined Init leaves the control
            // uninitialized.
            is_init = true;
        }
        #endregion

        /// <summary>
        /// Освободить. 
        /// </summary>
        void Free()
        {
            try
            {
                #region waves
                // Each release step has its own try, so a failure in one still lets the following
                // steps run and the fields are still set to null.
                try
                {
                    if (waterTime != null)
                    {
                        waterTime.Stop();
                    }
                    waterTime.Dispose();
                }
                catch
                {
                }
                waterTime = null;

                try
                {
                    if (dropsTime != null)
                    {
                        dropsTime.Stop();
                    }
                    dropsTime.Dispose();
                }
                catch
                {
                }
                dropsTime = null;
                #endregion
                #region image data
                if (_image != null)
                {
                    try
                    {
                        _image.Release();
                    }
                    catch
                    { }
                    _image.Bitmap.Dispose();
                    _image = null;
                }
                // _waveHeight and _drops are kept; Init replaces them when it next runs.
                _bufferBits = null;
                _bitmapOriginalBytes = null;
                #endregion
            }
            catch
            {
            }
            // Cleared so that the next Init builds everything again.
            is_init = false;
        }
        /// <summary>
        /// Структура капли дождя. 
        /// </summary>
        private struct DropData
        {
            /// <summary>
            /// x and y are bitmap pixel coordinates. In dropsTime_Tick, height also serves as the
            /// energy left in the slot, and it drops by 20 on each reuse.
            /// </summary>
            public Int32 x;
            public Int32 y;
            public Int32 radius;
            public Int32 height;
        }
        /// <summary>
        /// Капли дождя. 
        /// </summary>
        DropData[] _drops;
        /// <summary>
        /// Преобразованный массив
        /// </summary>
        Int32[,,] _waveHeight;
        #region bitmap

        /// <summary>
        /// Создать картинку. 
        /// </summary>
        void CreateBitmap(Image image)
        {
            try
            {
                // Disposes the previous FastBitmap before it is replaced.
                if (_image != null)
                {
                    _image.Bitmap.Dispose();
                }
                _image = null;
            }
            catch
            {
            }
            if (image == null)
            {
                return;
            }

            // The source is flattened onto BackColor, so transparent areas take the control's
            // background colour.
            _image = new FastBitmap((Bitmap)ImageTools.GetImageWithOutAplha(image, this.BackColor), _BITS);
            _bitmapOriginalBytes = new Int32[_image.Width() * _image.Height()];
            _bufferBits = new Int32[_image.Width() * _image.Height()];

            _image.LockBits();
            // Both copies read width×height 32-bit values from Scan0. They line up with the pixels
            // only when each row is exactly width Int32 values long. The first copy stays
            // untouched as the source for sampling; the second is the frame that PaintWater
            // rewrites.
            Marshal.Copy(
            source: _image.Data().Scan0,
            destination: this._bitmapOriginalBytes,
            startIndex: 0,
            length: this._bitmapOriginalBytes.Length);
            Marshal.Copy(
                source: _image.Data().Scan0,
                destination: this._bufferBits,
                startIndex: 0,
                length: this._bufferBits.Length);

            // Released before PaintWater, which locks the bits again to write the frame.
            _image.Release();

            // Renders a first frame. Callers must have sized _waveHeight beforehand.
            PaintWater();

        }


        /// <summary>
        /// Объект изображения. 
        /// </summary>
        FastBitmap _image = null;

        #endregion

        #region drops

        /// <summary>
        /// Создать капли. 
        /// </summary>
        void CreateWaterDrops()
        {
            // The array is always created. Without auto rain its slots stay zeroed and only slot 0
            // is used, by SetDrop.
            _drops = new DropData[DropCount];
            if (!EnableAutoRain)
                return;
            for (Int32 n = 0; n < _drops.Length; n++)
            {
                CreateWaterDrop(n);
            }
        }
        /// <summary>
        /// Создать каплю.
        /// </summary>
        void CreateWaterDrop(Int32 ind)
        {
            Int32 x, y, radius, height;
            // Gives a base radius that grows with the image size. For 640×480, 0.0015 × 1220 =
            // 1.83 truncates to 1, so automatic radii come from 0..2 and are then raised to 4. For
            // 2000×1500 the base is 5, giving 0..14.
            Int32 r = (int)(0.0015 * (_BITMAP_WIDTH + _BITMAP_HEIGHT + 100));
            // Keeps centres off the one-pixel border. A width or height below 2 makes the argument
            // negative, and Random.Next throws.
            x = _r.Next(_BITMAP_WIDTH - 2) + 1;
            y = _r.Next(_BITMAP_HEIGHT - 2) + 1;
            // Heights fall in 0..WavesHeight−1. A height of 0 draws nothing in DropWater and is
            // refilled on its next pick.
            height = _r.Next(WavesHeight);
            if (WavesRadius < 0)
            {
                radius = _r.Next(3 * r);
            }
            else
            {
                radius = _r.Next(WavesRadius);
            }
            if (radius < 4)
                radius = 4;
            _drops[ind].x = x;
            _drops[ind].y = y;
            _drops[ind].radius = radius;
            _drops[ind].height = height;
            waves_Exist = true;
        }

        #endregion

        #region water
        /// <summary>
        /// Промоделировать каплю. 
        /// </summary>
        void DropWater(Int32 x, Int32 y, Int32 radius, Int32 height)
        {
            // Only positive heights raise waves_Exist; negative heights are still stamped.
            if (height == 0)
                return;
            if (height > 0)
            {
                waves_Exist = true;
            }

            // Only cells strictly inside the circle, where n² + m² < radius², are written.
            Int32 h_r = radius * radius;
            // With k = π/radius, the bump runs from +height at the centre through 0 at half the
            // radius towards −height at the rim. For radius 10 and height 130, the centre gets
            // 130, distance 5 gets 0, and distance 9 gets 130 × cos(0.9π), which truncates to
            // −123.
            Single k = (Single)(Math.PI / (Single)radius);
            Int32 xx, yy;
            Int32 BITMAP_WIDTH_1 = _BITMAP_WIDTH - 1;
            Int32 BITMAP_HEIGHT_1 = _BITMAP_HEIGHT - 1;
            // Computes one quadrant and mirrors each value to the other three. Cells on the axes
            // are written twice with the same value.
            for (Int32 n = 0; n <= radius; n++)
            {
                for (Int32 m = 0; m <= radius; m++)
                {
                    Int64 r = n * n + m * m;
                    if (r < h_r)
                    {
                        Int32 d = 0;
                        d = (Int32)(height * Math.Cos((Single)Math.Sqrt(r) * k));

                        // The sequence visits (x+n, y+m), (x−n, y+m), (x−n, y−m) and (x+n, y−m).
                        // Each write replaces the stored height rather than adding to it, and only
                        // the current layer is touched.
                        xx = x + n;
                        yy = y + m;

                        if (xx >= 0 && xx <= BITMAP_WIDTH_1 && yy >= 0 && yy <= BITMAP_HEIGHT_1)
                            _waveHeight[xx, yy, _currentHeightBuffer] = d;
                        xx = x - n;

                        if (xx >= 0 && xx <= BITMAP_WIDTH_1 && yy >= 0 && yy <= BITMAP_HEIGHT_1)
                            _waveHeight[xx, yy, _currentHeightBuffer] = d;
                        yy = y - m;

                        if (xx >= 0 && xx <= BITMAP_WIDTH_1 && yy >= 0 && yy <= BITMAP_HEIGHT_1)
                            _waveHeight[xx, yy, _currentHeightBuffer] = d;
                        xx = x + n;

                        if (xx >= 0 && xx <= BITMAP_WIDTH_1 && yy >= 0 && yy <= BITMAP_HEIGHT_1)
                            _waveHeight[xx, yy, _currentHeightBuffer] = d;
                    }
                }
            }
        }

        /// <summary>
        /// Нарисовать волну. 
        /// </summary>
        void PaintWater()
        {
            // The other layer is the target. It still holds the surface from two steps ago, which
            // the recurrence below subtracts.
            _newHeightBuffer = (_currentHeightBuffer + 1) % 2;
            waves_Exist = false;

            Int32 d = 0;
            Int32 x, y;

            Int32 BITMAP_WIDTH_1 = _BITMAP_WIDTH - 1;
            Int32 BITMAP_HEIGHT_1 = _BITMAP_HEIGHT - 1;
            Int32 k, p;
            // Zeroing the border of the new layer makes the edges absorb waves. The interior loops
            // run only over 1..W−2 and 1..H−2, so every neighbour index stays inside the array.
            for (k = 0; k < _BITMAP_WIDTH; k++)
            {
                _waveHeight[k, 0, _newHeightBuffer] = 0;
                _waveHeight[k, BITMAP_HEIGHT_1, _newHeightBuffer] = 0;
            }

            for (p = 0; p < _BITMAP_HEIGHT; p++)
            {
                _waveHeight[0, p, _newHeightBuffer] = 0;
                _waveHeight[BITMAP_WIDTH_1, p, _newHeightBuffer] = 0;
            }

            if (EnableColorWaveEffect)
            {
                // цветные волны
                Int32 prevY = 1;           // x
                // All three column indexes start one apart around column 1 and advance together
                // after each column.
                Int32 x1 = 0;              // x-1
                Int32 y1 = 2;              // x+1
                for (k = 1; k < BITMAP_WIDTH_1; k++)
                {
                    // Holds p × width, the row offset into the row-major pixel buffers, starting
                    // at row 1.
                    Int32 x2g = _BITMAP_WIDTH;          // смещение строки
                    for (p = 1; p < BITMAP_HEIGHT_1; p++)
                    {
                        // The addition is done before the shift. The new height is the sum of the
                        // eight neighbours in the current layer divided by 4, minus this cell's
                        // value from two steps ago. For example, a flat surface of 8 gives 64 >> 2
                        // = 16, minus 8, which is 8, so the surface stays level.
                        d = (_waveHeight[x1, p, _currentHeightBuffer] +
                            _waveHeight[x1, p - 1, _currentHeightBuffer] +
                            _waveHeight[prevY, p - 1, _currentHeightBuffer] +
                            _waveHeight[y1, p - 1, _currentHeightBuffer] +
                            _waveHeight[y1, p, _currentHeightBuffer] +
                            _waveHeight[y1, p + 1, _currentHeightBuffer] +
                            _waveHeight[prevY, p + 1, _currentHeightBuffer] +
                            _waveHeight[x1, p + 1, _currentHeightBuffer] >> 2)
                            - _waveHeight[prevY, p, _newHeightBuffer];

                        // Damping removes about 1/32 each step, so 64 becomes 62. Because the
                        // shift is arithmetic, −1 becomes 0, while positive values below 32 are
                        // not reduced.
                        _waveHeight[prevY, p, _newHeightBuffer] = (d - (d >> 5));

                        // The slope picks which source pixel shows at this cell. For example, a
                        // left neighbour of 96 and a right neighbour of 32 give 64 >> 4 = 4, so
                        // the pixel four columns to the right is shown here.
                        x = (_waveHeight[x1, p, _newHeightBuffer] - _waveHeight[y1, p, _newHeightBuffer]) >> 4;
                        y = (_waveHeight[prevY, p - 1, _newHeightBuffer] - _waveHeight[prevY, p + 1, _newHeightBuffer]) >> 4;
                        x += prevY;
                        y += p;
                        // When the displaced sample falls outside the interior, the cell keeps its
                        // previous frame's colour.
                        if (x > 0 && x < BITMAP_WIDTH_1 &&
                            y > 0 && y < BITMAP_HEIGHT_1)
                        {
                            Int32 c = _bitmapOriginalBytes[x + y * _BITMAP_WIDTH];
                            // Here waves_Exist is raised only for cells whose sample lands inside
                            // the image.
                            if (d != 0)
                            {
                                waves_Exist = true;
                                if (d > 0)
                                {
                                    // Rising cells get these bits set in the sampled colour and
                                    // falling cells get them cleared, so crests and troughs
                                    // differ. Cells with no motion keep the sampled colour.
                                    c |= 460551;
                                }
                                else
                                {
                                    c &= ~460551;
                                }
                            }
                            // Writes this cell's position in the working frame, not the sampled
                            // position.
                            _bufferBits[prevY + x2g] = c;
                        }
                        x2g += _BITMAP_WIDTH;
                    }
                    prevY++;   // x
                    x1++;
                    y1++;
                }
            }
            else
            {
                // одинаковые волны
                Int32 x1 = 0;              // x-1
                Int32 y1 = 1;              // x
                Int32 y2 = 2;              // x+1
                for (k = 1; k < BITMAP_WIDTH_1; k++)
                {
                    Int32 yy = _BITMAP_WIDTH;          // смещение строки
                    for (p = 1; p < BITMAP_HEIGHT_1; p++)
                    {
                        d = (_waveHeight[x1, p, _currentHeightBuffer] +
                            _waveHeight[x1, p - 1, _currentHeightBuffer] +
                            _waveHeight[y1, p - 1, _currentHeightBuffer] +
                            _waveHeight[y2, p - 1, _currentHeightBuffer] +
                            _waveHeight[y2, p, _currentHeightBuffer] +
                            _waveHeight[y2, p + 1, _currentHeightBuffer] +
                            _waveHeight[y1, p + 1, _currentHeightBuffer] +
                            _waveHeight[x1, p + 1, _currentHeightBuffer] >> 2)
                            - _waveHeight[y1, p, _newHeightBuffer];

                        // Unlike the coloured branch, any motion counts here, whether or not its
                        // sample lands inside the image.
                        if (d != 0)
                        {
                            waves_Exist = true;
                        }

                        _waveHeight[y1, p, _newHeightBuffer] = (d - (d >> 5));

                        x = (_waveHeight[x1, p, _newHeightBuffer] - _waveHeight[y2, p, _newHeightBuffer]) >> 4;
                        y = (_waveHeight[y1, p - 1, _newHeightBuffer] - _waveHeight[y1, p + 1, _newHeightBuffer]) >> 4;
                        x += y1;
                        y += p;
                        if (x > 0 && x < BITMAP_WIDTH_1 &&
                            y > 0 && y < BITMAP_HEIGHT_1)
                        {
                            // Copies the displaced pixel without any tint.
                            _bufferBits[y1 + yy] = _bitmapOriginalBytes[x + y * _BITMAP_WIDTH];
                        }
                        yy += _BITMAP_WIDTH;
                    }
                    y1++;   // x
                    x1++;
                    y2++;
                }
            }
            // The whole working frame is written into the bitmap while it is locked. WM_PAINT and
            // waterTime_Tick skip their work while IsLocked is true.
            _image.LockBits();
            Marshal.Copy(destination: _image.Data().Scan0,
                source: _bufferBits,
                startIndex: 0,
                length: _bufferBits.Length);
            _image.Release();
            // Swaps the layers. The old current layer becomes the two-steps-ago data that the next
            // frame subtracts and overwrites.
            _currentHeightBuffer = _newHeightBuffer;
        }
        #region Time
        /// <summary>
        /// Промоделировать волны. 
        /// </summary>
        void waterTime_Tick(Object sender, EventArgs e)
        {
            // Hidden controls skip the frame, and the timer keeps running.
            if (!Visible)
            {
                return;
            }
            // A locked bitmap means a frame copy is in progress, so this tick is skipped.
            if (_image.IsLocked())
            {
                return;
            }
            // Stopping the timer during the frame makes the 17 ms count start from the end of each
            // frame.
            waterTime.Stop();
            try
            {
                if (waves_Exist)
                {
                    PaintWater();
                    // Invalidate queues a WM_PAINT, and the handler below then draws the new
                    // frame.
                    Invalidate();
                }
            }
            catch
            { }
            // If Free ran in the meantime, the field is null and the timer stays stopped.
            if (waterTime != null)
            {
                waterTime.Start();
            }
        }
        /// <summary>
        /// Создать случайные капли. 
        /// </summary>
        void dropsTime_Tick(Object sender, EventArgs e)
        {
            if (!Visible)
            {
                return;
            }
            // The timer is off while drops are made and is rearmed below with a new random
            // interval.
            dropsTime.Enabled = false;
            // Sets the upper bound for drops this tick. For 640×480 at intensity 0.25, (0.005 +
            // 0.0025) × 1120 = 8.4 truncates to 8, so 0..7 drops are made; at intensity 1 the
            // bound is 16.
            Int32 r = (Int32)((0.005 + RainIntensity / 100) * (_BITMAP_WIDTH + _BITMAP_HEIGHT));
            Int32 ct = _r.Next(r);
            Int32 k = 0;
            try
            {
                for (Int32 n = 0; n < ct; n++)
                {
                    k = _r.Next(_drops.Length);
                    // A slot with energy left is dropped again at the same spot and weakened by
                    // 20. A height of 130 fires at 130, 110, 90, 70, 50 and 30; the slot is then
                    // left with 10 and gets a fresh random drop on its next pick.
                    if (_drops[k].height > 20)
                    {
                        DropWater(_drops[k].x, _drops[k].y, _drops[k].radius, _drops[k].height);
                        _drops[k].height -= 20;
                        continue;
                    }
                    // Refilling happens only while auto rain is on, so once it is off the slots
                    // run out.
                    if (EnableAutoRain)
                    {
                        CreateWaterDrop(k);
                    }
                }
            }
            catch
            {
            }
            if (dropsTime != null)
            {
                // The interval uses the same formula as Init and is drawn again on every tick.
                dropsTime.Interval = 15 + _r.Next((Int32)(1 / (RainIntensity * RainIntensity * RainIntensity + 0.001f)));
                dropsTime.Enabled = true;
            }
        }
        #endregion
        #endregion

        #region WndProc

        private const Int32 WM_CREATE = 0x0001;
        private const Int32 WM_DESTROY = 0x0002;
        private const Int32 WM_PAINT = 0x000F;
        private const Int32 WM_CLOSE = 0x0010;
        private const Int32 WM_ERASEBKGND = 0x0014;

        Rectangle UpdateRect = new System.Drawing.Rectangle();
        /// <summary>
        /// Process Windows messages. 
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            switch (message.Msg)
            {
                case WM_CREATE:
                    // The base class runs first so that the window handle exists before timers and
                    // the bitmap are set up.
                    base.WndProc(ref message);
                    if (EnableWaves)
                    {
                        // Remote sessions turn waves off through the property, which frees
                        // resources and repaints.
                        if (Win32.IsRemoteSession())
                        {
                            EnableWaves = false;
                        }
                        // With auto rain the timers start at once. Otherwise only the bitmap is
                        // prepared, and Init waits for the first SetDrop.
                        if (EnableAutoRain)
                        {
                            Init(Image);
                        }
                        else
                        {
                            CreateBitmap(Image);
                        }
                    }
                    return;
                case WM_DESTROY:
                    // Releases the timers and the bitmap before the handle goes away.
                    Free();
                    base.WndProc(ref message);
                    return;
                case WM_CLOSE:
                    // Releases resources and returns without passing the message to the base
                    // class.
                    Free();
                    return;
                case WM_PAINT:
                    // With no image, the default PictureBox painting runs.
                    if (Image == null)
                    {
                        break;
                    }
                    Win32.RECT updateArea = new Win32.RECT();
                    // A zero result means nothing needs painting, so the message goes to the base
                    // class.
                    if (Win32.GetUpdateRect(
                        message.HWnd,
                        ref updateArea,
                        false) != 0)

                    {
                        // Paint the region retrieved in GetUpdateRect.

                        Win32.PAINTSTRUCT ps = new Win32.PAINTSTRUCT();
                        try
                        {
                            UpdateRect = Rectangle.FromLTRB(updateArea.Left, updateArea.Top, updateArea.Right, updateArea.Bottom);
                            IntPtr hdc = Win32.BeginPaint(message.HWnd, ref ps);
                            using (Graphics g = Graphics.FromHdc(hdc))
                            {
                                Int32 x = 0;
                                Int32 y = 0;
                                // Uses the same centring offset as SetDrop, so clicks and drawing
                                // line up. Other size modes draw the bitmap at the top left at 1:1
                                // scale.
                                if (this.SizeMode == PictureBoxSizeMode.CenterImage)
                                {
                                    x = this.Width / 2 - ((_image != null) ? _image.Bitmap.Width : Image.Width) / 2;
                                    y = this.Height / 2 - ((_image != null) ? _image.Bitmap.Height : Image.Height) / 2;
                                }
                                // Fills the margins around a centred image with BackColor, limited
                                // to the vertical or horizontal extent of the update area. When
                                // the image is larger than the control the offsets are negative
                                // and no margin is filled.
                                if (x > 0 || y > 0)
                                {
                                    using (SolidBrush b = new SolidBrush(this.BackColor))
                                    {
                                        if (x > 0)
                                        {
                                            g.FillRectangle(
                                                b,
                                                Rectangle.FromLTRB(0, updateArea.Top, x, updateArea.Bottom));
                                            g.FillRectangle(
                                                b,
                                                Rectangle.FromLTRB(this.Width - x, updateArea.Top, this.Width, updateArea.Bottom));
                                        }
                                        if (y > 0)
                                        {
                                            g.FillRectangle(
                                                b,
                                                Rectangle.FromLTRB(updateArea.Left, 0, updateArea.Right, y));
                                            g.FillRectangle(
                                                b,
                                                Rectangle.FromLTRB(updateArea.Left, this.Height - y, updateArea.Right, this.Height));
                                        }
                                    }
                                }
                                // While the bitmap is locked, the image part of the area is not
                                // drawn for this message.
                                if (_image != null && EnableWaves && Enabled)
                                {
                                    if (!_image.IsLocked())
                                    {
                                        // The source rectangle is the update area shifted back by
                                        // the offset, which maps control pixels to bitmap pixels
                                        // one to one.
                                        g.DrawImage(_image.Bitmap,
                                        Rectangle.FromLTRB(updateArea.Left, updateArea.Top, updateArea.Right, updateArea.Bottom),
                                        Rectangle.FromLTRB(updateArea.Left - x, updateArea.Top - y, updateArea.Right - x, updateArea.Bottom - y),
                                        GraphicsUnit.Pixel);
                                    }
                                }
                                else
                                {
                                    // Waves off, control disabled or no bitmap: draws the last
                                    // built bitmap if there is one, otherwise Image.
                                    g.DrawImage(
                                        (_image != null) ? _image.Bitmap : Image,
                                        Rectangle.FromLTRB(updateArea.Left, updateArea.Top, updateArea.Right, updateArea.Bottom),
                                        Rectangle.FromLTRB(updateArea.Left - x, updateArea.Top - y, updateArea.Right - x, updateArea.Bottom - y),
                                        GraphicsUnit.Pixel);
                                }
                            }
                        }
                        catch
                        {
                        }
                        // EndPaint follows BeginPaint even after a caught drawing error, and the
                        // return keeps the base PictureBox from painting over the result.
                        Win32.EndPaint(message.HWnd, ref ps);
                        return;
                    }
                    break;
                case WM_ERASEBKGND:
                    // The background is not cleared while an image is present, because the
                    // WM_PAINT handling fills the margins itself.
                    if (Image != null)
                    {
                        return;
                    }
                    break;
            }

            base.WndProc(ref message);
        }
        #endregion


        #endregion

        #region Field(s)

        /// <summary>
        /// The untouched source pixels. PaintWater samples them at displaced positions and never
        /// writes them.
        /// </summary>
        int[] _bitmapOriginalBytes;
        /// <summary>
        /// Ширина изображения
        /// </summary>
        Int32 _BITMAP_WIDTH;

        /// <summary>
        /// Высота изображения
        /// </summary>
        Int32 _BITMAP_HEIGHT;

        /// <summary>
        /// Части рисунка
        /// </summary>
        int[] _bufferBits;

        /// <summary>
        /// waterTime steps and repaints the surface; dropsTime exists only when auto rain was on at
        /// Init.
        /// </summary>
        System.Windows.Forms.Timer waterTime;
        System.Windows.Forms.Timer dropsTime;
        /// <summary>
        /// Set at the end of Init and cleared by Free. It guards Init from running twice and tells
        /// the Image setter whether to rebuild.
        /// </summary>
        Boolean is_init = false;

        #endregion

    }
}
