/*
 * Shows exceptions in an ExceptionsForm dialog. The single-argument overload raises
 * DoExceptionsHandler while the dialog is open and lowers it in finally, even if showing fails.
 * When a main form exists it goes through Invoke, which blocks the calling thread until the dialog
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Torbetra.Windows.Forms
{
    public class ExceptionsHandler
    {
        public static bool DoExceptionsHandler;

        public static void Exception(Control parent, Exception ex)
        {
            Exception(ex);
        }
        public static void Exception(Exception ex)
        {
            DoExceptionsHandler = true;

            try
            {
                if (MainForm.Form == null)
                {
                    ExceptionsForm form = new ExceptionsForm(ex);
                    form.ShowDialog();
                }
                else
                    MainForm.Form.Invoke(new VoidDelegate(() =>
                    {
                        ExceptionsForm form = new ExceptionsForm(ex);
                        form.ShowDialog(MainForm.Form);
                    }));
            }
            finally
            {
                DoExceptionsHandler = false;
            }     
        }

        /// <summary>
        /// Shows the dialog with the extra message directly on the calling thread, without setting
        /// the flag.
        /// </summary>
        public static void Exception(Exception ex, string message)      
        {
            ExceptionsForm form = new ExceptionsForm(ex, message);
            form.ShowDialog(MainForm.Form);
        }
    }
}
