using System.ComponentModel;
using System.Data;

namespace StockExchange
{
    public class StockTabBaseControl : System.Windows.Forms.UserControl
    {
        // Флаг, отслеживающий что мы находимся в режиме редактирования
        protected bool bEdit = false;

        // Событие изменения доступных действий (нажатых клавиш) на панели
        private SelectedPageChanged pcEvPageChanged;
        public event SelectedPageChanged PageChanged
        {
            add
            {
                // Add the delegate to the event here...
                pcEvPageChanged += value;
            }
            remove
            {
                // Remove the delegate to the event here...
                pcEvPageChanged -= value;
            }
        }

        // Событие перехода на выбранную страницу (на страницу конкретной акции)
        private NavigatePage npEvNavigate;
        public event NavigatePage Navigate
        {
            add
            {
                // Add the delegate to the event here...
                npEvNavigate += value;
            }
            remove
            {
                // Remove the delegate to the event here...
                npEvNavigate -= value;
            }
        }

        protected DataSet DsInfo = new DataSet();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This constructor skips InitializeComponent, so components stays null and DsInfo stays a
        /// new empty DataSet.
        /// </summary>
        public StockTabBaseControl()
        {
        }

        /// <summary>
        /// The page keeps a reference to the caller's DataSet, so every page built from the same
        /// set sees the same tables and their changes.
        /// </summary>
        public StockTabBaseControl(DataSet ds)
        {
            DsInfo = ds;
            InitializeComponent();
        }

        public virtual void RefreshData()
        {
        }

        /// <summary>
        /// Pages that do not override this report an empty title.
        /// </summary>
        public virtual string GetName()
        {
            return "";
        }

        /// <summary>
        /// The flags go to subscribers unchanged; with no subscriber nothing happens.
        /// </summary>
        protected virtual void OnPageChanged(bool[] buttons)
        {
            if (pcEvPageChanged != null) pcEvPageChanged(buttons);
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        protected virtual void OnNavigate(int stockId)
        {
            if (npEvNavigate != null) npEvNavigate(stockId);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Null here when the parameterless constructor was used.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
