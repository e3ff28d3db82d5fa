/*
 * Keeps a static reference to the most recently constructed main form. It also finds the form that
 * should count as active, looking past splash screens.
 */
using System.Windows.Forms;
using CyraTia;


namespace Torbetra.Windows.Forms
{
    public class MainForm : System.Windows.Forms.Form
    {
        public static System.Windows.Forms.Form Form;

        public static System.Windows.Forms.Form CurrentActiveForm
        {
            get
            {
                Form form = ActiveForm;

                // Walks up Parent links while the form is a SplashForm; if none remains, falls
                // back to the stored main form.
                while (form != null && form.GetType() == typeof(Torbetra.Windows.Dialogs.SplashForm))
                    form = form.Parent as Form;

                if (form == null)
                    return Form;

                return form;
            }
        }

        public MainForm()
        {
            Form = this;
        }
    }
}
