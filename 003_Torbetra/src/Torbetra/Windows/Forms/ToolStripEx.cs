using System;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    /// <summary>
    /// Панель инструментов, кнопки которой срабатывают с первого щелчка, даже когда окно
    /// не активно (обычный ToolStrip первым щелчком только активирует окно).
    /// </summary>
    public class ToolStripEx : ToolStrip
    {
        private const int WM_MOUSEACTIVATE = 0x21;
        private const int MA_ACTIVATEANDEAT = 2;
        private const int MA_ACTIVATE = 1;

        private bool _ClickThrough = true;

        public bool ClickThrough
        {
            get { return _ClickThrough; }
            set { _ClickThrough = value; }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (_ClickThrough && m.Msg == WM_MOUSEACTIVATE && m.Result == (IntPtr)MA_ACTIVATEANDEAT)
                m.Result = (IntPtr)MA_ACTIVATE;
        }
    }
}
