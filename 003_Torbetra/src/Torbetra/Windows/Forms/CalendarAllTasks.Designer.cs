namespace Torbetra.Windows.Forms
{
  partial class CalendarAllTasks
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CalendarAllTasks));
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
      this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.contextMenuStrip_AddTask = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuStrip_AddNote = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.перейтиToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.contextMenuStrip_Edit = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.contextMenuStrip_Important = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.contextMenuStrip_Executed = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.contextMenuStrip_Delete = new System.Windows.Forms.ToolStripMenuItem();
      this.imageList = new System.Windows.Forms.ImageList(this.components);
      this.listView = new Torbetra.Windows.Forms.DbListView();
      this.columnHeader_Name = new System.Windows.Forms.ColumnHeader();
      this.columnHeader_Description = new System.Windows.Forms.ColumnHeader();
      this.columnHeader_DateBegin = new System.Windows.Forms.ColumnHeader();
      this.columnHeader_DateEnd = new System.Windows.Forms.ColumnHeader();
      this.columnHeader_Executed = new System.Windows.Forms.ColumnHeader();
      this.toolStripTools = new Torbetra.Windows.Forms.ToolStripEx();
      this.addTaskToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.addNoteToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.EditToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.ExecutedToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
      this.DeleteToolStripButton = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.label1 = new System.Windows.Forms.Label();
      this.columnHeader_Customer = new System.Windows.Forms.ColumnHeader();
      this.contextMenuStrip.SuspendLayout();
      this.toolStripTools.SuspendLayout();
      this.SuspendLayout();
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripSeparator8
      // 
      this.toolStripSeparator8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
      // 
      // toolStripSeparator9
      // 
      this.toolStripSeparator9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
      // 
      // contextMenuStrip
      // 
      this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextMenuStrip_AddTask,
            this.contextMenuStrip_AddNote,
            this.toolStripSeparator1,
            this.перейтиToolStripMenuItem,
            this.toolStripSeparator3,
            this.contextMenuStrip_Edit,
            this.toolStripSeparator2,
            this.contextMenuStrip_Important,
            this.toolStripMenuItem2,
            this.contextMenuStrip_Executed,
            this.toolStripMenuItem1,
            this.contextMenuStrip_Delete});
      this.contextMenuStrip.Name = "contextMenuStrip";
      this.contextMenuStrip.Size = new System.Drawing.Size(221, 188);
      this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
      // 
      // contextMenuStrip_AddTask
      // 
      this.contextMenuStrip_AddTask.Image = global::CyviRix.Properties.Resources.Task16;
      this.contextMenuStrip_AddTask.Name = "contextMenuStrip_AddTask";
      this.contextMenuStrip_AddTask.Size = new System.Drawing.Size(220, 22);
      this.contextMenuStrip_AddTask.Text = "Добавить задачу";
      this.contextMenuStrip_AddTask.Click += new System.EventHandler(this.contextMenuStrip_AddTask_Click);
      // 
      // contextMenuStrip_AddNote
      // 
      this.contextMenuStrip_AddNote.Image = global::CyviRix.Properties.Resources.Note16;
      this.contextMenuStrip_AddNote.Name = "contextMenuStrip_AddNote";
      this.contextMenuStrip_AddNote.Size = new System.Drawing.Size(220, 22);
      this.contextMenuStrip_AddNote.Text = "Добавить заметку";
      this.contextMenuStrip_AddNote.Click += new System.EventHandler(this.contextMenuStrip_AddNote_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(217, 6);
      // 
      // перейтиToolStripMenuItem
      // 
      this.перейтиToolStripMenuItem.Image = global::CyviRix.Properties.Resources.Forward16;
      this.перейтиToolStripMenuItem.Name = "перейтиToolStripMenuItem";
      this.перейтиToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
      this.перейтиToolStripMenuItem.Text = "Перейти в календарь";
      this.перейтиToolStripMenuItem.Click += new System.EventHandler(this.listView_DoubleClick);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
      // 
      // contextMenuStrip_Edit
      // 
      this.contextMenuStrip_Edit.Image = global::CyviRix.Properties.Resources.Property16;
      this.contextMenuStrip_Edit.Name = "contextMenuStrip_Edit";
      this.contextMenuStrip_Edit.Size = new System.Drawing.Size(220, 22);
      this.contextMenuStrip_Edit.Text = "Редактировать";
      this.contextMenuStrip_Edit.Click += new System.EventHandler(this.contextMenuStrip_Edit_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
      // 
      // contextMenuStrip_Important
      // 
      this.contextMenuStrip_Important.Image = global::CyviRix.Properties.Resources.Important16;
      this.contextMenuStrip_Important.Name = "contextMenuStrip_Important";
      this.contextMenuStrip_Important.Size = new System.Drawing.Size(220, 22);
      this.contextMenuStrip_Important.Text = "Высокая важность";
      this.contextMenuStrip_Important.Click += new System.EventHandler(this.ImportantToolStripMenuItem_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(217, 6);
      // 
      // contextMenuStrip_Executed
      // 
      this.contextMenuStrip_Executed.Image = global::CyviRix.Properties.Resources.Check16;
      this.contextMenuStrip_Executed.Name = "contextMenuStrip_Executed";
      this.contextMenuStrip_Executed.Size = new System.Drawing.Size(220, 22);
      this.contextMenuStrip_Executed.Text = "Пометить как выполненое";
      this.contextMenuStrip_Executed.Click += new System.EventHandler(this.contextMenuStrip_Executed_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(217, 6);
      // 
      // contextMenuStrip_Delete
      // 
      this.contextMenuStrip_Delete.Image = global::CyviRix.Properties.Resources.Wrong16;
      this.contextMenuStrip_Delete.Name = "contextMenuStrip_Delete";
      this.contextMenuStrip_Delete.Size = new System.Drawing.Size(220, 22);
      this.contextMenuStrip_Delete.Text = "Удалить";
      this.contextMenuStrip_Delete.Click += new System.EventHandler(this.contextMenuStrip_Delete_Click);
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.TransparentColor = System.Drawing.Color.Transparent;
      this.imageList.Images.SetKeyName(0, "Task16.png");
      this.imageList.Images.SetKeyName(1, "TaskExecuted16.png");
      this.imageList.Images.SetKeyName(2, "Note16.png");
      this.imageList.Images.SetKeyName(3, "ContractView16.png");
      // 
      // listView
      // 
      this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Name,
            this.columnHeader_Description,
            this.columnHeader_Customer,
            this.columnHeader_DateBegin,
            this.columnHeader_DateEnd,
            this.columnHeader_Executed});
      this.listView.ContextMenuStrip = this.contextMenuStrip;
      this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listView.FullRowSelect = true;
      this.listView.GridLines = true;
      this.listView.HideSelection = false;
      this.listView.Location = new System.Drawing.Point(0, 27);
      this.listView.Name = "listView";
      this.listView.ShowGroups = false;
      this.listView.Size = new System.Drawing.Size(852, 577);
      this.listView.SmallImageList = this.imageList;
      this.listView.TabIndex = 14;
      this.listView.UseCompatibleStateImageBehavior = false;
      this.listView.View = System.Windows.Forms.View.Details;
      this.listView.DoubleClick += new System.EventHandler(this.contextMenuStrip_Edit_Click);
      this.listView.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView_ColumnClick);
      this.listView.Click += new System.EventHandler(this.listView_Click);
      // 
      // columnHeader_Name
      // 
      this.columnHeader_Name.Tag = "Subject";
      this.columnHeader_Name.Text = "Тема";
      this.columnHeader_Name.Width = 205;
      // 
      // columnHeader_Description
      // 
      this.columnHeader_Description.Text = "Содержание";
      this.columnHeader_Description.Width = 170;
      // 
      // columnHeader_DateBegin
      // 
      this.columnHeader_DateBegin.Tag = "DateBegin";
      this.columnHeader_DateBegin.Text = "Дата начала";
      this.columnHeader_DateBegin.Width = 128;
      // 
      // columnHeader_DateEnd
      // 
      this.columnHeader_DateEnd.Tag = "DateEnd";
      this.columnHeader_DateEnd.Text = "Дата завершения";
      this.columnHeader_DateEnd.Width = 121;
      // 
      // columnHeader_Executed
      // 
      this.columnHeader_Executed.Tag = "Executed";
      this.columnHeader_Executed.Text = "Выполнено";
      this.columnHeader_Executed.Width = 90;
      // 
      // toolStripTools
      // 
      this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStripTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator7,
            this.addTaskToolStripButton,
            this.addNoteToolStripButton,
            this.toolStripSeparator8,
            this.EditToolStripButton,
            this.toolStripSeparator9,
            this.ExecutedToolStripButton,
            this.toolStripSeparator12,
            this.DeleteToolStripButton,
            this.toolStripSeparator4});
      this.toolStripTools.Location = new System.Drawing.Point(0, 0);
      this.toolStripTools.Name = "toolStripTools";
      this.toolStripTools.Padding = new System.Windows.Forms.Padding(4, 0, 1, 0);
      this.toolStripTools.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
      this.toolStripTools.Size = new System.Drawing.Size(852, 25);
      this.toolStripTools.TabIndex = 15;
      // 
      // addTaskToolStripButton
      // 
      this.addTaskToolStripButton.Image = global::CyviRix.Properties.Resources.Task16;
      this.addTaskToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.addTaskToolStripButton.Name = "addTaskToolStripButton";
      this.addTaskToolStripButton.Size = new System.Drawing.Size(116, 22);
      this.addTaskToolStripButton.Text = "Добавить задачу";
      this.addTaskToolStripButton.Click += new System.EventHandler(this.contextMenuStrip_AddTask_Click);
      // 
      // addNoteToolStripButton
      // 
      this.addNoteToolStripButton.Image = global::CyviRix.Properties.Resources.Note16;
      this.addNoteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.addNoteToolStripButton.Name = "addNoteToolStripButton";
      this.addNoteToolStripButton.Size = new System.Drawing.Size(121, 22);
      this.addNoteToolStripButton.Text = "Добавить заметку";
      this.addNoteToolStripButton.Click += new System.EventHandler(this.contextMenuStrip_AddNote_Click);
      // 
      // EditToolStripButton
      // 
      this.EditToolStripButton.Image = global::CyviRix.Properties.Resources.Property16;
      this.EditToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.EditToolStripButton.Name = "EditToolStripButton";
      this.EditToolStripButton.Size = new System.Drawing.Size(106, 22);
      this.EditToolStripButton.Text = "Редактировать";
      this.EditToolStripButton.Click += new System.EventHandler(this.contextMenuStrip_Edit_Click);
      // 
      // ExecutedToolStripButton
      // 
      this.ExecutedToolStripButton.Image = global::CyviRix.Properties.Resources.Check16;
      this.ExecutedToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ExecutedToolStripButton.Name = "ExecutedToolStripButton";
      this.ExecutedToolStripButton.Size = new System.Drawing.Size(162, 22);
      this.ExecutedToolStripButton.Text = "Пометить как выполненое";
      this.ExecutedToolStripButton.Click += new System.EventHandler(this.contextMenuStrip_Executed_Click);
      // 
      // toolStripSeparator12
      // 
      this.toolStripSeparator12.Name = "toolStripSeparator12";
      this.toolStripSeparator12.Size = new System.Drawing.Size(6, 25);
      // 
      // DeleteToolStripButton
      // 
      this.DeleteToolStripButton.Image = global::CyviRix.Properties.Resources.Wrong16;
      this.DeleteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.DeleteToolStripButton.Name = "DeleteToolStripButton";
      this.DeleteToolStripButton.Size = new System.Drawing.Size(71, 22);
      this.DeleteToolStripButton.Text = "Удалить";
      this.DeleteToolStripButton.Click += new System.EventHandler(this.contextMenuStrip_Delete_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
      // 
      // label1
      // 
      this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.label1.Dock = System.Windows.Forms.DockStyle.Top;
      this.label1.Location = new System.Drawing.Point(0, 25);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(852, 2);
      this.label1.TabIndex = 16;
      // 
      // columnHeader_Customer
      // 
      this.columnHeader_Customer.Text = "Заказчик";
      this.columnHeader_Customer.Width = 124;
      // 
      // CalendarAllTasks
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.Controls.Add(this.listView);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.toolStripTools);
      this.Name = "CalendarAllTasks";
      this.Size = new System.Drawing.Size(852, 604);
      this.contextMenuStrip.ResumeLayout(false);
      this.toolStripTools.ResumeLayout(false);
      this.toolStripTools.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    public DbListView listView;
    private System.Windows.Forms.ColumnHeader columnHeader_Name;
    private System.Windows.Forms.ColumnHeader columnHeader_DateBegin;
    private System.Windows.Forms.ColumnHeader columnHeader_DateEnd;
    private System.Windows.Forms.ColumnHeader columnHeader_Executed;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
    private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_Executed;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_Delete;
    private System.Windows.Forms.ImageList imageList;
    private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_Edit;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_AddTask;
    private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_AddNote;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem contextMenuStrip_Important;
    private System.Windows.Forms.ToolStripButton addTaskToolStripButton;
    private System.Windows.Forms.ToolStripButton addNoteToolStripButton;
    private System.Windows.Forms.ToolStripButton EditToolStripButton;
    private System.Windows.Forms.ToolStripButton ExecutedToolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
    private System.Windows.Forms.ToolStripButton DeleteToolStripButton;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.ToolStripMenuItem перейтиToolStripMenuItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ColumnHeader columnHeader_Description;
    public ToolStripEx toolStripTools;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ColumnHeader columnHeader_Customer;
  }
}
