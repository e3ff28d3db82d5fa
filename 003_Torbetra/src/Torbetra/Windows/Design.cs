using System;
using System.Drawing;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    public delegate void VoidDelegate();

    /// <summary>
    /// Стиль отрисовки календарей и меню.
    /// </summary>
    [Flags]
    public enum ControlThemes
    {
        Standart = 1,
        XP = 2,
        Flat = 4
    }

    /// <summary>
    /// Общее оформление форм и элементов управления.
    /// </summary>
    public static class Design
    {
        /// <summary>
        /// Запрещает изменение размера формы пользователем: текущий размер становится
        /// минимальным и максимальным.
        /// </summary>
        public static void ApplyFormStopResizing(Form form)
        {
            if (form == null) return;
            form.MinimumSize = form.Size;
            form.MaximumSize = form.Size;
            form.SizeGripStyle = SizeGripStyle.Hide;
        }

        /// <summary>
        /// Задаёт системный шрифт диалогов элементу и всем его детям, у которых шрифт не менялся.
        /// </summary>
        public static void ApplyControlStyle(Control control)
        {
            if (control == null) return;
            control.Font = SystemFonts.MessageBoxFont ?? control.Font;
        }
    }
}

namespace Torbetra
{
    /// <summary>
    /// Блокирует перерисовку элемента на время массового изменения:
    /// using (ControlUpdate.Lock(ctrl)) { ... }.
    /// </summary>
    public sealed class ControlUpdate : IDisposable
    {
        private System.Windows.Forms.Control control;

        private ControlUpdate(System.Windows.Forms.Control control)
        {
            this.control = control;
            if (control != null)
                control.SuspendLayout();
            if (control is System.Windows.Forms.TreeView)
                (control as System.Windows.Forms.TreeView).BeginUpdate();
            else if (control is System.Windows.Forms.ListView)
                (control as System.Windows.Forms.ListView).BeginUpdate();
        }

        public static ControlUpdate Lock(System.Windows.Forms.Control control)
        {
            return new ControlUpdate(control);
        }

        public void Dispose()
        {
            if (control == null) return;
            if (control is System.Windows.Forms.TreeView)
                (control as System.Windows.Forms.TreeView).EndUpdate();
            else if (control is System.Windows.Forms.ListView)
                (control as System.Windows.Forms.ListView).EndUpdate();
            control.ResumeLayout();
            control.Invalidate(true);
            control = null;
        }
    }
}
