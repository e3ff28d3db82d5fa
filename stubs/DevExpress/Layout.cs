// Stands in for DevExpress.XtraLayout and DevExpress.Data.Filtering (DevExpress is not served here); written from
// the project's callers, which only declare a layout item.
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class LayoutControlItem : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public string Name { get; set; }
        public string Text { get; set; }
        public Control Control { get; set; }
        public System.Drawing.Size Size { get; set; }
        public System.Drawing.Point Location { get; set; }
        public string CustomizationFormText { get; set; }
        public System.Drawing.Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
    }
}
