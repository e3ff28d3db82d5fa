/*
 * Shows every task of the attached Calendar in one sortable list and lets the user add, edit,
 * delete, mark or flag tasks from a toolbar and a context menu. The list is rebuilt by
 * UpdateCalendar each time the control becomes visible, and each row keeps its CalendarTask in Tag
 * so that handlers can read it back. Most editing handlers act on Calendar.CurrentSelect rather
 * than on this list's own selection, then call Calendar.UpdateCalendar followed by
 * Calendar.OnCalendarChanged. Calendar must be assigned before any handler runs, since only
 * UpdateCalendar checks it for null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

namespace Torbetra.Windows.Forms
{
  public partial class CalendarAllTasks : UserControl
  {
    public Calendar Calendar;

    /// <summary>
    /// Index of the column whose header carries the sort marker; -1 means no column has been sorted
    /// yet.
    /// </summary>
    private int SortColumn = -1;
    private SortOrder SortOrder;

//-----------------------------------------------------------------------------
    public CalendarAllTasks()
    {
      InitializeComponent();
    }

//-----------------------------------------------------------------------------
    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);

        // Rebuilds the rows each time the control is shown, so changes made elsewhere in the
        // calendar appear.
        if (this.Visible)
        {
            UpdateCalendar(false);
        }
    }
//-----------------------------------------------------------------------------
    public void UpdateCalendar(bool full)
    {
        if (this.Calendar == null)
            return;


        // Asks for the whole DateTime range, so every task is listed whatever its dates.
        List<CalendarTask> tasks = Calendar.GetTasks(DateTime.MinValue, DateTime.MaxValue);

        listView.Items.Clear();

        foreach (CalendarTask task in tasks)
        {
            // Cells are added in the designer's column order: title, summary, customer, start,
            // end, then "Да"/"Нет" for executed.
            ListViewItem item = new ListViewItem(task.Title);

            item.Tag = task;
            item.SubItems.Add(task.Summary);
            item.SubItems.Add(task.Customer);
            item.SubItems.Add(task.Start);
            item.SubItems.Add(task.End);
            item.SubItems.Add(task.Executed ? "Да" : "Нет");

            // Image indexes follow the image list: 0 open task, 1 executed task, 2 note, 3
            // contract view; any other type keeps the default index.
            if (task.Type == CalendarTask.CalendarTaskType.Task)
                item.ImageIndex = task.Executed ? 1 : 0;
            if (task.Type == CalendarTask.CalendarTaskType.Note)
                item.ImageIndex = 2;
            if (task.Type == CalendarTask.CalendarTaskType.ContractView)
                item.ImageIndex = 3;

            listView.Items.Add(item);
        }
    }
//-----------------------------------------------------------------------------
    private void contextMenuStrip_Executed_Click(object sender, EventArgs e)
    {
        // Acts on the Calendar's current selection, not on the items selected in this list.
        List<CalendarTask> selection = Calendar.CurrentSelect;

        foreach (CalendarTask task in selection)
            task.Executed = true;

        Calendar.UpdateCalendar();
        Calendar.OnCalendarChanged();
    }

    private void contextMenuStrip_Delete_Click(object sender, EventArgs e)
    {
        // The second button (No) is the default, so pressing Enter does not delete.
        DialogResult dr = MessageBox.Show("Вы действительно хотите удалить выделенные элементы?",
            "Удаление элементов", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

        if (dr != DialogResult.Yes)
            return;

        // Deletions and the calendar refresh run under the lock; the change notice is raised only
        // after the using block releases it.
        using (ControlUpdate lck = ControlUpdate.Lock(this))
        {
            List<CalendarTask> selection = Calendar.CurrentSelect;
            foreach( CalendarTask task in selection )
                Calendar.DeleteTask(task);


            Calendar.UpdateCalendar();
        }
        Calendar.OnCalendarChanged();
    }
    /// <summary>
    /// Task start is now and end is three hours later, e.g. 10:00 gives 13:00; a null name falls
    /// back to "Новая задача". The task is stored in the first CalendarData entry only if the
    /// dialog returns OK, and nothing happens when there is no calendar data.
    /// </summary>
    public void AddTask(string name, string link_value)
    {
        if (Calendar.CalendarData.Count == 0)
            return;

        CalendarTask task = new CalendarTask();

        task.LinkValue = link_value;

        task.DateStart = DateTime.Now;
        task.DateEnd = task.DateStart.AddHours(3);

        task.Type = CalendarTask.CalendarTaskType.Task;
        task.Title = name == null ? "Новая задача" : name;

        DlgTaskEdit dlg = new DlgTaskEdit();
        dlg.Calendar = Calendar;
        dlg.Task = task;

        if (dlg.ShowDialog() != DialogResult.OK)
            return;

        Calendar.CalendarData[0].DataList.Add(task);
        Calendar.UpdateCalendar();
        Calendar.OnCalendarChanged();
    }

    private void contextMenuStrip_Edit_Click(object sender, EventArgs e)
    {
        List<CalendarTask> selection = Calendar.CurrentSelect;

        // Only the first selected task is edited; an empty selection returns without opening the
        // dialog.
        IEnumerator<CalendarTask> sel_enum = (IEnumerator<CalendarTask>)selection.GetEnumerator();
        if (sel_enum.MoveNext() == false)
            return;

        CalendarTask task = (CalendarTask)sel_enum.Current;

        DlgTaskEdit dlg = new DlgTaskEdit();
        dlg.Calendar = Calendar;
        dlg.Task = task;

        // Any result other than OK skips the refresh, but may still follow the task's link when
        // the dialog set GoLink.
        if (dlg.ShowDialog() != DialogResult.OK)
        {
            if (dlg.GoLink)
                Calendar.OnLinkClick(task);

            return;
        }

        Calendar.UpdateCalendar();
        Calendar.OnCalendarChanged();
    }

    /// <summary>
    /// Same steps as AddTask without a link value or a custom title.
    /// </summary>
    private void contextMenuStrip_AddTask_Click(object sender, EventArgs e)
    {
        if( Calendar.CalendarData.Count == 0 )
            return;

        CalendarTask task = new CalendarTask();

        task.DateStart = DateTime.Now;
        task.DateEnd = task.DateStart.AddHours(3);

        task.Type = CalendarTask.CalendarTaskType.Task;
        task.Title = "Новая задача";

        DlgTaskEdit dlg = new DlgTaskEdit();
        dlg.Calendar = Calendar;
        dlg.Task = task;

        if (dlg.ShowDialog() != DialogResult.OK)
            return;

        Calendar.CalendarData[0].DataList.Add(task);
        Calendar.UpdateCalendar();
        Calendar.OnCalendarChanged();
    }

    /// <summary>
    /// Same steps as adding a task, but the new item is a Note titled "Новая заметка".
    /// </summary>
    private void contextMenuStrip_AddNote_Click(object sender, EventArgs e)
    {
        if (Calendar.CalendarData.Count == 0)
            return;

        CalendarTask task = new CalendarTask();

        task.DateStart = DateTime.Now;
        task.DateEnd = task.DateStart.AddHours(3);

        task.Type = CalendarTask.CalendarTaskType.Note;
        task.Title = "Новая заметка";

        DlgTaskEdit dlg = new DlgTaskEdit();
        dlg.Calendar = Calendar;
        dlg.Task = task;


        if (dlg.ShowDialog() != DialogResult.OK)
            return;

        Calendar.CalendarData[0].DataList.Add(task);

        Calendar.UpdateCalendar();
        Calendar.OnCalendarChanged();
    }

    private void ImportantToolStripMenuItem_Click(object sender, EventArgs e)
    {
        List<CalendarTask> selection = Calendar.CurrentSelect;
        // Each task is flipped on its own, so in a mixed selection flagged tasks become unflagged
        // and unflagged ones become flagged.
        foreach (CalendarTask task in selection)
            task.Important = !task.Important;

        Calendar.UpdateCalendar();
        Calendar.OnCalendarChanged();
    }

    private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
    {
        if (listView.SelectedItems.Count == 0)
        {
            contextMenuStrip_Edit.Enabled = false;
            contextMenuStrip_Delete.Enabled = false;
            contextMenuStrip_Executed.Enabled = false;

            contextMenuStrip_Important.Enabled = false;
            contextMenuStrip_Important.Checked = false;

            return;
        }

        // The check mark on the importance item shows only the first selected row's flag.
        CalendarTask ct = (CalendarTask)listView.SelectedItems[0].Tag;

        contextMenuStrip_Edit.Enabled = true;
        contextMenuStrip_Delete.Enabled = true;
        contextMenuStrip_Executed.Enabled = true;

        contextMenuStrip_Important.Enabled = true;
        contextMenuStrip_Important.Checked = ct.Important;
    }

    /// <summary>
    /// Removes one trailing '*' sort marker; null or empty text comes back unchanged.
    /// </summary>
    private string DeleteAsterisk(string Value)
    {
        if (Value != null && Value.Length > 0 && Value[Value.Length-1] == '*')
            return Value.Substring(0, Value.Length - 1);

        return Value;
    }

    /// <summary>
    /// Null header text becomes just "*"; otherwise "Тема" becomes "Тема*".
    /// </summary>
    private string AddAsterisk(string Value)
    {
        if (Value != null)
            return Value + "*";

        return "*";
    }
    /// <summary>
    /// Wired to the "Перейти в календарь" menu item: switches the calendar to week view on the
    /// first selected task's start date.
    /// </summary>
    private void listView_DoubleClick(object sender, EventArgs e)
    {
        if (listView.SelectedItems.Count == 0)
            return;

        CalendarTask ct = (CalendarTask)listView.SelectedItems[0].Tag;

        Calendar.Style = CalendarStyle.Week;
        Calendar.Date = ct.start;
    }

    private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
    {
        if (SortColumn != -1)
            listView.Columns[SortColumn].Text = DeleteAsterisk(listView.Columns[SortColumn].Text);

        // Clicking the same ascending column reverses it to descending; a new column, or a second
        // click on a descending one, sorts ascending.
        if (SortColumn == e.Column && SortOrder == System.Windows.Forms.SortOrder.Ascending)
            SortOrder = SortOrder.Descending;
        else
            SortOrder = SortOrder.Ascending;

        SortColumn = e.Column;

        listView.Columns[SortColumn].Text = AddAsterisk(listView.Columns[SortColumn].Text);
        // The comparator gets the column's Tag, which the designer sets for title, start, end and
        // executed columns and leaves null for description and customer.
        listView.ListViewItemSorter = new ListViewItemComparator((string)listView.Columns[e.Column].Tag, SortOrder);

    }

    private void listView_Click(object sender, EventArgs e)
    {
        // Toolbar buttons follow the list selection only when this click handler runs.
        if (listView.SelectedItems.Count == 0)
        {
            EditToolStripButton.Enabled = false;
            DeleteToolStripButton.Enabled = false;
            ExecutedToolStripButton.Enabled = false;
            return;
        }

        EditToolStripButton.Enabled = true;
        DeleteToolStripButton.Enabled = true;
        ExecutedToolStripButton.Enabled = true;
    }
  }
}
