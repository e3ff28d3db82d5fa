/*
 * Public fields with no behaviour that hold chart layout values: image, legend, pie and value
 * sizes, plus arrays of percentages, rectangles, colours, start and sweep angles.
 */
namespace Torbetra.Web.Controls
{
    using System.Drawing;

    public class CommonData
    {
        public float imgHeight;
        public float imgWidth;
        public float legendWidth;
        public float[] percentVal;
        public float percentWidth;
        public Rectangle[] pieRect;
        public float pieWidth;
        public float valHeight = 10f;
        public float valWidth;
        public Color[] secColor;
        public float[] startAngle;
        public float[] sweepAngle;
    }
}
