/*
 * Runs a caller-supplied ThreadStart on a background thread while a small borderless splash window
 * is shown, and normally returns to the caller only after the work ends or is cancelled. Show
 * starts DoAction on the worker, then shows the form modally, or non-modally with a message-pump
 * loop when asDialog is false and the main form is visible. DoAction stores any thrown exception
 * in Exception, sets endAction and asks the form's thread to close, either directly or through a
 * 100 ms timer. The shown and endAction flags coordinate that close with OnShown. IsBreak, set by
 * the corner click, makes Show queue a Thread.Abort of the worker on the thread pool.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using Torbetra.Windows.Forms;
using System.Threading;

namespace Torbetra.Windows.Dialogs
{
    public partial class SplashForm : Form
    {
        /// <summary>
        /// Each instance increments the static count and hooks the timer, which stays stopped until
        /// a finished or cancelled run starts it with a 100 ms interval.
        /// </summary>
        public SplashForm()
        {
            InitializeComponent();

            count++;
            Design.ApplyFormStopResizing(this);
            
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
        }

        /// <summary>
        /// Raised on a thread-pool thread because the timer has no SynchronizingObject; stopping it
        /// first keeps the auto-resetting timer from firing again, and CloseThisPage then marshals
        /// the close to the form's thread.
        /// </summary>
        void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                timer.Stop(); 
                CloseThisPage(); 
            }
            catch { }
        }

        /// <summary>
        /// Becomes null once CloseThisPage has disposed it; DoAction and Show test for null and
        /// then close directly instead of through the timer.
        /// </summary>
        System.Timers.Timer timer = new System.Timers.Timer();

        IntPtr LastFocus;
        
        /// <summary>
        /// Can be called from any thread, but closes only a form that is hidden or has already run
        /// OnShown; otherwise OnShown does the close. Exceptions are swallowed so that a close
        /// racing with disposal does not reach the worker or timer thread.
        /// </summary>
        void CloseThisPage()
        {
            try
            {
                VoidDelegate del;
                if (this.InvokeRequired)
                {
                    del = delegate()
                    {
                        try
                        {
                            // Mono waits inside Show for the new window's map messages and runs
                            // other calls meanwhile; closing it then leaves that wait unending.
                            // OnShown closes it instead.
                            if (this.Visible && !shown) return;
                            // In non-modal mode, focus is given to the parent, or else the main
                            // form, before hiding; a modal form is just closed, which ends its
                            // ShowDialog.
                            if (!is_dialog_mode)
                            {
                                if (this.Parent != null)
                                {
                                    Win32.SetFocus(this.Parent.Handle);
                                }
                                else if (MainForm.Form != null)
                                {
                                    Torbetra.Windows.Forms.Win32.SetFocus(MainForm.Form.Handle);
                                }
                                this.Hide();
                            }
                            Close();
                            if (timer != null) { timer.Dispose(); timer = null; }
                        }
                        catch { }
                    };
                    this.Invoke(del);
                }
                else if (!this.Visible || shown)
                {
                    // Mono, в отличие от Windows, не возвращает фокус окну-владельцу закрытой формы.
                    if (!is_dialog_mode && MainForm.Form != null) Win32.SetFocus(MainForm.Form.Handle);
                    this.Hide();
                    Close();
                    if (timer != null) { timer.Dispose(); timer = null; }
                }
            }
            catch { }
        }

        public void Show(ThreadStart action)
        {
            Show(action, false);
        }

        

        bool is_dialog_mode = false;

        /// <summary>
        /// Example: with a visible main form and asDialog false, the splash is shown owned by the
        /// main form, and that form's thread pumps messages until thread.IsAlive turns false. With
        /// no main form, ShowDialog centres it on screen until DoAction's close ends the dialog.
        /// </summary>
        public void Show(ThreadStart action, bool asDialog)
        {
            is_dialog_mode = asDialog;

            Exception = null;
            this.action = action;
            if (timer != null) { timer.Stop(); }
            thread = new Thread(DoAction);
            thread.Name = this.Name;
            thread.IsBackground = true;
            thread.Start();
            // The main form must exist, be created, not disposed and visible, because the splash
            // is shown through its Invoke and owned by it.
            if (MainForm.Form != null && MainForm.Form.Created && !MainForm.Form.IsDisposed && MainForm.Form.Visible)
            {
                Form MyForm = MainForm.Form;
                MyForm.Invoke
                (
                    (VoidDelegate)
                    delegate()
                    {
                        int t = (int)Win32.GetTickCount();
                        // If the work already finished or was cancelled before this delegate ran,
                        // nothing is shown.
                        if (!IsBreak && !endAction && thread.IsAlive)
                        {
                            this.StartPosition = FormStartPosition.CenterParent;
                            
                            // ShowDialog returns when DoAction or a cancel closes the form; this
                            // return skips the cancel handling below.
                            if(asDialog)
                            {
                                is_dialog_mode = true;
                                ShowDialog(MainForm.Form);
                                return;
                            }
                            else
                            {
                                IntPtr active_window = Win32.GetForegroundWindow();

                                is_dialog_mode = false;
                                try
                                {
                                    if (!this.IsDisposed)
                                    {
                                        Show(MainForm.Form);
                                        Application.DoEvents();
                                        Win32.SetFocus(this.Handle);
                                        Win32.SetForegroundWindow(this.Handle);

                                        // This Invoke call holds the main form's thread, and the
                                        // pumping keeps both windows responsive meanwhile; the
                                        // loop also stops on IsBreak, endAction or
                                        // ExceptionsHandler.DoExceptionsHandler.
                                        while (thread.IsAlive && !IsBreak && !endAction && !ExceptionsHandler.DoExceptionsHandler)
                                        {
                                            Application.DoEvents();
                                        }
                                    }
                                }
                                catch { }
                            }

                            endAction = true;

                            // On cancel the form closes 100 ms later through the timer, or at once
                            // if the timer is gone, and the worker is aborted from a pool thread
                            // so this UI thread does not wait for it.
                            if (IsBreak)
                            {
                                if (timer != null)
                                {
                                    timer.Interval = 100;
                                    timer.Start();
                                }
                                else
                                {
                                    CloseThisPage();
                                }

                                if (thread != null)
                                {
                                    ThreadPool.UnsafeQueueUserWorkItem
                                    (in_value =>
                                    {
                                        try { if (thread != null && thread.IsAlive) { thread.Abort(); } }
                                        catch { }
                                        thread = null;
                                    }
                                    , null);

                                }
                            }
                            else { thread = null; }

                        }
                    }
                );
                return;
            }
            else
            {
                // Without a usable main form the splash is always modal and centred on screen;
                // ShowDialog returns once CloseThisPage runs.
                if (!IsBreak && !endAction && thread.IsAlive)
                {
                    this.StartPosition = FormStartPosition.CenterScreen;
                    is_dialog_mode = true;
                    ShowDialog();
                }

                if (IsBreak)
                {
                    if (thread != null)
                    {
                        ThreadPool.UnsafeQueueUserWorkItem
                        (in_value =>
                        {
                            try { if (thread != null && thread.IsAlive) { thread.Abort(); } }
                            catch { }
                            thread = null;
                        }
                        , null);

                    }
                }
                else { thread = null; }
            }
            IsBreak = false;
        }

        public void ShowWindow(ThreadStart action)
        {
            Show(action);
        }

        


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        bool shown = false;

        /// <summary>
        /// BeginInvoke defers the close until the current show processing has returned to the
        /// message loop.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            shown = true;
            // Работа могла закончиться до показа формы или во время него: тогда закрытие
            // пропущено (см. CloseThisPage), и форма закрывается здесь.
            if (endAction) BeginInvoke((VoidDelegate)CloseThisPage);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// In non-modal mode, while work is running, the splash takes focus back when a window of
        /// the same UI thread becomes foreground; once work has ended, losing focus closes it.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (!this.is_dialog_mode)
            {
                if (this.Created && this.Visible && !endAction)
                {
                    // With a null process pointer, GetWindowThreadProcessId yields only the owning
                    // thread id, so ptr and ptr2 compare the threads of the foreground window and
                    // this form.
                    IntPtr ptr = Win32.GetWindowThreadProcessId(Win32.GetForegroundWindow(), IntPtr.Zero);
                    IntPtr ptr2 = Win32.GetWindowThreadProcessId(this.Handle, IntPtr.Zero);
                    if (ptr == ptr2)
                    {
                        Win32.SetFocus(this.Handle);
                    }
                }
                else if (!this.Disposing && !this.IsDisposed)
                {
                    // A form that is already closing is not closed again: Mono raises LostFocus
                    // while disposing, which would re-enter Close.
                    CloseThisPage();
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        ThreadStart action;
        /// <summary>
        /// Holds the exception thrown by action, or null when it completed; the caller can read it
        /// after Show returns.
        /// </summary>
        public Exception Exception = null;
        
        const int TimeOutForShowForm = 200; 
        
        static int count = 0;
        
        Thread thread;
        private bool IsBreak = false;
        private bool endAction = false;

        /// <summary>
        /// Runs on the worker thread; the finally block runs whether action returns or throws, so a
        /// failed run still closes the splash.
        /// </summary>
        void DoAction()
        {
            try
            {
                action();
            }
            catch(Exception ex)
            {
                Exception = ex;
            }
            finally
            {
                endAction = true;
                try
                {
                    // A form that is not yet visible is not closed here: Show skips displaying it
                    // when endAction is already set, and OnShown closes it if display had begun.
                    if (!this.IsDisposed && this.Visible)
                    {
                        try
                        {
                            this.Invoke(new ThreadStart
                            (
                                delegate()
                                {
                                    try
                                    {
                                        // A modal form, or one whose timer is already disposed,
                                        // closes at once; otherwise the timer closes it 100 ms
                                        // later from a pool thread.
                                        if (is_dialog_mode || timer == null)
                                        {
                                            CloseThisPage();
                                        }
                                        else
                                        {
                                            timer.Interval = 100;
                                            timer.Start();
                                        }
                                    }
                                    catch { }
                                }
                            ));
                        }
                        catch
                        {
                            CloseThisPage();
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Sets IsBreak and closes the form, leaving the worker to Show's cancel handling after the
        /// form closes.
        /// </summary>
        private void bt_Cancel_Click(object sender, EventArgs e)
        {
            IsBreak = true;
            CloseThisPage();
        }

        private void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            // The bounds are exclusive: for the 324-pixel-wide form, X must be 300 to 318 and Y 6
            // to 24.
            if ((e.Button & MouseButtons.Left) > 0
                && e.X > this.Width - 25 && e.X < this.Width - 5
                && e.Y > 5 && e.Y < 25
            )
            {
                try
                { 
                    IsBreak = true;
                    // The abort is queued to the pool so the UI thread does not wait on the
                    // worker; any failure of Abort is swallowed, and thread is cleared either way.
                    ThreadPool.UnsafeQueueUserWorkItem
                    (in_value => 
                        { try { if (thread != null && thread.IsAlive) { thread.Abort(); } } 
                        catch { } 
                        thread = null; 
                    }

                    , null);
                    CloseThisPage();
                }
                catch { }
            }
        }
    
    
    }


}
