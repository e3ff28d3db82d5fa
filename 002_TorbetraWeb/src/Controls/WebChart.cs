using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Torbetra.Web.Controls
{
    #region WebChart Class
    /// <summary>
    /// Pie chart with a legend. On render the chart puts itself into application state under
    /// "C#H#R#" plus a new id and writes an image tag pointing at WebChartHandler
    /// (HandlerUrl + "?id="), which draws the picture once and drops the entry.
    /// The chart keeps its data in plain fields, so it can still be drawn after the page is gone.
    /// </summary>
    [ToolboxData("<{0}:WebChart runat=server></{0}:WebChart>")]
    public class WebChart : WebControl
    {
        #region Member Variables
        private WebChartItemCollection mItems;
        private string mTitle = string.Empty;
        private int mChartWidth = 400;
        private int mChartHeight = 250;
        private Color mBackColor = Color.White;
        private ImageFormat mImageFormat = ImageFormat.Png;
        private string mHandlerUrl = "WebChart.ashx";
        private string mChartId;

        private static readonly Color[] Palette = new Color[] {
            Color.SteelBlue, Color.OrangeRed, Color.ForestGreen, Color.Gold, Color.MediumPurple,
            Color.Chocolate, Color.DeepSkyBlue, Color.HotPink, Color.OliveDrab, Color.SlateGray };
        #endregion

        #region Constructors
        public WebChart()
        {
            this.mItems = new WebChartItemCollection(this);
        }
        #endregion

        #region Public Properties
        [Browsable(false)]
        public WebChartItemCollection Items
        {
            get { return this.mItems; }
        }

        [Category("Appearance")]
        public string Title
        {
            get { return this.mTitle; }
            set { this.mTitle = value ?? string.Empty; }
        }

        /// <summary>Picture width in pixels.</summary>
        [Category("Layout")]
        public int ChartWidth
        {
            get { return this.mChartWidth; }
            set { this.mChartWidth = value; }
        }

        /// <summary>Picture height in pixels.</summary>
        [Category("Layout")]
        public int ChartHeight
        {
            get { return this.mChartHeight; }
            set { this.mChartHeight = value; }
        }

        [Category("Appearance")]
        public Color ChartBackColor
        {
            get { return this.mBackColor; }
            set { this.mBackColor = value; }
        }

        /// <summary>Png (the default), Gif, Jpeg or Bmp.</summary>
        [Browsable(false)]
        public ImageFormat ImageFormat
        {
            get { return this.mImageFormat; }
            set { this.mImageFormat = value; }
        }

        /// <summary>The handler address written into the image tag.</summary>
        [Category("Behavior")]
        public string HandlerUrl
        {
            get { return this.mHandlerUrl; }
            set { this.mHandlerUrl = value; }
        }

        /// <summary>The application-state id of the last render, or null before it.</summary>
        [Browsable(false)]
        public string ChartId
        {
            get { return this.mChartId; }
        }

        /// <summary>The MIME type of the picture RenderWebChartImage makes.</summary>
        [Browsable(false)]
        public string HtmlContentType
        {
            get
            {
                if (this.mImageFormat.Equals(ImageFormat.Gif)) return "image/gif";
                if (this.mImageFormat.Equals(ImageFormat.Jpeg)) return "image/jpeg";
                if (this.mImageFormat.Equals(ImageFormat.Bmp)) return "image/bmp";
                return "image/png";
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Draws the chart and returns the picture in a stream positioned at its start.
        /// </summary>
        public MemoryStream RenderWebChartImage()
        {
            CommonData d = this.Calculate();
            MemoryStream stream = new MemoryStream();
            using (Bitmap bmp = new Bitmap((int)d.imgWidth, (int)d.imgHeight))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font("Arial", 8f))
            using (Font titleFont = new Font("Arial", 10f, FontStyle.Bold))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(this.mBackColor);
                if (this.mTitle.Length > 0)
                    g.DrawString(this.mTitle, titleFont, Brushes.Black, 5f, 5f);

                for (int i = 0; i < this.mItems.Count; i++)
                {
                    using (SolidBrush brush = new SolidBrush(d.secColor[i]))
                    {
                        if (d.sweepAngle[i] > 0f)
                        {
                            g.FillPie(brush, d.pieRect[i], d.startAngle[i], d.sweepAngle[i]);
                            g.DrawPie(Pens.Black, d.pieRect[i], d.startAngle[i], d.sweepAngle[i]);
                        }

                        // Legend row: colour box, text, value and share.
                        float x = d.imgWidth - d.legendWidth;
                        float y = 30f + i * (d.valHeight + 4f);
                        g.FillRectangle(brush, x, y, d.valHeight, d.valHeight);
                        g.DrawRectangle(Pens.Black, x, y, d.valHeight, d.valHeight);
                        g.DrawString(this.mItems[i].Label, font, Brushes.Black, x + d.valHeight + 4f, y - 2f);
                        g.DrawString(this.mItems[i].Value.ToString(), font, Brushes.Black,
                            d.imgWidth - d.percentWidth - d.valWidth - 5f, y - 2f);
                        g.DrawString(d.percentVal[i].ToString("0.#") + "%", font, Brushes.Black,
                            d.imgWidth - d.percentWidth - 5f, y - 2f);
                    }
                }
                bmp.Save(stream, this.mImageFormat);
            }
            stream.Position = 0;
            return stream;
        }
        #endregion

        #region Protected / Private Methods
        /// <summary>
        /// Stores the chart for WebChartHandler and writes the image tag that asks for it.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            this.mChartId = Guid.NewGuid().ToString("N");
            this.Context.Application["C#H#R#" + this.mChartId] = this;

            writer.AddAttribute(HtmlTextWriterAttribute.Src, this.mHandlerUrl + "?id=" + this.mChartId);
            writer.AddAttribute(HtmlTextWriterAttribute.Width, this.mChartWidth.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Height, this.mChartHeight.ToString());
            writer.AddAttribute(HtmlTextWriterAttribute.Alt, this.mTitle);
            if (this.ID != null)
                writer.AddAttribute(HtmlTextWriterAttribute.Id, this.ClientID);
            writer.RenderBeginTag(HtmlTextWriterTag.Img);
            writer.RenderEndTag();
        }

        /// <summary>
        /// Pie geometry: the legend takes the right 40% of the picture, the pie the largest square
        /// left of it under the title; sectors start at 12 o'clock and run clockwise. Negative
        /// values count as zero.
        /// </summary>
        private CommonData Calculate()
        {
            int n = this.mItems.Count;
            CommonData d = new CommonData();
            d.imgWidth = this.mChartWidth;
            d.imgHeight = this.mChartHeight;
            d.legendWidth = d.imgWidth * 0.4f;
            d.percentWidth = 40f;
            d.valWidth = 50f;
            d.pieWidth = Math.Max(1f, Math.Min(d.imgWidth - d.legendWidth - 20f, d.imgHeight - 40f));
            d.percentVal = new float[n];
            d.startAngle = new float[n];
            d.sweepAngle = new float[n];
            d.secColor = new Color[n];
            d.pieRect = new Rectangle[n];

            float total = 0f;
            for (int i = 0; i < n; i++)
                total += Math.Max(0f, this.mItems[i].Value);

            float angle = -90f;
            for (int i = 0; i < n; i++)
            {
                float value = Math.Max(0f, this.mItems[i].Value);
                d.percentVal[i] = total > 0f ? value * 100f / total : 0f;
                d.startAngle[i] = angle;
                d.sweepAngle[i] = total > 0f ? value * 360f / total : 0f;
                angle += d.sweepAngle[i];
                d.secColor[i] = this.mItems[i].ItemColor.IsEmpty ? Palette[i % Palette.Length] : this.mItems[i].ItemColor;
                d.pieRect[i] = new Rectangle(10, 30, (int)d.pieWidth, (int)d.pieWidth);
            }
            return d;
        }
        #endregion
    }
    #endregion
}
