/*
 * Database maintenance form: each button creates a fresh helper, runs one operation and closes the
 * form only when that call returns true. A false result leaves the form open so another action can
 * be tried. Load enlarges the window for users with a positive GroupID. Every close, whatever the
 * outcome, asks the shared UserControlBase.ucb to reload its content.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using Consulting.UserControls;
using Consulting.Sync;
using CyraTia;
namespace Consulting
{
    public partial class frmDBService : DevExpress.XtraEditors.XtraForm
    {
        public frmDBService()
        {
            InitializeComponent();
        }

        // сброс
        private void btnInit_Click(object sender, EventArgs e)
        {
           dataBase database = new dataBase();
           if (database.initialization())
           {
               this.Close();
           }
        }
        // вытаскиваем базу
        private void btnImport_Click(object sender, EventArgs e)
        {
            dataBase database = new dataBase();
            if (database.import())
            {
                this.Close();
            }

        }
      
        // кладем базу
        private void btnExport_Click(object sender, EventArgs e)
        {
            dataBase database = new dataBase();
            if (database.export())
            {
                this.Close();
            }
        }
       
        //запускаем синхронизацию
        private void btnSync_Click(object sender, EventArgs e)
        {
            dataBase database = new dataBase();
           
            // Hands the shared UserControlBase.query to the sync routine instead of building a new
            // one.
            if (database.sync(UserControlBase.query))
            {
                this.Close();
            }
        }
      
     
        private void syncDBother_Click(object sender, EventArgs e)
        {

            dataBase database = new dataBase();
            if (database.syncDBother(UserControlBase.query))
            {
                this.Close();
            }

        }

        private void btnSyncPrjsAndOrgs_Click(object sender, EventArgs e)
        {
            db_sync_global2local sync_project_and_organizations = new db_sync_global2local();
            if (sync_project_and_organizations.CheckOrganizationProjectUpdates())
            {
                this.Close();
            }
        }

        private void frmDBService_Load(object sender, EventArgs e)
        {
            // The designer sets the client height to 360, so the project/organization button at y
            // 362 (bottom edge 424) is hidden. Raising the outer Height to 468 exposes it, so only
            // a GroupID above zero reveals that action.
            if (UserControlBase.GroupID > 0)
            {
                this.Height = 468;
            }
        }

        private void frmDBService_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Skipped when no shared control is set.
            if (UserControlBase.ucb != null)
            {
                UserControlBase.ucb.UpdateContentAll();
            }
        }
   }
}
