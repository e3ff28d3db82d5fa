/*
 * A user control with no members of its own, whose designer sets font-based scaling.
 */
using System.Windows.Forms;
using CyraTia;
using Torbetra.AdminConsole;
using CyraTia.DataBase;

namespace Consulting.frmPurchase.Customer
{
    public partial class ucUOInfoAndDocs : UserControl
    {
        public ucUOInfoAndDocs()
        {
            InitializeComponent();
        }
    }
}
