/*
 * A paging bar for a grid. The host form sets RowsCount, PagesCount, PageSize and CurrentPage,
 * then calls Update to refresh the labels and enable or disable the controls. The navigation
 * buttons and Enter in the page box change CurrentPage and raise PageChanged with the new page
 * number. The control never loads data itself, so the handler must fetch that page and call Update
 * again. PagesCount is not computed from RowsCount and PageSize; the host keeps the three
 * consistent.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Drawing;

namespace Torbetra.Windows.Forms
{
  /// <summary>
  /// XtraNavigatorControl - навигатор для навигации по страницам наборов данных из грида,
  /// список которых весьма объемен.
  /// Как использовать:
  /// (1) Разместить контрол  на форму.
  /// (2) Подключить событие PageChanged в форме, в которой находится навигатор.
  /// (3) При обновлении страницы данных обновлять данные в самом гриде, а также
  ///     обновлять на форме навигатора состояние на новой странице.
  /// </summary>
  public delegate void EventNavigatorHandler(object sender, int iPage);

  public class XtraNavigatorControl : DevExpress.XtraEditors.XtraUserControl
  {
    private System.ComponentModel.IContainer components;

    private int _PagesCount = 0;
    public  int nRowsCount = 0;

    private int _CurrentPage = 1;
    private int _PageSize = 100;


    public XtraNavigatorControl()
    {
      InitializeComponent();
    }


    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.ReadOnly(true)]
    public int CurrentPage
    {
      get { return _CurrentPage; }
      set 
      { 
        // Zero or negative values become 1, so pages are numbered from 1. There is no upper clamp
        // against PagesCount here.
        if (value <= 0)
        {
          _CurrentPage = 1;
        }
        else
        {
          _CurrentPage = value;
        }
      }
    }


    [System.ComponentModel.ReadOnly(true)]
    [System.ComponentModel.Browsable(false)]
    public int PagesCount
    {
      get { return _PagesCount; }
      set
      {
        // A negative count is stored as 0, which the button handlers treat as having no pages.
        if (value < 0)
        {
          _PagesCount = 0;
        }
        else
        {
          _PagesCount = value;
        }
      }
    }


    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.ReadOnly(true)]
    public int RowsCount
    {
      get { return nRowsCount; }
      set 
      { 
        if (value < 0)
        {
          nRowsCount = 0;
        }
        else
        {
          nRowsCount = value;
        }
      }
    }


    public int PageSize
    {
      get { return _PageSize; }
      set 
      {
        // A zero or negative size falls back to the default of 100 instead of being rejected.
        if (value <= 0)
        {
          _PageSize = 100;
        }
        else
        {
          _PageSize = value;
        }
      }
    }


    [System.ComponentModel.Browsable(true)]
    public bool IsFilterCheckbox
    {
      // The filter checkbox starts hidden, and this property only toggles its visibility.
      get { return ch_Enable_Filter.Visible; }
      set { ch_Enable_Filter.Visible = value; }
    }


    [System.ComponentModel.Browsable(false)]
    public bool IsFilterChecked
    {
      get { return ch_Enable_Filter.Checked; }
      set { ch_Enable_Filter.Checked = value; }
    }


    [System.ComponentModel.Category("Action")]
    public event EventNavigatorHandler PageChanged;
    /// <summary>
    /// By the time this runs, _CurrentPage already holds the new page, so handlers should read the
    /// page from the event argument.
    /// </summary>
    protected virtual void OnPageChanged()
    {
      if (PageChanged != null)
      {
        PageChanged(this, _CurrentPage);
      }
    }

    [System.ComponentModel.Category("Action")]
    public event System.EventHandler FilterCheckStateChanged;

    public void Update()
    {
      lblItemsCount.Text = String.Format("Всего: {0:### ### ### ##0}", RowsCount);
      tbCurrentPage.Text = CurrentPage.ToString();
      lblMaxIndex.Text = PagesCount.ToString();

      // First and Previous are disabled on page 1, since there is nothing before it.
      if (CurrentPage <= 1)
      {
        btnFirst.Enabled = false;
        btnPrevious.Enabled = false;
      }
      else
      {
        btnFirst.Enabled = true;
        btnPrevious.Enabled = true;
      }

      // Next and Last are also disabled when all rows fit on one page. For example, RowsCount 80
      // with PageSize 100 disables them even if PagesCount was set to 3.
      if (CurrentPage >= PagesCount || RowsCount <= PageSize)
      {
        btnLast.Enabled = false;
        btnNext.Enabled = false;
      }
      else
      {
        btnLast.Enabled = true;
        btnNext.Enabled = true;
      }

      // The page box is editable only when there is more than one page to choose from.
      if (PagesCount <= 1 || RowsCount <=PageSize)
      {
        tbCurrentPage.Enabled = false;
      }
      else
      {
        tbCurrentPage.Enabled = true;
      }
    }


    private void btnFirst_Click(object sender, EventArgs e)
    {
      // This guard keeps an empty data set from raising PageChanged.
      if (PagesCount > 0)
      {
        CurrentPage = 1;
        OnPageChanged();
      }
    }

    private void btnPrevious_Click(object sender, EventArgs e)
    {
      if (CurrentPage > 1)
      {
        CurrentPage--;
        OnPageChanged();
      }
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
      if (CurrentPage < PagesCount)
      {
        CurrentPage++;
        OnPageChanged();
      }
    }

    private void btnLast_Click(object sender, EventArgs e)
    {
      if (PagesCount > 0)
      {
        CurrentPage = PagesCount;
        OnPageChanged();
      }
    }

    private void tbCurrentPage_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Only Enter commits the typed page; other keys go on to the text box unchanged.
      if (e.KeyChar == '\r')
      {
        int iCurrentPage;
        if (!int.TryParse(tbCurrentPage.Text, out iCurrentPage))
        {
          iCurrentPage = 0;
        }

        // Unparseable text, negative numbers and pages past PagesCount all collapse to 0, which
        // marks the input as invalid. For example, typing 7 with PagesCount 5 shows the error and
        // restores the current page number.
        if (iCurrentPage < 0 || iCurrentPage > PagesCount)
        {
          iCurrentPage = 0;
        }


        if (iCurrentPage == 0)
        {
          MessageBox.Show("Указан неверный номер страницы", "Переход на страницу", MessageBoxButtons.OK, MessageBoxIcon.Error);
          tbCurrentPage.Text = CurrentPage.ToString();
        }
        else
        {
          // PageChanged is raised even when the typed page equals the current one.
          CurrentPage = iCurrentPage;
          OnPageChanged();
        }
      }
    }

    private void ch_Enable_Filter_CheckStateChanged(object sender, EventArgs e)
    {
      if (FilterCheckStateChanged != null)
      {
        // The event is re-raised with the navigator as sender and empty args, so subscribers never
        // see the checkbox itself.
        FilterCheckStateChanged(this, EventArgs.Empty);
      }
    }


    protected override void Dispose( bool disposing )
    {
      if( disposing && components != null )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code

    /// <summary>
    /// All four buttons start disabled and the page box shows 0 until the host calls Update.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraNavigatorControl));
      this.panel_Bottom = new DevExpress.XtraEditors.PanelControl();
      this.ch_Enable_Filter = new System.Windows.Forms.CheckBox();
      this.tbCurrentPage = new DevExpress.XtraEditors.TextEdit();
      this.lblMaxIndex = new System.Windows.Forms.Label();
      this.lblMinIndex = new System.Windows.Forms.Label();
      this.btnLast = new DevExpress.XtraEditors.SimpleButton();
      this.btnNext = new DevExpress.XtraEditors.SimpleButton();
      this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
      this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
      this.lblItemsCount = new System.Windows.Forms.Label();
      ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).BeginInit();
      this.panel_Bottom.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tbCurrentPage.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // panel_Bottom
      // 
      this.panel_Bottom.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.panel_Bottom.Controls.Add(this.ch_Enable_Filter);
      this.panel_Bottom.Controls.Add(this.tbCurrentPage);
      this.panel_Bottom.Controls.Add(this.lblMaxIndex);
      this.panel_Bottom.Controls.Add(this.lblMinIndex);
      this.panel_Bottom.Controls.Add(this.btnLast);
      this.panel_Bottom.Controls.Add(this.btnNext);
      this.panel_Bottom.Controls.Add(this.btnPrevious);
      this.panel_Bottom.Controls.Add(this.btnFirst);
      this.panel_Bottom.Controls.Add(this.lblItemsCount);
      this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panel_Bottom.Location = new System.Drawing.Point(0, 0);
      this.panel_Bottom.Name = "panel_Bottom";
      this.panel_Bottom.Size = new System.Drawing.Size(671, 29);
      this.panel_Bottom.TabIndex = 24;
      // 
      // ch_Enable_Filter
      // 
      this.ch_Enable_Filter.BackColor = System.Drawing.Color.Transparent;
      this.ch_Enable_Filter.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.ch_Enable_Filter.Image = global::CyviRix.Properties.Resources.Filter16;
      this.ch_Enable_Filter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.ch_Enable_Filter.Location = new System.Drawing.Point(12, 3);
      this.ch_Enable_Filter.Name = "ch_Enable_Filter";
      this.ch_Enable_Filter.Size = new System.Drawing.Size(90, 24);
      this.ch_Enable_Filter.TabIndex = 60;
      this.ch_Enable_Filter.Text = " Фильтр";
      this.ch_Enable_Filter.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      this.ch_Enable_Filter.UseVisualStyleBackColor = false;
      this.ch_Enable_Filter.Visible = false;
      this.ch_Enable_Filter.CheckStateChanged += new System.EventHandler(this.ch_Enable_Filter_CheckStateChanged);
      // 
      // tbCurrentPage
      // 
      this.tbCurrentPage.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.tbCurrentPage.EditValue = "0";
      this.tbCurrentPage.Location = new System.Drawing.Point(311, 4);
      this.tbCurrentPage.Name = "tbCurrentPage";
      this.tbCurrentPage.Properties.Appearance.Options.UseTextOptions = true;
      this.tbCurrentPage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.tbCurrentPage.Properties.MaxLength = 10;
      this.tbCurrentPage.Size = new System.Drawing.Size(55, 20);
      this.tbCurrentPage.TabIndex = 72;
      this.tbCurrentPage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCurrentPage_KeyPress);
      // 
      // lblMaxIndex
      // 
      this.lblMaxIndex.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblMaxIndex.BackColor = System.Drawing.Color.Transparent;
      this.lblMaxIndex.Location = new System.Drawing.Point(435, 3);
      this.lblMaxIndex.Name = "lblMaxIndex";
      this.lblMaxIndex.Size = new System.Drawing.Size(56, 20);
      this.lblMaxIndex.TabIndex = 76;
      this.lblMaxIndex.Tag = "TR:DISABLE";
      this.lblMaxIndex.Text = "1";
      this.lblMaxIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblMinIndex
      // 
      this.lblMinIndex.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.lblMinIndex.BackColor = System.Drawing.Color.Transparent;
      this.lblMinIndex.Location = new System.Drawing.Point(179, 3);
      this.lblMinIndex.Name = "lblMinIndex";
      this.lblMinIndex.Size = new System.Drawing.Size(56, 20);
      this.lblMinIndex.TabIndex = 75;
      this.lblMinIndex.Tag = "TR:DISABLE";
      this.lblMinIndex.Text = "1";
      this.lblMinIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnLast
      // 
      this.btnLast.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnLast.Enabled = false;
      this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
      this.btnLast.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnLast.Location = new System.Drawing.Point(403, 4);
      this.btnLast.Name = "btnLast";
      this.btnLast.Size = new System.Drawing.Size(28, 20);
      this.btnLast.TabIndex = 74;
      this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
      // 
      // btnNext
      // 
      this.btnNext.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnNext.Enabled = false;
      this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
      this.btnNext.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnNext.Location = new System.Drawing.Point(371, 4);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(28, 20);
      this.btnNext.TabIndex = 73;
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // btnPrevious
      // 
      this.btnPrevious.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnPrevious.Enabled = false;
      this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
      this.btnPrevious.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnPrevious.Location = new System.Drawing.Point(275, 4);
      this.btnPrevious.Name = "btnPrevious";
      this.btnPrevious.Size = new System.Drawing.Size(28, 20);
      this.btnPrevious.TabIndex = 71;
      this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
      // 
      // btnFirst
      // 
      this.btnFirst.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.btnFirst.Enabled = false;
      this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
      this.btnFirst.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnFirst.Location = new System.Drawing.Point(243, 4);
      this.btnFirst.Name = "btnFirst";
      this.btnFirst.Size = new System.Drawing.Size(28, 20);
      this.btnFirst.TabIndex = 70;
      this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
      // 
      // lblItemsCount
      // 
      this.lblItemsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblItemsCount.BackColor = System.Drawing.Color.Transparent;
      this.lblItemsCount.Location = new System.Drawing.Point(372, 3);
      this.lblItemsCount.Name = "lblItemsCount";
      this.lblItemsCount.Size = new System.Drawing.Size(282, 20);
      this.lblItemsCount.TabIndex = 77;
      this.lblItemsCount.Tag = "TR:DISABLE";
      this.lblItemsCount.Text = "Всего 0";
      this.lblItemsCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // XtraNavigatorControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.panel_Bottom);
      this.MaximumSize = new System.Drawing.Size(100000, 29);
      this.MinimumSize = new System.Drawing.Size(0, 29);
      this.Name = "XtraNavigatorControl";
      this.Size = new System.Drawing.Size(671, 29);
      ((System.ComponentModel.ISupportInitialize)(this.panel_Bottom)).EndInit();
      this.panel_Bottom.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tbCurrentPage.Properties)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private DevExpress.XtraEditors.PanelControl panel_Bottom;
    private DevExpress.XtraEditors.TextEdit tbCurrentPage;
    private System.Windows.Forms.Label lblItemsCount;
    private System.Windows.Forms.Label lblMaxIndex;
    private System.Windows.Forms.Label lblMinIndex;
    private DevExpress.XtraEditors.SimpleButton btnLast;
    private DevExpress.XtraEditors.SimpleButton btnNext;
    private DevExpress.XtraEditors.SimpleButton btnPrevious;
    private DevExpress.XtraEditors.SimpleButton btnFirst;
    private System.Windows.Forms.CheckBox ch_Enable_Filter;

  }
}
