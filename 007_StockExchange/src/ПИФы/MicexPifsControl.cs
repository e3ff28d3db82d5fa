/*
 * Fetches the MICEX fund table from Common.GetMicexPifs on a thread-pool thread while a loading
 * form is shown, then uses Invoke to return to the UI thread, close the form and bind the table to
 * the grid. Double-clicking a row reads its hidden StockId and builds a detail page, which becomes
 * a selected tab once its PageLoaded event fires. Closing a detail tab disposes the page and its
 * hosted control.
 */
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Web;
using System.Windows.Forms;
using StockExchange.ПИФы;

namespace StockExchange.ПИФы
{
    /// <summary>
    /// Tab control that shows the MICEX mutual funds in a grid; double-clicking a fund opens its
    /// detail page as a closable tab.
    /// </summary>
    public class MicexPifsControl : StockTabBaseControl
    {
        int _focusedHandle;
        int _mousePosition;
        private bool _initialized;

        public MicexPifsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// _initialized is set to true as soon as the work is queued, before the grid has any data.
        /// </summary>
        public override void RefreshData()
        {
            // Cleared first so that, if showing the form or queuing the work throws, the catch
            // below leaves it false.
            _initialized = false;
            try
            {
                LoadingForm frm = new LoadingForm();
                frm.Show(this);
                // The fetch runs off the UI thread so the loading form can show; both outcomes go
                // through Invoke because the form and grid may only be touched on the thread that
                // created them.
                ThreadPool.UnsafeQueueUserWorkItem(o =>
                {
                    DataTable dt;
                    try
                    {
                        dt = Common.GetMicexPifs();
                    }
                    catch (Exception ex)
                    {
                        // On failure the loading form is closed and the error shown, and the
                        // return leaves the grid bound to its previous data.
                        this.Invoke(new SharesMicexPage.VoidDelegate(delegate
                        {
                            frm.Dispose();
                            Common.ShowException(ex);
                        }));
                        return;
                    }
                    this.Invoke(new SharesMicexPage.VoidDelegate(delegate
                    {
                        frm.Dispose();
                        gridControl1.DataSource = dt;
                        // The StockId column has to exist in the data returned by GetMicexPifs; it
                        // is hidden but read back on double-click.
                        gridView1.Columns["StockId"].Visible = false;
                        // Sizing runs after binding so column widths fit the new rows.
                        gridView1.BestFitColumns();
                    }));
                }, null);

                // This runs straight after queuing, usually before the data arrives.
                gridControl1.Focus();
                _initialized = true;
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            // The hit test uses the current cursor position, because the DoubleClick event
            // arguments give no coordinates.
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);
            if (info.InRow || info.InRowCell)
            {

                // With a DataTable as the data source, the bound row object is a DataRowView.
                object row = gridView1.GetRow(info.RowHandle);
                int stockId = 0;
                string ticker = "";
                if (row is DataRowView)
                {
                    stockId = Convert.ToInt32(((DataRowView)row)["StockId"]);
                }
                // Rows with a zero StockId, or rows that are not DataRowView, do not open a page.
                if (stockId != 0)
                {
                    MicexPifDetailedPage page = new MicexPifDetailedPage(stockId);
                    // The tab is added only when the page reports that it has loaded, so a page
                    // that never loads never shows up.
                    page.PageLoaded += new PageLoadedHandler(DetailPageLoaded);
                    page.RefreshData();
                }
            }
        }

        /// <summary>
        /// Adding and then selecting the page brings the newly loaded detail into view.
        /// </summary>
        void DetailPageLoaded(DevExpress.XtraTab.XtraTabPage page)
        {
            this.xtraTabPageControl.TabPages.Add(page);
            this.xtraTabPageControl.SelectedTabPage = page;
        }

        private void xtraTabPageControl_CloseButtonClick(object sender, EventArgs e)
        {
            // CloseButtonClick delivers ClosePageButtonEventArgs, which carries the tab whose
            // button was pressed.
            DevExpress.XtraTab.XtraTabPage page = (DevExpress.XtraTab.XtraTabPage)((DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs)e).Page;
            // The hosted control is disposed explicitly before the page; this assumes every
            // closable tab hosts exactly one control at index 0.
            page.Controls[0].Dispose();
            page.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released first, then the base class disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tab control fills this control, the first tab holds the grid and
        /// hides its close button so only detail tabs can be closed, and the grid is read-only with
        /// no group panel or row indicator.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabPageControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.DsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPageControl)).BeginInit();
            this.xtraTabPageControl.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabPageControl
            // 
            this.xtraTabPageControl.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InAllTabPageHeaders;
            this.xtraTabPageControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabPageControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabPageControl.Name = "xtraTabPageControl";
            this.xtraTabPageControl.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabPageControl.Size = new System.Drawing.Size(522, 448);
            this.xtraTabPageControl.TabIndex = 0;
            this.xtraTabPageControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            this.xtraTabPageControl.CloseButtonClick += new System.EventHandler(this.xtraTabPageControl_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gridControl1);
            this.xtraTabPage1.Image = global::StockExchange.Properties.Resources.ПИФы_16;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabPage1.Size = new System.Drawing.Size(515, 417);
            this.xtraTabPage1.Text = "ПИФы ММВБ";
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(515, 417);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.Row.Options.UseTextOptions = true;
            this.gridView1.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // MicexPifsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabPageControl);
            this.Name = "MicexPifsControl";
            this.Size = new System.Drawing.Size(522, 448);
            ((System.ComponentModel.ISupportInitialize)(this.DsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabPageControl)).EndInit();
            this.xtraTabPageControl.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #region Private member data

        private DevExpress.XtraTab.XtraTabControl xtraTabPageControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
