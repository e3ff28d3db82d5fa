/*
 * Adds a nested enum of button identifiers to the supplier info form.
 */
using DevExpress.XtraEditors;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Web;

namespace Consulting
{
    public partial class formSupplierInfo : XtraForm
    {
        /// <summary>
        /// Underlying values follow declaration order, from addattach as 0 to edit as 3.
        /// </summary>
        internal enum buttons { addattach, addtemplate, delete, edit} 
    }
}
