/*
 * Shows a tree of checkable nodes as a drop-down. A borderless text box and an arrow picture box
 * make up a control that is pinned to 20 pixels high. Clicking the arrow opens a separate popup
 * form whose tree view holds the nodes. Callers fill Nodes, then check nodes by clicking or
 * through the Set methods, which match against each node's Tag. When the popup hides, the texts of
 * the checked nodes are joined into the text box. The popup's place and height are worked out
 * again on each opening, from the control's screen rectangle and the total node count.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torbetra.Windows.Forms
{
    [ToolboxBitmap(typeof(Control), "ComboBoxTree")]
    public class ComboBoxTree : UserControl
    {
        #region Internal class

        /// <summary>
        /// A tree node that carries an extra Value field. The selection methods below read and
        /// write Tag, not Value, so Value is only available to callers who cast nodes to this type.
        /// </summary>
        public class TreeNodeEx : TreeNode
        {
            public object Value;

            public TreeNodeEx()
            {
            }

            public TreeNodeEx(string text)
            {
                Text = text;
            }

            public TreeNodeEx(string text, object value)
            {
                Text = text;
                Value = value;
            }
        }

        #endregion

        public delegate void ErrorEvent(object sender, string Message);
        public event EventHandler DropDownClosed;
        public event EventHandler DropDown;
        public event TreeViewEventHandler AfterCheck;
        public event TreeViewCancelEventHandler BeforeExpand;

        /// <summary>
        /// The three arrow images are compared by reference in the mouse handlers, so these fields
        /// must keep the same instances for the control's lifetime.
        /// </summary>
        private Image img_down = WinTools.GetImageCached("CyviRix.Images.CBDown16.png");
        private Image img_down_hot = WinTools.GetImageCached("CyviRix.Images.CBDownHot16.png");
        private Image img_up = WinTools.GetImageCached("CyviRix.Images.CBUp16.png");

        /// <summary>
        /// Floor for the popup height in pixels; with no nodes at all the popup is made this value
        /// plus 10 pixels high (40 by default).
        /// </summary>
        private int _MinHeight = 30;
        protected TextBox txtValue;
        private PictureBox btnDownArrow;

        private XtraCalculatorBoxForm calculatorForm;
        private IContainer components;
        /// <summary>
        /// When true, the Set methods call Expand on every node they visit, though a parent whose
        /// subtree gains no checks is collapsed again right after.
        /// </summary>
        private bool _EnableAutoExpand = false;

        public ComboBoxTree()
            : base()
        {
            InitializeComponent();

            // The popup is created once per control and reused; its tree view is what Nodes and
            // TreeView expose.
            this.calculatorForm = new XtraCalculatorBoxForm();
            this.calculatorForm.VisibleChanged += new EventHandler(calculatorForm_VisibleChanged);
            // All four tree view subscriptions must be in place before nodes are checked, so check
            // events are filtered and forwarded from the first use.
            this.calculatorForm.treeView.BeforeCheck += new TreeViewCancelEventHandler(treeView_BeforeCheck);
            this.calculatorForm.treeView.AfterCheck += new TreeViewEventHandler(treeView_AfterCheck);
            this.calculatorForm.treeView.BeforeExpand += new TreeViewCancelEventHandler(treeView_BeforeExpand);
            this.txtValue.SelectionStart = 1;
            this.btnDownArrow.Image = this.img_down;
            // UserPaint lets OnPaint draw the sunken border itself, and ResizeRedraw repaints the
            // border whenever the size changes.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Only nodes with a non-null Tag can be checked; nodes without a Tag act as group headers
        /// that refuse the check.
        /// </summary>
        private void treeView_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag == null)
            {
                e.Cancel = true;
            }
        }

        private void treeView_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (BeforeExpand != null)
            {
                BeforeExpand(sender, e);
            }
        }

        /// <summary>
        /// Raises BeforeExpand for a node that is about to be expanded from code, so subscribers
        /// see it before Expand runs. The sender is the popup's tree view and Cancel starts as
        /// false.
        /// </summary>
        private void OnBeforeExpand(TreeNode node)
        {
            if (BeforeExpand != null)
            {
                BeforeExpand(TreeView, new TreeViewCancelEventArgs(node, false, TreeViewAction.Expand));
            }
        }

        private void treeView_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (AfterCheck != null)
            {
                AfterCheck(sender, e);
            }
        }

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
            this.txtValue = new System.Windows.Forms.TextBox();
            this.btnDownArrow = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnDownArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtValue.Location = new System.Drawing.Point(2, 2);
            this.txtValue.Multiline = true;
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(83, 16);
            this.txtValue.TabIndex = 0;
            // 
            // btnDownArrow
            // 
            this.btnDownArrow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownArrow.Location = new System.Drawing.Point(85, 2);
            this.btnDownArrow.Name = "btnDownArrow";
            this.btnDownArrow.Size = new System.Drawing.Size(17, 17);
            this.btnDownArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnDownArrow.TabIndex = 3;
            this.btnDownArrow.TabStop = false;
            this.btnDownArrow.MouseLeave += new System.EventHandler(this.bt_MouseLeave);
            this.btnDownArrow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.bt_MouseMove);
            this.btnDownArrow.Click += new System.EventHandler(this.btnDownArrow_Click);
            // 
            // ComboBoxTree
            // 
            this.Controls.Add(this.btnDownArrow);
            this.Controls.Add(this.txtValue);
            this.Name = "ComboBoxTree";
            this.Size = new System.Drawing.Size(104, 20);
            this.SizeChanged += new System.EventHandler(this.ComboBoxTree_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.btnDownArrow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region 属性

        /// <summary>
        /// Any other height is forced back to 20. Setting Height raises SizeChanged once more, and
        /// that second pass leaves it alone. The popup width always follows the control width.
        /// </summary>
        private void ComboBoxTree_SizeChanged(object sender, EventArgs e)
        {
            if (this.Height != 20)
                this.Height = 20;

            this.calculatorForm.Width = this.Width;
        }

        /// <summary>
        /// When true, the text box is read-only, so its text changes only when the popup closes or
        /// a Set method or NodesUncheck runs.
        /// </summary>
        public bool DropDownList
        {
            get
            {
                return this.txtValue.ReadOnly;
            }
            set
            {
                this.txtValue.ReadOnly = value;
            }
        }

        void bt_MouseMove(object sender, MouseEventArgs e)
        {
            // Switches to the hot arrow unless the up arrow is showing, which means the popup is
            // open.
            if ((this.btnDownArrow.Image != this.img_down_hot) && (this.btnDownArrow.Image != this.img_up))
                this.btnDownArrow.Image = this.img_down_hot;
        }

        void bt_MouseLeave(object sender, EventArgs e)
        {
            // Reverts to the plain arrow on leave, but not while the popup is open, so the up
            // arrow stays until the popup hides.
            if ((this.btnDownArrow.Image != this.img_down) && !this.calculatorForm.Visible)
                this.btnDownArrow.Image = this.img_down;
        }

        void btnDownArrow_Click(object sender, EventArgs e)
        {
            this.btnDownArrow.Image = this.img_up;
            // Clears the popup's lock flag before every user-driven opening, so a previous Lock
            // call does not carry over to this opening.
            this.calculatorForm.IsLock = false;
            this.ShowPopupContent();
        }

        void calculatorForm_VisibleChanged(object sender, EventArgs e)
        {
            if (!this.calculatorForm.Visible)
            {
                this.btnDownArrow.Image = this.img_down;
                // Hiding the popup rebuilds the text from the checked nodes, replacing anything
                // typed into the text box.
                this.txtValue.Text = GetNodeTextList(this.calculatorForm.treeView.Nodes);
                if (this.DropDownClosed != null)
                    this.DropDownClosed(this, EventArgs.Empty);

            }
            else
            {
                if (this.DropDown != null)
                    this.DropDown(this, EventArgs.Empty);

            }
        }

        /// <summary>
        /// SetAutoLocation runs twice. The first pass sets the popup size at its end, but it
        /// positions the popup using the old height. The second pass repositions it with the new
        /// height, so the check against the screen bottom uses the right value.
        /// </summary>
        public void ShowPopupContent()
        {
            SetAutoLocation();
            this.calculatorForm.Show(this);
            SetAutoLocation();
        }

        private void SetAutoLocation()
        {
            Win32.RECT rect = new Win32.RECT();
            Win32.GetWindowRect(this.Handle, ref rect);
            // The popup starts just below the control, in screen coordinates from the control's
            // window rectangle.
            Point pt = new Point(rect.Left, rect.Top + this.Height);

            // Right-aligns the popup with the control, clamping at zero. For example, with Left
            // 500, control width 104 and popup width 300: 500+104-300 = 304. With Left 100 the sum
            // is -96, so X becomes 0.
            if (rect.Left + this.Width - this.calculatorForm.Width < 0)
            {
                pt.X = 0;
            }
            else
            {
                pt.X = rect.Left - this.calculatorForm.Width + this.Width;
            }

            // If the popup would pass the right edge of the virtual screen, it is shifted left to
            // end exactly at that edge.
            if ((pt.X + this.calculatorForm.Width) > SystemInformation.VirtualScreen.Right)
            {
                Rectangle rectVirtualScreen = SystemInformation.VirtualScreen;
                pt.X = rectVirtualScreen.Right - this.calculatorForm.Width;
            }
            else if (pt.X < 0)
            {
                pt.X = 0;
            }

            // If the popup would pass the bottom of the virtual screen, it opens above the control
            // instead.
            if ((pt.Y + this.calculatorForm.Height) > SystemInformation.VirtualScreen.Bottom)
            {
                pt.Y = rect.Top - this.calculatorForm.Height;
            }
            if (pt.Y < 0)
            {
                pt.Y = 0;
            }
            if (pt.X < 0)
            {
                pt.X = 0;
            }

            this.calculatorForm.Location = pt;
            int count = GetNodesCount();
            if (count == 0)
            {
                this.calculatorForm.Size = new Size(this.calculatorForm.Size.Width, MinHeight+10);
                return;
            }
            // Height is one row per node at every depth, collapsed ones included, plus 20 pixels,
            // held between MinHeight and 400. For example, 5 nodes with ItemHeight 16 give 100,
            // and 30 nodes give 500, which is capped to 400.
            int height = count * this.calculatorForm.treeView.ItemHeight + 20;
            if (height > 400)
                height = 400;
            if (height < MinHeight)
                height = MinHeight;
            this.calculatorForm.Size = new Size(this.calculatorForm.Size.Width, height);

            
        }

        /// <summary>  
        /// 下拉列表树形菜单的最小高度  
        /// </summary>
        public int MinHeight
        {
            get
            {
                return this._MinHeight;
            }
            set
            {
                this._MinHeight = value;
            }
        }

        public override string Text
        {
            get
            {
                return this.txtValue.Text;
            }
            set
            {
                this.txtValue.Text = value;
            }
        }

        /// <summary>
        /// Exposes the popup tree's own collection, so nodes added here appear directly in the
        /// popup.
        /// </summary>
        public TreeNodeCollection Nodes
        {
            get
            {
                return this.calculatorForm.treeView.Nodes;
            }
        }

        public TreeView TreeView 
        {
            get
            {
                return this.calculatorForm.treeView;
            }
        }

        public bool EnableAutoExpand
        {
            get
            {
                return this._EnableAutoExpand;
            }
            set
            {
                this._EnableAutoExpand = value;
            }
        }

        #endregion

        /// <summary>
        /// Does not call the base method, so only the sunken 3D border is drawn over the whole
        /// client area. The child controls paint themselves.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            DrawAll(pe.Graphics);
        }

        private void DrawAll(Graphics gr)
        {
            if (!this.Visible)
                return;
            // Skips drawing when the control is hidden or 3 pixels or smaller on either side.
            if ((this.Width <= 3) || (this.Height <= 3))
                return;
            DrawBorder(gr, new Rectangle(0, 0, this.Width, this.Height));
        }

        private void DrawBorder(Graphics gr, RectangleF rectd)
        {
            Rectangle rect = new Rectangle((int)rectd.X, (int)rectd.Y, (int)rectd.Width, (int)rectd.Height);
            ControlPaint.DrawBorder3D(gr, rect, Border3DStyle.Sunken);
        }

        protected override void WndProc(ref Message message)
        {
            int mess = message.Msg;
            // Message 0x14 is dropped here and never reaches the base window procedure.
            if (mess == 0x14)
                return;
            base.WndProc(ref message);

        }

        /// <summary>
        /// Walks the tree depth-first in display order and appends each checked node's text
        /// followed by "; ". For example, a checked parent A with a checked child B gives "A; B; ",
        /// trailing separator included. An empty tree or no checks gives "".
        /// </summary>
        private string GetNodeTextList(TreeNodeCollection nodes)
        {
            string text = "";
            for (int iLoop = 0; iLoop < nodes.Count; iLoop++)
            {
                if (nodes[iLoop].Checked)
                    text += nodes[iLoop].Text + "; ";
                if (nodes[iLoop].Nodes.Count > 0)
                    text += GetNodeTextList(nodes[iLoop].Nodes);
            }
            return text;
        }

        public List<string> GetSelectedNodeValues()
        {
            List<string> list = new List<string>();
            GetSelectedNodeValues(this.Nodes, ref list);
            return list;
        }

        /// <summary>
        /// Collects the Tag.ToString() of each checked node that has a Tag, in depth-first order,
        /// into the list shared across the recursion.
        /// </summary>
        private void GetSelectedNodeValues(TreeNodeCollection nodes, ref List<string> list)
        {
            for (int iLoop = 0; iLoop < nodes.Count; iLoop++)
            {
                if (nodes[iLoop].Checked && (nodes[iLoop].Tag != null))
                {
                    list.Add(nodes[iLoop].Tag.ToString());
                }
                if (nodes[iLoop].Nodes.Count > 0)
                    GetSelectedNodeValues(nodes[iLoop].Nodes, ref list);
            }
        }

        /// <summary>
        /// Checks the nodes whose Tag text equals an entry in the list, then rewrites the text box.
        /// Nodes that do not match keep their current check state. Both steps run inside the using
        /// scope from ControlUpdate.Lock, which is disposed even if a step throws.
        /// </summary>
        public void SetSelectedNodeValues(List<string> list)
        {
            using (Torbetra.ControlUpdate.Lock(this))
            {
                SetSelectedNodeValues(this.Nodes, list);
                this.Text = GetNodeTextList(this.Nodes);
            }
        }

        /// <summary>
        /// Returns how many nodes in this subtree were checked. A node is counted at most once,
        /// because the inner loop breaks on the first match. Null list entries are skipped. A
        /// parent whose subtree gains no checks is collapsed, even if EnableAutoExpand had just
        /// expanded it.
        /// </summary>
        private int SetSelectedNodeValues(TreeNodeCollection nodes, List<string> list)
        {
            int checkCount = 0;
            for (int iLoop = 0; iLoop < nodes.Count; iLoop++)
            {
                if (nodes[iLoop].Tag != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i] != null && nodes[iLoop].Tag.ToString() == list[i])
                        {
                            nodes[iLoop].Checked = true;
                            checkCount++;
                            break;
                        }
                    }
                }
                if (EnableAutoExpand)
                {
                    nodes[iLoop].Expand();
                }
                if (nodes[iLoop].Nodes.Count > 0)
                {
                    int chek = SetSelectedNodeValues(nodes[iLoop].Nodes, list);
                    if (chek == 0)
                    {
                        nodes[iLoop].Collapse();
                    }
                    checkCount += chek;
                }
            }
            return checkCount;
        }

        public void SetSelectedNodeValuesOKP(List<string> list)
        {
            using (Torbetra.ControlUpdate.Lock(this))
            {
                SetSelectedNodeValuesOKP(this.Nodes, list);
                this.Text = GetNodeTextList(this.Nodes);
            }
        }

        /// <summary>
        /// Like SetSelectedNodeValues, but it ignores EnableAutoExpand and has no break. A node
        /// matching several equal list entries is counted once per entry, which only affects
        /// whether its parent is collapsed.
        /// </summary>
        private int SetSelectedNodeValuesOKP(TreeNodeCollection nodes, List<string> list)
        {
            int checkCount = 0;
            for (int iLoop = 0; iLoop < nodes.Count; iLoop++)
            {
                if (nodes[iLoop].Tag != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(list[i]))
                        {
                            if (nodes[iLoop].Tag.ToString() == list[i])
                            {
                                nodes[iLoop].Checked = true;
                                checkCount++;
                            }
                            else if (list[i].Replace("'", "").StartsWith(nodes[iLoop].Tag.ToString().Replace("'", "").TrimEnd('0')))
                            {
                                OnBeforeExpand(nodes[iLoop]);
                                nodes[iLoop].Expand();
                            }
                        }
                    }
                }
                if (nodes[iLoop].Nodes.Count > 0)
                {
                    int chek = SetSelectedNodeValuesOKP(nodes[iLoop].Nodes, list);
                    if (chek == 0)
                    {
                        nodes[iLoop].Collapse();
                    }
                    checkCount += chek;
                }
            }
            return checkCount;
        }

        public List<object> GetSelectedNodeTags()
        {
            List<object> list = new List<object>();
            GetSelectedNodeTags(this.Nodes, ref list);
            return list;
        }

        /// <summary>
        /// Same walk as GetSelectedNodeValues, but it returns the Tag objects themselves instead of
        /// their text.
        /// </summary>
        private void GetSelectedNodeTags(TreeNodeCollection nodes, ref List<object> list)
        {
            for (int iLoop = 0; iLoop < nodes.Count; iLoop++)
            {
                if (nodes[iLoop].Checked && (nodes[iLoop].Tag != null))
                {
                    list.Add(nodes[iLoop].Tag);
                }
                if (nodes[iLoop].Nodes.Count > 0)
                    GetSelectedNodeTags(nodes[iLoop].Nodes, ref list);
            }
        }

        public void SetSelectedNodeTags(List<object> list)
        {
            using (Torbetra.ControlUpdate.Lock(this))
            {
                SetSelectedNodeTags(this.Nodes, list);
                this.Text = GetNodeTextList(this.Nodes);
            }
        }

        /// <summary>
        /// Matching uses Tag.Equals. For boxed numbers, both the type and the value must agree: an
        /// int Tag of 5 does not equal a long 5 in the list. Apart from that, the counting,
        /// auto-expand and collapse rules are the same as in SetSelectedNodeValues.
        /// </summary>
        private int SetSelectedNodeTags(TreeNodeCollection nodes, List<object> list)
        {
            int checkCount = 0;
            for (int iLoop = 0; iLoop < nodes.Count; iLoop++)
            {
                if (nodes[iLoop].Tag != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (list[i] != null && nodes[iLoop].Tag.Equals(list[i]))
                        {
                            nodes[iLoop].Checked = true;
                            checkCount++;
                            break;
                        }
                    }
                }
                if (EnableAutoExpand)
                {
                    nodes[iLoop].Expand();
                }
                if (nodes[iLoop].Nodes.Count > 0)
                {
                    int chek = SetSelectedNodeTags(nodes[iLoop].Nodes, list);
                    if (chek == 0)
                    {
                        nodes[iLoop].Collapse();
                    }
                    checkCount += chek;
                }
            }
            return checkCount;
        }

        /// <summary>
        /// Clears the text first, then unchecks every node at every depth. The popup is not opened
        /// or closed.
        /// </summary>
        public void NodesUncheck()
        {
            this.txtValue.Text = "";
            NodesUncheck(this.Nodes);
        }

        private void NodesUncheck(TreeNodeCollection nodes)
        {
            for (int iLoop = 0; iLoop < nodes.Count; iLoop++)
            {
                if (nodes[iLoop].Checked)
                    nodes[iLoop].Checked = false;
                if (nodes[iLoop].Nodes.Count > 0)
                    NodesUncheck(nodes[iLoop].Nodes);
            }
        }

        public int GetNodesCount()
        {
            return GetNodesCount(this.Nodes);
        }

        /// <summary>
        /// Counts nodes at every depth, expanded or not. For example, 2 roots with 3 children each
        /// give 2 + 6 = 8.
        /// </summary>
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

        /// <summary>
        /// Subscribes to the check box and applies its current state at once, so this control's
        /// Enabled matches the box from the start.
        /// </summary>
        public void SetCheckBoxControl(CheckEdit cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_controlXtra_CheckedChanged);
            cb_controlXtra_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_controlXtra_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckEdit)sender).Checked)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Standard WinForms variant of the overload above, with the same subscribe-then-sync
        /// order.
        /// </summary>
        public void SetCheckBoxControl(CheckBox cb_control)
        {
            cb_control.CheckedChanged += new EventHandler(cb_control_CheckedChanged);
            cb_control_CheckedChanged(cb_control, EventArgs.Empty);
        }

        void cb_control_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the popup form's lock flag, which the popup form reads. The flag is cleared again
        /// whenever the arrow is clicked.
        /// </summary>
        public void Lock()
        {
            this.calculatorForm.IsLock = true;
        }

        public void UnLock()
        {
            this.calculatorForm.IsLock = false;
        }
    }
}
