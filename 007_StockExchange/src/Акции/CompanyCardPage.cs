/*
 * Shows one issuer's card in a closable tab. RefreshData shows a LoadingForm, fetches the company
 * DataSet and the shares table on a thread pool thread, then returns to the UI thread through
 * Invoke to fill the name label, the two-column card grid and the shares grid. Whatever the
 * outcome, it then raises OnPageLoaded with CreatePage and disposes the loading window, so the
 * owner always gets a page to add.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace StockExchange.Акции
{
    /// <summary>
    /// Карточка компании-эмитента: сведения о компании и капитализация (GetCompanyCardInfo)
    /// и торгуемые бумаги компании с текущими ценами (GetCompanyShares).
    /// </summary>
    public class CompanyCardPage : StockTabBasePage
    {
        private TableLayoutPanel tableLayoutPanel1;
        private LabelControl companyNameLabel;
        private GridControl cardGridControl;
        private GridView cardGridView;
        private GridControl sharesGridControl;
        private GridView sharesGridView;
        private System.ComponentModel.IContainer components = null;

        public CompanyCardPage(int id)
            : base(id, "ММВБ")
        {
            InitializeComponent();
            // Asks for a close button on the page's tab; CompanyIssuerListControl disposes the tab
            // and its first control when that button is clicked.
            CloseButton = DevExpress.Utils.DefaultBoolean.True;
        }

        public override void RefreshData()
        {
            var frm = new LoadingForm();
            frm.Show(this);

            // Both service calls run off the UI thread. Their results and any exception are kept
            // in locals for the UI delegate, because controls may only be touched from the thread
            // that created them.
            ThreadPool.UnsafeQueueUserWorkItem(o =>
            {
                DataSet ds = null;
                DataTable shares = null;
                Exception fetchError = null;
                try
                {
                    // If this call throws, GetCompanyShares is never called and shares stays null.
                    ds = Common.GetCompanyCardInfo(StockId);
                    shares = Common.GetCompanyShares(StockId);
                }
                catch (Exception ex)
                {
                    fetchError = ex;
                }

                // Invoke blocks the pool thread until the delegate has run on the UI thread;
                // SharesMicexPage.VoidDelegate serves only as a parameterless delegate type.
                Invoke(new SharesMicexPage.VoidDelegate(() =>
                {
                    try
                    {
                        // Rethrowing sends a fetch failure to the same catch as a malformed
                        // result, so both are shown to the user and both still reach OnPageLoaded
                        // below.
                        if (fetchError != null) throw fetchError;

                        // Needs a "Company" table with at least one row: a missing table or an
                        // empty one throws here, and then neither grid is filled.
                        DataTable company = ds.Tables["Company"];
                        string name = company.Rows[0]["ShortName"].ToString();
                        companyNameLabel.Text = company.Rows[0]["FullName"].ToString();
                        // The tab caption gets the short name, while the label above the grids
                        // shows the full name.
                        Caption = name;

                        var fields = new List<KeyValuePair<string, string>>
                                         {
                                             new KeyValuePair<string, string>("FullName", "Полное наименование"),
                                             new KeyValuePair<string, string>("ShortName", "Краткое наименование"),
                                             new KeyValuePair<string, string>("INN", "ИНН"),
                                             new KeyValuePair<string, string>("OGRN", "ОГРН"),
                                             new KeyValuePair<string, string>("Sector", "Отрасль"),
                                             new KeyValuePair<string, string>("Address", "Адрес"),
                                             new KeyValuePair<string, string>("Site", "Сайт"),
                                         };
                        // Each pair is a column of the Company table and the caption shown for it
                        // in the card.
                        DataTable card = Common.ComposeDataTableFromDetailData(company, fields, 2);

                        DataTable capitalization = ds.Tables["Capitalization"];
                        // Capitalization is optional, and without it the card simply lacks these
                        // two rows. Adding two values per row needs the composed table to have at
                        // least two columns.
                        if (capitalization != null && capitalization.Rows.Count > 0)
                        {
                            card.Rows.Add("Капитализация, руб.", Common.InsertNumberSpaces(capitalization.Rows[0]["Capitalization"]));
                            card.Rows.Add("Дата расчета капитализации", Common.GetReadableDateTime(capitalization.Rows[0]["Date"]));
                        }

                        cardGridControl.DataSource = card;
                        cardGridView.BestFitColumns();

                        sharesGridControl.DataSource = shares;
                        // StockId, when the service returns it, stays in the data but is hidden
                        // from the user; with a null shares table the lookup gives null and is
                        // skipped.
                        if (sharesGridView.Columns["StockId"] != null)
                            sharesGridView.Columns["StockId"].Visible = false;
                        sharesGridView.BestFitColumns();
                    }
                    catch (Exception ex)
                    {
                        Common.ShowException(ex);
                    }

                    // Runs after success and failure alike, so listeners always receive the page,
                    // possibly half filled, and the loading window always closes.
                    OnPageLoaded(CreatePage());
                    frm.Dispose();
                }));
            }, null);
        }

        #region Designer code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            companyNameLabel = new DevExpress.XtraEditors.LabelControl();
            cardGridControl = new DevExpress.XtraGrid.GridControl();
            cardGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            sharesGridControl = new DevExpress.XtraGrid.GridControl();
            sharesGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cardGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cardGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sharesGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sharesGridView)).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(companyNameLabel, 0, 0);
            tableLayoutPanel1.Controls.Add(cardGridControl, 0, 1);
            tableLayoutPanel1.Controls.Add(sharesGridControl, 0, 2);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(910, 558);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // companyNameLabel
            // 
            companyNameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            companyNameLabel.Appearance.Options.UseFont = true;
            companyNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            companyNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            companyNameLabel.Location = new System.Drawing.Point(60, 3);
            companyNameLabel.Margin = new System.Windows.Forms.Padding(60, 3, 3, 3);
            companyNameLabel.Name = "companyNameLabel";
            companyNameLabel.Size = new System.Drawing.Size(847, 24);
            companyNameLabel.TabIndex = 0;
            companyNameLabel.Text = "Название компании";
            // 
            // cardGridControl
            // 
            cardGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            cardGridControl.Location = new System.Drawing.Point(3, 33);
            cardGridControl.MainView = cardGridView;
            cardGridControl.Name = "cardGridControl";
            cardGridControl.Size = new System.Drawing.Size(904, 258);
            cardGridControl.TabIndex = 1;
            cardGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { cardGridView });
            // 
            // cardGridView
            // 
            cardGridView.GridControl = cardGridControl;
            cardGridView.Name = "cardGridView";
            cardGridView.OptionsBehavior.Editable = false;
            cardGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            cardGridView.OptionsView.ShowColumnHeaders = false;
            cardGridView.OptionsView.ShowGroupPanel = false;
            cardGridView.OptionsView.ShowIndicator = false;
            cardGridView.OptionsView.ShowVertLines = false;
            // 
            // sharesGridControl
            // 
            sharesGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            sharesGridControl.Location = new System.Drawing.Point(3, 297);
            sharesGridControl.MainView = sharesGridView;
            sharesGridControl.Name = "sharesGridControl";
            sharesGridControl.Size = new System.Drawing.Size(904, 258);
            sharesGridControl.TabIndex = 2;
            sharesGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { sharesGridView });
            // 
            // sharesGridView
            // 
            sharesGridView.GridControl = sharesGridControl;
            sharesGridView.Name = "sharesGridView";
            sharesGridView.OptionsBehavior.Editable = false;
            sharesGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            sharesGridView.OptionsView.ShowGroupPanel = false;
            sharesGridView.OptionsView.ShowIndicator = false;
            // 
            // CompanyCardPage
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "CompanyCardPage";
            Size = new System.Drawing.Size(910, 558);
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(cardGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cardGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sharesGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sharesGridView)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
