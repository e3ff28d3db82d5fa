using System;
using System.Drawing;

namespace Torbetra.Web.Controls
{
    #region WebChartItem Class
    /// <summary>
    /// One sector of a WebChart: its legend text, value and colour. An empty colour takes the
    /// chart's palette colour for the item's position.
    /// </summary>
    [Serializable]
    public class WebChartItem
    {
        #region Member Variables
        private string mLabel;
        private float mValue;
        private Color mColor = Color.Empty;
        #endregion

        #region Constructors
        public WebChartItem()
        {
        }

        public WebChartItem(string Label, float Value)
        {
            this.mLabel = Label;
            this.mValue = Value;
        }

        public WebChartItem(string Label, float Value, Color ItemColor)
            : this(Label, Value)
        {
            this.mColor = ItemColor;
        }
        #endregion

        #region Public Properties
        public string Label
        {
            get { return this.mLabel; }
            set { this.mLabel = value; }
        }

        public float Value
        {
            get { return this.mValue; }
            set { this.mValue = value; }
        }

        public Color ItemColor
        {
            get { return this.mColor; }
            set { this.mColor = value; }
        }
        #endregion
    }
    #endregion
}
