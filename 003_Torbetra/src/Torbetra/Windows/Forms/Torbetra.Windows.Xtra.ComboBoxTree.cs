/*
 * A drop-down control whose popup is a tree with check boxes. A ComboBoxEdit shows the checked
 * nodes' texts, and clicking the edit or its button places and shows a separate
 * XtraCalculatorBoxForm that hosts the TreeView. When the popup hides, the checked texts are
 * joined into the edit's text and DropDownClosed is raised. Checked state is read and written by
 * recursive walks that match node Tags either by their string form or by Equals. The setters
 * rebuild the text afterwards, and AfterCheck is held back while SetSelectedNodeValues runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;

using DevExpress.XtraEditors.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.Accessibility;
using DevExpress.Data.Filtering;

using DevExpress.Utils.Paint;
using DevExpress.Utils.Design;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.LookAndFeel;
using System.Runtime.CompilerServices;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils.Controls;
using DevExpress.Skins;
using DevExpress.Utils.Menu;
using System.Threading;
using Torbetra;
using Torbetra.Windows.Dialogs;
using DevExpress.Utils.Drawing;

using DevExpress.Data.Linq;
using System.Linq;
using DevExpress.Data.ExpressionEditor;
using DevExpress.Data.Linq.Helpers;
using DevExpress.XtraEditors.Filtering;

using System.Runtime;

namespace Torbetra.Windows.Forms
{
    [ToolboxBitmap(typeof(System.Windows.Forms.Control), "XtraComboBoxTree")]
    public class XtraComboBoxTree : XtraUserControl
    {
        /// <summary>
        /// A TreeNode with an extra Value field; the selection methods in this class match on Tag,
        /// not on Value.
        /// </summary>
        public class TreeNodeEx : TreeNode
        {
            public object Value;

            public TreeNodeEx()
            {
            }

            public TreeNodeEx(string text)
            {
                this.Text = text;
            }

            public TreeNodeEx(string text, object value)
            {
                this.Text = text;
                this.Value = value;
            }
        }

        public delegate void ErrorEvent(object sender, string Message);

        /// <summary>
        /// Hides Control.TextChanged and is raised from the inner edit's TextChanged, with this
        /// control as sender.
        /// </summary>
        [Browsable(true)]
        public new event EventHandler TextChanged;
        public event EventHandler DropDownClosed;
        public event EventHandler DropDown;
        public event EventHandler DownArrowClick;

        /// <summary>
        /// These three are forwarded from the popup's TreeView; AfterCheck is withheld while
        /// lock_check_events is set.
        /// </summary>
        public event TreeViewEventHandler AfterCheck;
        public event TreeViewCancelEventHandler BeforeExpand;
        public event TreeNodeMouseClickEventHandler NodeMouseDoubleClick;


        /// <summary>
        /// True only inside SetSelectedNodeValues, so that checks made in code are not reported
        /// through AfterCheck.
        /// </summary>
        private bool lock_check_events = false;

        /// <summary>
        /// Write-only; enables or disables this control and the popup form together.
        /// </summary>
        public bool Disabled
        {
            set
            {
                if (value)
                {
                    base.Enabled = false;
                    this.calculatorForm.Enabled = false;
                }
                else
                {
                    base.Enabled = true;
                    this.calculatorForm.Enabled = true;
                }
            }
        }

        Image img_down = WinTools.GetImageCached("CyviRix.Images.CBDown16.png");
        Image img_down_hot = WinTools.GetImageCached("CyviRix.Images.CBDownHot16.png");
        Image img_up = WinTools.GetImageCached("CyviRix.Images.CBUp16.png");

        public XtraComboBoxTree()
        {
            InitializeComponent();

            // The popup form is created after InitializeComponent, and its tree events are wired
            // once here. UserPaint lets OnPaint draw the sunken border.
            calculatorForm = new XtraCalculatorBoxForm();
            calculatorForm.VisibleChanged += new EventHandler(calculatorForm_VisibleChanged);

            calculatorForm.treeView.BeforeCheck += new TreeViewCancelEventHandler(treeView_BeforeCheck);
            calculatorForm.treeView.AfterCheck += new TreeViewEventHandler(treeView_AfterCheck);
            calculatorForm.treeView.BeforeExpand += new TreeViewCancelEventHandler(treeView_BeforeExpand);
            calculatorForm.treeView.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseDoubleClick);

            comboBoxEdit.SelectionStart = 1;
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
        }

        private void treeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            // A node with a null Tag refuses any check change, so a check cannot be toggled there
            // through the tree.
            if(e.Node.Tag == null)
            {
                e.Cancel = true;
            }
        }

        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {

            if (BeforeExpand != null)
                BeforeExpand(sender, e);
        }

        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            try
            {
                // Forwards the double-click to subscribers and swallows any exception they throw.
                if (NodeMouseDoubleClick != null)
                    NodeMouseDoubleClick(sender, e);
                e.ToString();
            }
            catch
            {
            }
        }

        #region --- OnEvents ---

        /// <summary>
        /// Raises BeforeExpand with this control's TreeView as sender; SetSelectedNodeValuesOKP
        /// calls it before expanding a prefix-matched node.
        /// </summary>
        private void OnBeforeExpand(TreeNode node)
        {
            if (BeforeExpand != null)
                BeforeExpand(this.TreeView, new TreeViewCancelEventArgs(node, false, TreeViewAction.Expand));
        }
        #endregion


        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (lock_check_events)
                return;
            if (AfterCheck != null)
                AfterCheck(sender, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.comboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEdit
            // 
            this.comboBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEdit.EditValue = "";
            this.comboBoxEdit.Location = new System.Drawing.Point(0, 0);
            this.comboBoxEdit.Name = "comboBoxEdit";
            this.comboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit.Size = new System.Drawing.Size(164, 20);
            this.comboBoxEdit.TabIndex = 4;
            this.comboBoxEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.comboBoxEdit_ButtonClick);
            this.comboBoxEdit.DoubleClick += new System.EventHandler(this.comboBoxEdit_DoubleClick);
            this.comboBoxEdit.TextChanged += new System.EventHandler(this.comboBoxEdit_TextChanged);
            this.comboBoxEdit.Click += new System.EventHandler(this.comboBoxEdit_Click);
            // 
            // XtraComboBoxTree
            // 
            this.Controls.Add(this.comboBoxEdit);
            this.Name = "XtraComboBoxTree";
            this.Size = new System.Drawing.Size(164, 20);
            this.SizeChanged += new System.EventHandler(this.XtraComboBoxTree_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void XtraComboBoxTree_SizeChanged(object sender, EventArgs e)
        {
            // Pins the height to 20 pixels and keeps the popup as wide as the control.
            if(Height != 20)
            {
                Height = 20;
            }
            this.calculatorForm.Width = Width;
        }


        [DefaultValue(true)]
        public bool DropDownList
        {
            get
            {
                // Always reports true, and assignments are ignored.
                return true;
            }
            set
            {
            }
        }

        #region --- CalculatorForm ---
        private XtraCalculatorBoxForm calculatorForm;
        private IContainer components;
        public DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit;

        // Properties ---
        private void calculatorForm_VisibleChanged(object sender, EventArgs e)
        {
            // On hide, the edit text is rebuilt from the checked nodes, DropDownClosed is raised,
            // and focus returns to the parent window. Parent must be non-null at this point.
            if (!this.calculatorForm.Visible)
            {
                comboBoxEdit.Text = GetNodeTextList(this.calculatorForm.treeView.Nodes);
                
                if (DropDownClosed != null)
                    DropDownClosed(this, EventArgs.Empty);

                Win32.SetFocus(Parent.Handle);
                Win32.SetForegroundWindow(Parent.Handle);
            }
        }

        public void ShowPopupContent()
        {
            // A visible popup is hidden first and then shown again, so a second click reopens it
            // rather than toggling it. SetAutoLocation runs both before Show and after it.
            if (this.calculatorForm.Visible)
            {
                this.calculatorForm.Hide();
            }

            {
                if (DropDown != null)
                    DropDown(this, EventArgs.Empty);

                SetAutoLocation();
                this.calculatorForm.Show(this);
                SetAutoLocation();
            }
        }

        private void SetAutoLocation()
        {
            Win32.RECT rect = new Win32.RECT();
            Win32.GetWindowRect(Handle, ref rect);

            // Необходимо для вычисления размеров высоты popup формы
            int count = GetNodesCount();
            

            Point point = new Point(rect.Left, rect.Top + Height);

            // Right-aligns the popup with the control's right edge. For example, left 100, width
            // 164 and popup width 300 give 100 + 164 - 300 = -36, so X becomes 0.
            if (rect.Left + Width - calculatorForm.Width < 0)
            {
                point.X = 0;
            }
            else
            {
                point.X = rect.Left - calculatorForm.Width + Width;
            }
            

            

            // If the popup would pass the bottom of the virtual screen, it opens above the control
            // instead of below it.
            if (System.Windows.Forms.SystemInformation.VirtualScreen.Bottom < (point.Y + calculatorForm.Height))
            {
                point.Y = rect.Top - calculatorForm.Height;
            }
            else
            {
                point.Y = rect.Top + Height;
            }
            // The popup is then pulled back inside the right edge of the virtual screen, and
            // negative coordinates are clamped to zero.
            if (System.Windows.Forms.SystemInformation.VirtualScreen.Right < (point.X + calculatorForm.Width))
            {
                Rectangle rect_work = SystemInformation.VirtualScreen;
                point.X = rect_work.Right - calculatorForm.Width;
            }

            if (point.Y < 0)
            {
                point.Y = 0;
            }

            if (point.X < 0)
            {
                point.X = 0;
            }

            calculatorForm.Location = point;

            // Устанавливаем высоту popup формы
           
            

            if (count == 0)
            {
                // An empty tree gets a fixed height of MinHeight + 10.
                calculatorForm.Size = new Size(calculatorForm.Size.Width, MinHeight + 10);
            }
            else
            {
                // Height is count × ItemHeight + 20, capped at 400 and raised to at least
                // MinHeight. With ItemHeight 16 and 10 nodes that gives 180; the count includes
                // collapsed nodes.
                int height_popup = count * calculatorForm.treeView.ItemHeight + 20;
                if (height_popup > 400) height_popup = 400;
                if (height_popup < MinHeight)
                    height_popup = MinHeight;
                calculatorForm.Size = new Size(calculatorForm.Size.Width, height_popup);
            }
        }


        /// <summary>
        /// Lower bound in pixels for the popup height computed in SetAutoLocation.
        /// </summary>
        private int _MinHeight = 30;
        public int MinHeight
        {
            get
            {
                return _MinHeight;
            }
            set
            {
                _MinHeight = value;
            }
        }


        public override string Text
        {
            get
            {
                // Delegates to the inner edit, so setting Text also raises this control's
                // TextChanged through the edit's handler.
                return this.comboBoxEdit.Text;

            }
            set
            {
                this.comboBoxEdit.Text = value;
                
            }
        }

        public TreeNodeCollection Nodes
        {
            get
            {
                // Nodes and TreeView expose the popup's tree directly; callers fill and read the
                // tree through them.
                return calculatorForm.treeView.Nodes;
            }
        }

        public TreeView TreeView
        {
            get
            {
                return calculatorForm.treeView;
            }
        }

        /// <summary>
        /// When true, SetSelectedNodeValues and SetSelectedNodeTags expand each node they visit.
        /// The same pass can still collapse a node whose recursive call returns zero.
        /// </summary>
        private bool _EnableAutoExpand = false;
        public bool EnableAutoExpand
        {
            get
            {
                return _EnableAutoExpand;
            }
            set
            {
                _EnableAutoExpand = value;
            }
        }

        #endregion

        #region --- WinForm ---
        protected override void OnPaint(PaintEventArgs pe)
        {
            // Draws only the sunken 3D border; base.OnPaint is not called, so Paint subscribers
            // are not raised.
            DrawAll(pe.Graphics);
        }

        private void DrawAll(Graphics gr)
        {
            if (Visible == false)
                return;
            // Skips drawing when hidden or when either dimension is 3 pixels or less.
            if (this.Width <= 3 || this.Height <= 3)
                return;
            RectangleF rectd = new RectangleF(0, 0, this.Width, this.Height);
            DrawBorder(gr, rectd);
        }

        #region --- Отрисовка границ ---
        private void DrawBorder(Graphics gr, RectangleF rectd)
        {
            Rectangle rect = new Rectangle((int)rectd.X, (int)rectd.Y, (int)rectd.Width, (int)rectd.Height);
            ControlPaint.DrawBorder3D(gr, rect, Border3DStyle.Sunken);
        }

        #endregion

        #region --- Перехват сообщений ---

        private const int WM_ERASEBKGND = 0x0014;

        protected override void WndProc(ref Message message)
        {
            int msg = message.Msg;
            // WM_ERASEBKGND is swallowed, so the background is not erased separately before
            // painting.
            if (msg == WM_ERASEBKGND)
            {
                return;
            }
            base.WndProc(ref message);
        }
        #endregion


        #endregion

        #region --- Work with Nodes ---

        #region --- Методы просмотра состояния Check [Bool Values (bool?, bool, null)] ---

        private string GetNodeTextList(TreeNodeCollection nodes)
        {
            // Walks depth-first, parent before children, appending each checked node's text
            // followed by "; ". For example, checked A and its checked child B give "A; B; ", and
            // nothing checked gives "".
            string res = "";

            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Checked)
                {
                    res += nodes[i].Text + "; ";
                }

                if (nodes[i].Nodes.Count > 0)
                {
                    res += GetNodeTextList(nodes[i].Nodes);
                }
            }

            return res;
        }
        #endregion
        #region --- Методы получения значений отмеченных Node ---

        //Выборка отмеченных Node
        public List<string> GetSelectedNodeValues()
        {
            // Collects Tag.ToString() from checked nodes in depth-first order; checked nodes
            // without a Tag are skipped.
            List<string> list = new List<string>();
            GetSelectedNodeValues(this.Nodes, ref list);
            return list;
        }

        //Выборка отмеченных Node
        private void GetSelectedNodeValues(TreeNodeCollection nodes, ref List<string> list)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Checked && nodes[i].Tag != null)
                {
                    list.Add(nodes[i].Tag.ToString());
                }
                if (nodes[i].Nodes.Count > 0)
                {
                    GetSelectedNodeValues(nodes[i].Nodes, ref list);
                }
            }
        }

        //Установка  списка отмеченных Node
        public void SetSelectedNodeValues(List<string> list)
        {

            // Adds checks for the given values without clearing existing ones, so call
            // NodesUncheck first for a full replacement. The finally block lifts the AfterCheck
            // suppression even if matching throws. The list is also echoed to the console.
            try
            {
                lock_check_events = true;
                using (ControlUpdate.Lock(this))
                {
                    Console.Write("SetSelectedNodeValues: ");
                    foreach (var item in list)
                    {
                        Console.Write(item + "; ");
                    }
                    Console.WriteLine("");
                    // count_check counts matches across the whole tree, so the walk can stop once
                    // every list entry has been found.
                    int count_check = 0;
                    SetSelectedNodeValues(this.Nodes, list, ref count_check);
                    Text = GetNodeTextList(this.Nodes);
                }
            }
            finally
            {
                lock_check_events = false;
            }
        }

        //Установка  списка отмеченных Node

        private int SetSelectedNodeValues(TreeNodeCollection nodes, List<string> list, ref int count_check)
        {


            // Once all entries have matched, remaining subtrees are not visited. Empty entries are
            // skipped, so a list containing one never reaches this count, and the whole tree is
            // walked.
            if (count_check == list.Count)
                return 0;

            int res = 0;

            for (int i = 0; i < nodes.Count; i++)
            {

                if (nodes[i].Tag != null)
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        if(String.IsNullOrEmpty(list[j])) continue;
                        // Exact match on the Tag's string form. The parent is expanded so the
                        // checked node is visible, and the inner loop stops at the first equal
                        // entry.
                        if (nodes[i].Tag.ToString() == list[j])
                        {
                            if (nodes[i].Parent != null)
                            {
                                nodes[i].Parent.Expand();
                            }
                            nodes[i].Checked = true;
                            count_check++;
                            res++;
                            break;
                        }
                    }
                }
                if (count_check == list.Count)
                {
                    break;
                }
                if (EnableAutoExpand) nodes[i].Expand();

                if (nodes[i].Nodes.Count > 0)
                {
                    // The child call returns only the matches at that child level, not deeper
                    // ones; a zero result collapses this node.
                    int count = SetSelectedNodeValues(nodes[i].Nodes, list, ref count_check);
                    if (count == 0)
                    {
                        nodes[i].Collapse();
                    }
                }
            }

            return res;
        }

        public void SetSelectedNodeValuesOKP(List<string> list)
        {


            // Unlike SetSelectedNodeValues, this walk never stops early, leaves AfterCheck
            // enabled, and also expands nodes whose Tag is a prefix of a wanted value.
            using (ControlUpdate.Lock(this))
            {
                this.SetSelectedNodeValuesOKP(this.Nodes, list);
                Text = GetNodeTextList(this.Nodes);
            }
        }

        //Установка  списка отмеченных Node

        private int SetSelectedNodeValuesOKP(TreeNodeCollection nodes, List<string> list)
        {
            int res = 0;

            for (int i = 0; i < nodes.Count; i++)
            {

                if (nodes[i].Tag != null)
                {
                    for (int j = 0; j < list.Count; j++)
                    {

                        if (!String.IsNullOrEmpty(list[j]))
                        {
                            // Besides exact matches, a node is expanded after raising BeforeExpand
                            // when its Tag, with quotes removed and trailing zeros trimmed, is a
                            // prefix of an entry with quotes removed. For example, Tag "1200"
                            // trims to "12", so "1234" expands it and "1300" does not; a Tag of
                            // only zeros trims to "" and matches every entry.
                            if (nodes[i].Tag.ToString() == list[j])
                            {
                                nodes[i].Checked = true;
                                res++;

                            }
                            else if (list[j].Replace("'", "").StartsWith(nodes[i].Tag.ToString().Replace("'", "").TrimEnd('0')))
                            {
                                OnBeforeExpand(nodes[i]);
                                nodes[i].Expand();
                            }
                        }
                    }
                }
                if (nodes[i].Nodes.Count > 0)
                {
                    int count = SetSelectedNodeValuesOKP(nodes[i].Nodes, list);
                    if (count == 0)
                    {
                        nodes[i].Collapse();
                    }
                    // Child matches are added into res here, so an ancestor stays expanded when
                    // any descendant matched.
                    res += count;
                }
            }

            return res;
        }

        #endregion

        #region --- Методы получения значений отмеченных Node [Object O] ---

        //Выборка отмеченных Node
        public List<object> GetSelectedNodeTags()
        {
            // The same walk as GetSelectedNodeValues, but it returns the Tag objects themselves.
            List<object> list = new List<object>();
            GetSelectedNodeTags(this.Nodes, ref list);
            return list;
        }

        //Выборка отмеченных Node
        private void GetSelectedNodeTags(TreeNodeCollection nodes, ref List<object> list)
        {
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Checked && nodes[i].Tag != null)
                {
                    list.Add(nodes[i].Tag);
                }
                if (nodes[i].Nodes.Count > 0)
                {
                    GetSelectedNodeTags(nodes[i].Nodes, ref list);
                }
            }
        }

        public void SetSelectedNodeTags(List<object> list)
        {
            // Object variant that matches with Tag.Equals, skips null entries, never stops early
            // and leaves AfterCheck enabled; child counts are added into the result.
            using (ControlUpdate.Lock(this))
            {
                SetSelectedNodeTags(this.Nodes, list);
                Text = GetNodeTextList(this.Nodes);
            }
        }

        //Установка  списка отмеченных Node
        private int SetSelectedNodeTags(TreeNodeCollection nodes, List<object> list)
        {
            int res = 0;
            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Tag != null)
                {
                    for (int j = 0; j < list.Count; j++)
                    {
                        if (list[j] == null)
                            continue;
                        if (nodes[i].Tag.Equals(list[j]))
                        {
                            nodes[i].Checked = true;
                            res++;
                            break;
                        }
                    }
                }
                if (EnableAutoExpand) nodes[i].Expand();
                if (nodes[i].Nodes.Count > 0)
                {
                    int count = SetSelectedNodeTags(nodes[i].Nodes, list);
                    if (count == 0)
                    {
                        nodes[i].Collapse();
                    }
                    res += count;
                }
            }
            return res;
        }
        #endregion

        public void NodesUncheck()
        {
            // The shown text is cleared first, because unchecking nodes does not rebuild it.
            this.comboBoxEdit.Text = null;
            NodesUncheck(Nodes);
        }

        private void NodesUncheck(TreeNodeCollection nodes)
        {

            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Checked)
                {
                    nodes[i].Checked = false;
                }
                if (nodes[i].Nodes.Count > 0)
                {
                    NodesUncheck(nodes[i].Nodes);
                }
            }
        }

        public int GetNodesCount()
        {
            // Counts every node in the tree, collapsed or not; SetAutoLocation uses it for the
            // popup height.
            return GetNodesCount(this.Nodes);
        }

        private int GetNodesCount(TreeNodeCollection nodes)
        {
            int count = nodes.Count;

            for (int i = 0; i < nodes.Count; i++)
            {
                if (nodes[i].Nodes.Count > 0)
                {
                    count += GetNodesCount(nodes[i].Nodes);
                }
            }
            return count;
        }
        #endregion

        public void SetCheckBoxControl(CheckEdit cb_control)
        {
            // Ties Enabled to the check box and applies its current state at once; the handler
            // stays attached afterwards.
            cb_control.CheckedChanged += cb_controlXtra_CheckedChanged;
            cb_controlXtra_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_controlXtra_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckEdit)sender).Checked)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += cb_control_CheckedChanged;
            cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        #region --- Lock/UnLock ---
        public void Lock()
        {
            // Only sets IsLock on the popup; a button or edit click clears it again before showing
            // the popup.
            this.calculatorForm.IsLock = true;
        }

        public void UnLock()
        {
            this.calculatorForm.IsLock = false;
        }

        #endregion

        #region --- BarEditItem ---

        private void comboBoxEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

            // DownArrowClick is raised with the inner edit as sender, then IsLock is cleared and
            // the popup is shown.
            if (this.DownArrowClick != null)
                this.DownArrowClick(sender, e);
            this.calculatorForm.IsLock = false;
            ShowPopupContent();
        }

        private void comboBoxEdit_TextChanged(object sender, EventArgs e)
        {
            if (this.TextChanged != null)
                this.TextChanged(this, EventArgs.Empty);
        }

        private void comboBoxEdit_DoubleClick(object sender, EventArgs e)
        {
            //заменено на клик по кнопке
        }

        /// <summary>
        /// Any click on the edit is routed through the button-click path with no button, so it
        /// opens the popup too.
        /// </summary>
        private void comboBoxEdit_Click(object sender, EventArgs e)
        {
            //заменено на клик по кнопке
            comboBoxEdit_ButtonClick(sender, new ButtonPressedEventArgs(null));
        }

        #endregion

    }
}
