/*
 * A PictureBox that repaints its image as an animated, rising colour effect, which drops from
 * mouse presses, SetDrop or a rain timer keep going. Init sizes the buffers from the image, builds
 * a FastBitmap copy, fills the drop table and starts a 17 ms frame timer, plus a drop timer when
 * auto-rain is on. Drops write a cosine height profile into one layer of the two-layer _waveHeight
 * array and set waves_Exist. The frame timer calls PaintWater only while that flag is set;
 * PaintWater clears it, recomputes the pixel colours and copies them into the bitmap that WndProc
 * draws on WM_PAINT. Free stops the timers and releases the bitmap on dispose, destroy, close,
 * image change and when waves are turned off. Init returns at once while is_init is set, so the
 * settings it reads take effect only after Free clears that flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Torbetra;
using Torbetra.Drawing;


namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Keeps the PictureBox Image for layout and WM_PAINT null checks, but while waves are on it
    /// draws its own processed FastBitmap copy of that image instead.
    /// </summary>
    [ToolboxBitmap(typeof(PictureBox))]
    public class FireBox : PictureBox
    {
        #region Contrustor
        /// <summary>
        /// Only wires the Click and MouseDown handlers; buffers come later from the Image setter,
        /// WM_CREATE or the first mouse press.
        /// </summary>
        public FireBox()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        #endregion

        #region Fields
        /// <summary>
        /// Number of slots in _drops. Init refuses to start when this is zero.
        /// </summary>
        private int _DropCount = 5;
        /// <summary>
        /// Negative marks the default: radius 10 for clicks, and a random radius based on the image
        /// size for rain drops.
        /// </summary>
        private int _WavesRadius = -1;
        /// <summary>
        /// Peak amplitude given to clicked drops, and the exclusive upper bound for random rain
        /// drop heights.
        /// </summary>
        private int _WavesHeight = 130;
        /// <summary>
        /// The setter keeps this in the range 0 to 1; it sets both the drop timer interval and how
        /// many drops fall per tick.
        /// </summary>
        private float _RainIntensity = 0.25F;
        private bool _EnableAutoRain = false;
        private bool _EnableWaves = true;
        private bool _EnableColorWaveEffect = true;
        /// <summary>
        /// Passed unchanged to the FastBitmap constructor.
        /// </summary>
        private int _BITS = 4;
        /// <summary>
        /// Copied from the image size; every buffer and loop bound below is based on these two
        /// values.
        /// </summary>
        private int _BITMAP_WIDTH;
        private int _BITMAP_HEIGHT;
        /// <summary>
        /// Indexed as [x, y, layer] with two layers; _currentHeightBuffer selects the layer that
        /// drops write to.
        /// </summary>
        private int[, ,] _waveHeight;
        /// <summary>
        /// Mouse presses and SetDrop always reuse slot 0; rain ticks pick random slots.
        /// </summary>
        private DropData[] _drops;
        /// <summary>
        /// Off-screen copy drawn by WM_PAINT; it is null before CreateBitmap and after Free.
        /// </summary>
        private FastBitmap _image;
        /// <summary>
        /// Either 0 or 1; PaintWater swaps it with _newHeightBuffer at the end of each frame.
        /// </summary>
        public int _currentHeightBuffer;
        public int _newHeightBuffer;
        /// <summary>
        /// Used for drop placement and timer intervals, while rand below supplies the colours in
        /// PaintWater.
        /// </summary>
        private Random _r = new Random();
        /// <summary>
        /// Row-major colours, indexed x + y * width. PaintWater averages from this array and then
        /// overwrites it with the result, so each frame builds on the last one.
        /// </summary>
        private int[] _bitmapOriginalBytes;
        /// <summary>
        /// Scratch row-major buffer filled by the averaging pass and copied into the bitmap.
        /// </summary>
        private int[] _bufferBits;
        private Timer waterTime;
        /// <summary>
        /// Created only if EnableAutoRain was true when Init ran.
        /// </summary>
        private Timer dropsTime;
        private Random rand = new Random();
        /// <summary>
        /// Set as the last step of Init and cleared by Free.
        /// </summary>
        private bool is_init = false;
        /// <summary>
        /// Set by each new drop with positive height and cleared by PaintWater, so the frame timer
        /// recomputes only after fresh drops.
        /// </summary>
        private bool waves_Exist = false;
        /// <summary>
        /// Client-area rectangle of the most recent WM_PAINT update region.
        /// </summary>
        private Rectangle UpdateRect;

        
        #endregion

        #region Requder Generated Code

        /// <summary>
        /// On managed disposal, Free runs before base.Dispose, so the timers stop and the bitmap is
        /// released before the control itself goes away.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                 Free();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // FireBox
            // 
            this.Click += new System.EventHandler(this.DlgClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FireBox_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion

        #region DialogClick
        /// <summary>
        /// Wired to Click but empty; drops come from the MouseDown handler.
        /// </summary>
        private void DlgClick(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region FireBox_MouseDown
        /// <summary>
        /// Init runs first, so the first press lazily builds everything. It does nothing when there
        /// is no image, waves are off, the control is disabled or DropCount is zero.
        /// </summary>
        private void FireBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Init(this.Image);
            if (!is_init || _drops == null || _drops.Length == 0) return;
            // Reusing slot 0 also hands that slot to the rain ticks, which will strike it again at
            // falling heights.
            int ink = 0;
            
            _drops[ink].x = e.X;
            _drops[ink].y = e.Y;
            int dxImage = 0;
            int dyImage = 0;
            // Maps control coordinates to bitmap pixels. With a 400x300 control and a 300x200
            // bitmap, dx = 200 - 150 = 50 and dy = 150 - 100 = 50, so a press at (60,70) lands on
            // pixel (10,20). Other size modes use no offset.
            if (this.SizeMode == PictureBoxSizeMode.CenterImage)
            {
                dxImage = this.Width / 2 - _image.Bitmap.Width / 2;
                dyImage = this.Height / 2 - _image.Bitmap.Height / 2;
            }
            _drops[ink].x -= dxImage;
            _drops[ink].y -= dyImage;

            // A negative WavesRadius falls back to a fixed radius of 10 for clicks.
            if (this.WavesRadius < 0)
                _drops[ink].radius = 10;
            else
                _drops[ink].radius = this.WavesRadius;
            _drops[ink].height = this.WavesHeight;
            // Points outside the bitmap are clipped inside DropWater, and a WavesHeight of 0 makes
            // the call do nothing.
            DropWater(_drops[ink].x, _drops[ink].y, _drops[ink].radius, _drops[ink].height);
        }

        #endregion

        #region SetDrop
        /// <summary>
        /// Установить каплю в заданной точке
        /// </summary>
        /// <param name="p">точка в которой будет находится падение капли</param>
        public void SetDrop(Point p)
        {
            // Follows the same path as a mouse press; p is in control client coordinates, not
            // bitmap pixels.
            Init(this.Image);
            if (!is_init || _drops == null || _drops.Length == 0) return;
            int ink = 0;

            _drops[ink].x = p.X;
            _drops[ink].y = p.Y;
            int dxImage = 0;
            int dyImage = 0;
            if (this.SizeMode == PictureBoxSizeMode.CenterImage)
            {
                dxImage = this.Width / 2 - _image.Bitmap.Width / 2;
                dyImage = this.Height / 2 - _image.Bitmap.Height / 2;
            }
            _drops[ink].x -= dxImage;
            _drops[ink].y -= dyImage;

            if (this.WavesRadius < 0)
                _drops[ink].radius = 10;
            else
                _drops[ink].radius = this.WavesRadius;
            _drops[ink].height = this.WavesHeight;
            DropWater(_drops[ink].x, _drops[ink].y, _drops[ink].radius, _drops[ink].height);
        }

        #endregion

        #region private struct DropData

        /// <summary>
        /// Position in bitmap pixels, radius of the disturbance and peak height; rain ticks lower
        /// the height by 20 on each strike.
        /// </summary>
        private struct DropData
        { 
            public int x;
            public int y;
            public int radius;
            public int height;
        }

        #endregion

        #region Properties

        #region Image
        [Browsable(true), ReadOnly(false)]
        public new Image Image 
	    {
            // Hides the base Image so that every assignment rebuilds the buffers for the new size
            // before base.Image changes.
            set
            {
                // Once initialised, the buffers are rebuilt for the new image size. Otherwise only
                // the sizes and the static bitmap are made.
                if (is_init)
                {
                    Free();
                    // Free has cleared is_init, so Init rebuilds here. If Init declines (waves
                    // off, control disabled, null image or zero DropCount), the buffers stay
                    // released.
                    Init(value);
                }
                else
                {
                    // Not yet initialised: only the sizes and the processed bitmap are prepared,
                    // so the first paint can draw it; no timers start.
                    Free();
                    if (value != null)
                    {
                        _BITMAP_WIDTH = value.Width;
                        _BITMAP_HEIGHT = value.Height;
                        // Sized before CreateBitmap, because CreateBitmap calls PaintWater, which
                        // indexes this array.
                        _waveHeight = new int[value.Width, value.Height, 2];
                    }
                    // With a null value, CreateBitmap leaves _image null, and WM_PAINT then passes
                    // painting to the base control.
                    CreateBitmap(value);
                }
                base.Image = value;
            }
	        get
	        {
                return base.Image;
	        }
	    }
        #endregion

        #region DropCount
        /// <summary>
        /// Количество капель
        /// </summary>
        [Category("Theme"), Description("Количество капель"), Browsable(true)]
        public int DropCount
        {
            set
            {
                // Negative values fall back to 5, while 0 is accepted and stops Init from
                // starting. The value is read only when the drop table is built, so a change takes
                // effect after the next Free and Init.
                if (value < 0) _DropCount = 5;
                else _DropCount = value;
               
            }
            get { return _DropCount;}
        }
        #endregion

        #region WavesRadius
        /// <summary>
        /// Радиус волн
        /// </summary>
        [Category("Theme"), Description("Радиус волн"), Browsable(true)]
        public int WavesRadius
        {
            // No validation; any negative value is the default marker.
            set { _WavesRadius = value; }
            get { return _WavesRadius; }
        }
        #endregion

        #region WavesHeight
        /// <summary>
        /// Высота волн
        /// </summary>
        [Category("Theme"), Description("Высота волн"), Browsable(true)]
        public int WavesHeight
        {
            set
            {
                // Zero is accepted. DropWater ignores a height of 0, and Random.Next(0) makes
                // every rain drop height 0.
                if (value < 0) _WavesHeight = 130;
                else _WavesHeight = value;
            }
            get { return _WavesHeight; }
        }
        #endregion

        #region RainIntensity
        /// <summary>
        /// Интенсивность дождя
        /// </summary>
        [Category("Theme"), Description("Интенсивность дождя"), Browsable(true)]
        public float RainIntensity
        {
            set
            {
                // Negative values become 0.25 and values above 1 become 1; for example, 3 is
                // stored as 1.
                if (value < 0) _RainIntensity = 0.25F;
                else  _RainIntensity = value;
                if (_RainIntensity > 1) _RainIntensity = 1;
            }
            get { return _RainIntensity; }
        }
        #endregion

        #region EnableWaves
        /// <summary>
        /// Разрешить волны
        /// </summary>
        [Category("Theme"), Description("Разрешить волны"), Browsable(true)]
        public bool EnableWaves
        {
            set 
            {
                _EnableWaves = value;
                if (value)
                {
                    if (is_init)
                    {
                        Init(this.Image);
                    }
                }
                else
                {
                    // Turning waves off releases the timers and the bitmap, so WM_PAINT draws the
                    // plain Image from then on.
                    if (is_init)
                    {
                        Free();
                    }
                }
                // Repaints at once in the new mode.
                this.Refresh();
            }
            get { return _EnableWaves; }
        }

        #endregion

        #region EnableAutoRain
        /// <summary>
        /// Идет дождь
        /// </summary>
        [Category("Theme"), Description("Идет дождь"), Browsable(true)]
        public bool EnableAutoRain
        {
            // Read when Init creates the drop timer and when drops are refilled. Turning it on
            // after Init does not create the timer.
            set { _EnableAutoRain = value; }
            get { return _EnableAutoRain; }
        }

        #endregion

        #region EnableColorWaveEffect
        /// <summary>
        /// Разрешить цета для волн
        /// </summary>
        [Category("Theme"), Description("Разрешить цета для волн"), Browsable(true)]
        public bool EnableColorWaveEffect
        {
            set { _EnableColorWaveEffect = value; }
            get { return _EnableColorWaveEffect; }
        }
        #endregion

        #endregion

        #region Ded
        ~FireBox()
        {
           // Free can run more than once, because it clears each field it releases and catches its
           // own exceptions.
           Free();
        }
        #endregion

        #region Methods

        #region Init
        /// <summary>
        /// Иннициализация
        /// </summary>
        /// <param name="image"></param>
        private void Init(Image image)
        {
            if (is_init) return;
            // Nothing is built while waves or the control are disabled; is_init stays false, so a
            // later call can try again.
            if (!EnableWaves || !this.Enabled) return;
            
            // With no image or no drop slots, anything left over is released and the control stays
            // uninitialised.
            if (image == null || DropCount <= 0)
            {
                Free();
                return;
            }
            this.SetStyle(ControlStyles.UserPaint, true);
            _BITMAP_WIDTH = image.Width;
            _BITMAP_HEIGHT = image.Height;
            // Order matters: the sizes and _waveHeight must exist before CreateBitmap, whose
            // PaintWater call indexes them.
            _waveHeight = new int[_BITMAP_WIDTH, _BITMAP_HEIGHT, 2];
            CreateBitmap(image);
            // The drop table is built after the bitmap; it is filled only when auto-rain is on.
            CreateWaterDrops();

            waterTime = new Timer();
            waterTime.Tick += new EventHandler(waterTime_Tick);
            // About 59 ticks per second.
            waterTime.Interval = 17;
            if (EnableAutoRain)
            {
                dropsTime = new Timer();
                dropsTime.Tick += new EventHandler(dropsTime_Tick);
                // At RainIntensity 0.25 the divisor is 0.015625 + 0.001 = 0.016625, so 1 /
                // 0.016625 ≈ 60 and the interval is 15 to 74 ms. At 1 the quotient truncates to 0,
                // Next(0) returns 0 and the interval is 15 ms. At 0 it is 15 to 1014 ms.
                dropsTime.Interval = 15 + _r.Next((int)(1 / (RainIntensity * RainIntensity * RainIntensity + .001F)));
            }
            waterTime.Enabled = true;
            if (EnableAutoRain) dropsTime.Enabled = true;
            // Set last, so an early return above leaves the control uninitialised.
            is_init = true;
        }
        #endregion

        #region private void Free()
        private void Free()
        {
            // Each release has its own try block, so a failure in one step does not skip the
            // others. The fields are nulled even when Stop or Dispose throws, and is_init is
            // always cleared. _drops and _waveHeight are kept.
            try
            {
                try
                {
                    if (waterTime != null) waterTime.Stop();
                    waterTime.Dispose();
                }
                catch { }
                waterTime = null;
                try
                {
                    if (dropsTime != null) dropsTime.Stop();
                    dropsTime.Dispose();
                }
                catch { }
                dropsTime = null;
                if (_image != null)
                {
                    try { _image.Release(); }
                    catch { }
                    _image.Bitmap.Dispose();
                    _image = null;
                }
                _bufferBits = null;
                _bitmapOriginalBytes = null;
            }
            catch { }
            is_init = false;
        }
        #endregion

        #region private void CreateBitmap(Image image)
        /// <summary>
        /// Создание битмапа из обрабатываемой картинки
        /// </summary>
        /// <param name="image"></param>
        private void CreateBitmap(Image image)
        {
            try
            {
                // Disposes any previous bitmap before it is replaced.
                if (_image != null) _image.Bitmap.Dispose();
                _image = null;
            }
            catch { }

            // A null image leaves _image null; the arrays from an earlier call are not touched.
            if (image == null) return;
            // Builds the working bitmap from the ImageTools result for the image and BackColor,
            // cast to Bitmap.
            _image = new FastBitmap((Bitmap)ImageTools.GetImageWithOutAplha(image,this.BackColor), _BITS);
            // Both arrays hold width × height entries and start zeroed.
            _bitmapOriginalBytes = new int[_image.Width() * _image.Height()];
            _bufferBits = new int[_image.Width() * _image.Height()];
            _image.LockBits();
            _image.Release();
            // Computes one frame at once, so the bitmap holds processed pixels before the first
            // paint; _waveHeight must already match the image size.
            PaintWater();
        }
        #endregion

        #region CreateWaterDrops
        private void CreateWaterDrops()
        {
            // Reallocated with zeroed slots on each Init. Without auto-rain the slots stay zero
            // until a press fills slot 0.
            _drops = new DropData[this.DropCount];
            // Капли заполняются только при включенном дожде
            if (!EnableAutoRain) return;
            for (int ink = 0; ink < _drops.Length; ink++) CreateWaterDrop(ink);
        }

        #endregion

        #region CreateWaterDrop
        private void CreateWaterDrop(int ind)
        {
            int x, y, r, h;
            // Scales the random radius with the image size. For 300x200 it gives (int)(0.0015 ×
            // 600) = 0, so Next(0) = 0 and the radius is raised to 4. For 1000x1000 it gives 3, so
            // the radius is drawn from 0 to 8.
            int k = (int)(0.0015 * (_BITMAP_WIDTH + _BITMAP_HEIGHT + 100));

            // Keeps drop centres off the outer pixels: x runs from 1 to width - 2 and y from 1 to
            // height - 2.
            x = _r.Next(_BITMAP_WIDTH - 2) + 1;
            y = _r.Next(_BITMAP_HEIGHT - 2) + 1;
            // Heights run from 0 to WavesHeight - 1; a height of 20 or less is replaced on the
            // next tick that picks this slot.
            h = _r.Next(this.WavesHeight);
            if (this.WavesRadius < 0)
                r = _r.Next(3 * k);
            else
                r = _r.Next(this.WavesRadius);
            // Every rain drop gets a radius of at least 4.
            if (r < 4) r = 4;
            _drops[ind].x = x;
            _drops[ind].y = y;
            _drops[ind].radius = r;
            _drops[ind].height = h;
            // Lets the next frame tick run PaintWater.
            waves_Exist = true;
        }

        #endregion

        #region DropWater
        private void DropWater(int x, int y, int radius, int height)
        {
            // A zero height changes nothing. A negative height is still written but does not set
            // waves_Exist.
            if (height == 0) return;
            if (height > 0) waves_Exist = true;
            long j2;
            int i, j, h;
            float a;
            int r2 = radius * radius;
            // a - Period of disturbance...
            a = (float)(Math.PI / (float)radius);
            int w = _BITMAP_WIDTH - 1;
            int hh = _BITMAP_HEIGHT - 1;
            // Walks one quarter of the disc and mirrors each point into all four quadrants; points
            // on the axes are written more than once with the same value.
            for (i = 0; i <= radius; i++)
            {
                for (j = 0; j <= radius; j++)
                {
                     j2 = i * i + j * j;
                     if (j2 < r2)
                     {
                         h = (int)(height * Math.Cos((float)Math.Sqrt(j2) * a));
                         int x1 = x + i;
                         int y1 = y + j;
                         if (x1 >= 0 && x1 <= w && y1 >= 0 && y1 <= hh)
                             _waveHeight[x1, y1, _currentHeightBuffer] = h;
                         x1 = x - i;
                         if (x1 >= 0 && x1 <= w && y1 >= 0 && y1 <= hh)
                             _waveHeight[x1, y1, _currentHeightBuffer] = h;
                         y1 = y - j;
                         if (x1 >= 0 && x1 <= w && y1 >= 0 && y1 <= hh)
                             _waveHeight[x1, y1, _currentHeightBuffer] = h;
                         x1 = x + i;
                         if (x1 >= 0 && x1 <= w && y1 >= 0 && y1 <= hh)
                             _waveHeight[x1, y1, _currentHeightBuffer] = h;
                     }
                }
            }
        }
        #endregion

        #region PaintWater
        /// <summary>
        /// Просчитать матрицу состояний воды
        /// </summary>
        private void PaintWater()
        {
               
            // Calculate which bitmap is the new one:
            _newHeightBuffer = (_currentHeightBuffer + 1) % 2;
            // Cleared before the pass; only new drops set it again.
            waves_Exist = false;
            // Check all points that are on but not on the boundary...
            int widt = _BITMAP_WIDTH - 1;
            int heig = _BITMAP_HEIGHT - 1;
            int i,j;
            for (i = 0; i < _BITMAP_WIDTH; i++)
            {
                // The border of the new layer is zeroed on every frame.
                _waveHeight[i, 0, _newHeightBuffer] = 0;
                _waveHeight[i, heig, _newHeightBuffer] = 0;
            }
            for (j = 0; j < _BITMAP_HEIGHT; j++)
            {
                _waveHeight[0, j, _newHeightBuffer] = 0;
                _waveHeight[widt, j, _newHeightBuffer] = 0;
            }
            // pos is the row offset, starting at row 1. Rows run from 1 to height - 5, so the read
            // three rows down stays inside the array.
            int y1 = 1, pos = _BITMAP_WIDTH;
            for (; y1 < _BITMAP_HEIGHT - 4; y1++)
            {
                // Columns run from 2 to width - 3, so the left and right neighbours stay inside
                // the row.
                for (i = 2; i < widt - 1; i++)
                {
                    Color col1 = Color.FromArgb(_bitmapOriginalBytes[i + pos - 1]);
                    Color col2 = Color.FromArgb(_bitmapOriginalBytes[i + pos +  1]);
                    Color col3 = Color.FromArgb(_bitmapOriginalBytes[i + pos +  _BITMAP_WIDTH * 2]);
                    Color col4 = Color.FromArgb(_bitmapOriginalBytes[i + pos + _BITMAP_WIDTH * 3]);
                    // Each pixel becomes the mean of its left and right neighbours and the pixels
                    // two and three rows below, with full alpha. Colour therefore moves upward and
                    // fades each frame. For example, red values 200, 100, 0 and 100 give 100.
                    Color col =  Color.FromArgb((col1.R + col2.R + col3.R + col4.R)/4,
                                                (col1.G + col2.G + col3.G + col4.G)/4,
                                                (col1.B + col2.B + col3.B + col4.B)/4);
                    int colb = col.ToArgb();
                    // The outer rows and columns are never written here, so they keep their
                    // earlier contents, zero at first.
                    _bufferBits[i + pos] = colb;
                }
                pos += _BITMAP_WIDTH;
            }
            // Copying back makes the next frame average this frame's result.
            for (j = 0; j < _bufferBits.Length; j++)
            {
                _bitmapOriginalBytes[j] = _bufferBits[j];
            }

            // r1 and r2 are overwritten at i = 0, since 0 % 10 == 0, before any colour uses them.
            // Seed colours therefore always have red from 150 to 249, green from 80 to 129 and
            // blue 25.
            int r1 = rand.Next(100);
            int r2 = rand.Next(100);
            double r3 = rand.Next(100);
            
            // Seeds the bottom four rows in steps of 4, writing 5 pixels per step. For width 10
            // the steps cover columns 0 to 8, and column 9 is left alone.
            for (i = 0; i + 4 < _BITMAP_WIDTH; i+=4)
            {
                int y = _BITMAP_HEIGHT - 4;
                int posw = _BITMAP_WIDTH * (_BITMAP_HEIGHT - 4);
                while (y < _BITMAP_HEIGHT)
                {
                    int h = ((int)(100 * Math.Sin(r3 + i)) + 1);
                    if (h <= 0) h = 1;
                    if (i % 10 == 0)
                    {
                        r1 = 100;
                        r2 = 50;
                    }
                    // The seeds go into _bitmapOriginalBytes after the copy, so they first become
                    // visible through the averaging of the next frame, not in this frame's
                    // _bufferBits.
                    _bitmapOriginalBytes[i + posw] = Color.FromArgb(rand.Next(r1) + 150, rand.Next(r2) + 80, (25)).ToArgb();
                    _bitmapOriginalBytes[i + posw + 1] = _bitmapOriginalBytes[i + posw];
                    _bitmapOriginalBytes[i + posw + 2] = _bitmapOriginalBytes[i + posw];
                    _bitmapOriginalBytes[i + posw + 3] = _bitmapOriginalBytes[i + posw];
                    _bitmapOriginalBytes[i + posw + 4] = _bitmapOriginalBytes[i + posw];
                    y ++;
                    posw += _BITMAP_WIDTH;
                }
            }
            _image.LockBits();
            // Treats the locked data as width × height contiguous 32-bit pixels starting at Scan0.
            System.Runtime.InteropServices.Marshal.Copy(_bufferBits, 0, _image.Data().Scan0, _bufferBits.Length);
            _image.Release();
            // The layer just prepared becomes the one that the next drops write to.
            _currentHeightBuffer = _newHeightBuffer;
        }
        #endregion

        #region waterTime_Tick
        private void waterTime_Tick(object sender, EventArgs e)
        {
            // These early returns come before Stop, so the timer keeps firing and tries again on
            // the next tick.
            if (!this.Visible) return;
            if (_image.IsLocked()) return; 
            // Stopped while the frame is computed and restarted after it, so the 17 ms gap counts
            // from the end of the work.
            waterTime.Stop();
            try
            {
                if (waves_Exist)
                {
                    PaintWater();// Просчитаем матрицу
                    this.Invalidate();
                }
            }
            catch { }
            // Restarts only if Free has not cleared the field in the meantime.
            if (waterTime != null)
                waterTime.Start();
        }
        #endregion

        #region dropsTime_Tick
        private void dropsTime_Tick(object sender, EventArgs e)
        {
            // Returns with the timer still enabled, so it tries again at the same interval.
            if (!this.Visible) return;
            dropsTime.Enabled = false;
            // Sets the number of drops per tick. For 300x200 at intensity 0.25 it gives (0.005 +
            // 0.0025) × 500 = 3.75, truncated to 3, so 0 to 2 drops fall per tick.
            int k = (int)((0.005 + RainIntensity/100) * (_BITMAP_WIDTH + _BITMAP_HEIGHT));
            int c = _r.Next(k);
            int ind = 0;
            int i;
            try
            {
                for (i = 0; i < c; i++)
                {
                    ind = _r.Next(_drops.Length);
                    // A drop strikes repeatedly with falling strength: starting at 130 it falls at
                    // 130, 110, 90, 70, 50 and 30, reaches 10 and is then replaced by a new random
                    // drop.
                    if (_drops[ind].height > 20)
                    {
                        DropWater(_drops[ind].x, _drops[ind].y, _drops[ind].radius, _drops[ind].height);
                        _drops[ind].height -= 20;
                    }
                    else if (this.EnableAutoRain)
                        CreateWaterDrop(ind);
                    
                }
            }
            catch { }
            if (dropsTime != null)
            {
                // A fresh random interval is chosen each tick, using the same formula as Init.
                dropsTime.Interval = 15 + _r.Next((int)(1 / (RainIntensity * RainIntensity * RainIntensity + .001F)));
                dropsTime.Enabled = true;
            }
        }

        #endregion

        #region WndProc
        /// <summary>
        /// Основное окно control
        /// </summary>
        /// <param name="message"></param>
        protected override void WndProc(ref Message message)
        {
            switch (message.Msg)
            {
                #region WM_CREATE
                case 1:
                    // The base runs first, so the handle exists before the buffers are built.
                    base.WndProc(ref message);
                    if (this.EnableWaves)
                    {
                        // In a remote session the setter turns waves off, which frees the buffers
                        // and leaves the plain image drawn.
                        if (Win32.IsRemoteSession())
                        {
                            EnableWaves = false;
                        }
                        // With auto-rain, everything starts now; otherwise only the processed
                        // bitmap is built, and the timers wait for a mouse press or SetDrop.
                        if (EnableAutoRain)
                            Init(this.Image);
                        else
                            CreateBitmap(this.Image);
                    }
                    break;
                #endregion

                #region WM_DESTROY
                case 2:
                    // Timers and bitmap are released before the base destroys the window.
                    Free();
                    base.WndProc(ref message);
                    break;
                #endregion

                #region WM_CLOSE
                case 16:
                    // WM_CLOSE frees the buffers and is not passed to the base.
                    Free();
                    break;
                #endregion

                #region WM_PAINT
                case 15:
                    // Without an image, the base PictureBox paints as usual.
                    if (this.Image == null)
                    {
                        base.WndProc(ref message);
                        break;
                    }
                    Win32.RECT lpRect = new Win32.RECT();
                    // Draws only when the update region is non-empty; otherwise the message goes
                    // to the base.
                    if (Win32.GetUpdateRect(message.HWnd, ref lpRect, false) != 0)
                    {
                        Win32.PAINTSTRUCT lpPaint = new Win32.PAINTSTRUCT();
                        try
                        {
                            UpdateRect = new Rectangle(lpRect.Left, lpRect.Top, lpRect.Right - lpRect.Left, lpRect.Bottom - lpRect.Top);
                            IntPtr hdc = Win32.BeginPaint(message.HWnd, ref lpPaint);
                            using (Graphics graphics = Graphics.FromHdc(hdc))
                            {
                                int dxImage = 0;
                                int dyImage = 0;
                                if (this.SizeMode == PictureBoxSizeMode.CenterImage)
                                {
                                    // Uses the processed bitmap's size when it exists, otherwise
                                    // the Image's size.
                                    dxImage = this.Width / 2 - ((_image != null) ? _image.Bitmap.Width : this.Image.Width) / 2;
                                    dyImage = this.Height / 2 - ((_image != null) ? _image.Bitmap.Height : this.Image.Height) / 2;
                                }
                                // Only positive offsets leave margins to fill; an image larger
                                // than the control gives negative offsets and no fill. The bands
                                // are clipped to the update rectangle along the other axis.
                                if (dxImage > 0 || dyImage > 0)
                                {
                                    using (SolidBrush br = new SolidBrush(this.BackColor))
                                    {
                                        if (dxImage > 0)
                                        {
                                            graphics.FillRectangle(br, Rectangle.FromLTRB(0, lpRect.Top, dxImage, lpRect.Bottom));
                                            graphics.FillRectangle(br, Rectangle.FromLTRB(this.Width - dxImage, lpRect.Top, this.Width, lpRect.Bottom));
                                        }
                                        if (dyImage > 0)
                                        {
                                            graphics.FillRectangle(br, Rectangle.FromLTRB(lpRect.Left, 0, lpRect.Right, dyImage));
                                            graphics.FillRectangle(br, Rectangle.FromLTRB(lpRect.Left, this.Height - dyImage, lpRect.Right, this.Height));
                                        }
                                    }
                                }
                                if (_image != null && EnableWaves && this.Enabled)
                                {
                                    // While the bitmap is locked the image area is skipped for
                                    // this paint; the frame timer's Invalidate brings a later
                                    // paint.
                                    if (!_image.IsLocked())
                                    {
                                        // Смещение координат на разницу размеров рисунка и элемента
                                        graphics.DrawImage(_image.Bitmap, Rectangle.FromLTRB(lpRect.Left, lpRect.Top, lpRect.Right, lpRect.Bottom),
                                                Rectangle.FromLTRB(lpRect.Left - dxImage, lpRect.Top - dyImage, lpRect.Right - dxImage, lpRect.Bottom - dyImage), GraphicsUnit.Pixel);
                                    }
                                }
                                else
                                    // Смещение координат на разницу размеров рисунка и элемента
                                    graphics.DrawImage(_image != null ? _image.Bitmap : this.Image, Rectangle.FromLTRB(lpRect.Left, lpRect.Top, lpRect.Right, lpRect.Bottom),
                                                Rectangle.FromLTRB(lpRect.Left - dxImage, lpRect.Top - dyImage, lpRect.Right - dxImage, lpRect.Bottom - dyImage), GraphicsUnit.Pixel);

                            }
                        }
                        catch { }
                        // Placed outside the try block, so EndPaint runs even when drawing throws.
                        Win32.EndPaint(message.HWnd, ref lpPaint);
                    }
                    else
                        base.WndProc(ref message);
                    break;
                #endregion

                default: // Вызов базового WndProc

                    // Отмена обработки сообщения : WM_ERASEBKGND
                    
                    if (message.Msg == 20 && this.Image != null) // WM_ERASEBKGND
                    {
                        return;
                    }
                    
                    base.WndProc(ref message);
                    break;
            }
        }
        #endregion

        #endregion
    }
}
