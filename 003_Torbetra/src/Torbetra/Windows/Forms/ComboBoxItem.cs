/*
 * Pairs a shown text with any value for list controls; ToString returns the text, which a combo
 * box displays by default.
 */
namespace Torbetra.Windows.Forms
{
    public class ComboBoxItem
    {
        public object Value;
        public string Text;
        
        public ComboBoxItem()
        {
        }

        public ComboBoxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }
        public override string ToString()
        {
            return Text;
        }
    }
}
