using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Consulting.UserControls;
using Consulting.Sync;

namespace Consulting
{
    /// <summary>
    /// Форма для обновления баз данных
    /// </summary>
    public class formDbProgressBar : DevExpress.XtraEditors.XtraForm
    {
        #region <<< Конструктор и деструктор >>>

        /// <summary>
        /// Инициализация формы
        /// </summary>
        public formDbProgressBar()
        {
            InitializeComponent();
        }

        #endregion

        #region <<< Поля >>>

        /// <summary>
        /// Контейнер компонентов, освобождаемый в Dispose()
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Метка с информацией
        /// </summary>
        private LabelControl lblInfo;

        /// <summary>
        /// Прогресс бар
        /// </summary>
        private System.Windows.Forms.ProgressBar progress1;

        /// <summary>
        /// Результат синхронизации
        /// </summary>
        public bool flag_result = false;

        /// <summary>
        /// Ошибка синхронизации баз данных
        /// </summary>
        public bool flag_error = false;

        /// <summary>
        /// Флаг - инициализация локальной базы
        /// </summary>
        public bool flag_init = false;

        /// <summary>
        /// Флаг - синхронизация БД
        /// </summary>
        public bool flag_sync = false;

        /// <summary>
        /// Таймер
        /// </summary>
        private System.Windows.Forms.Timer timer;
        #endregion

       

        #region <<< Методы >>>

        /// <summary>
        /// Очистка ресурсов, используемых компонентами формы
        /// </summary>
        /// <param name="disposing">true, если ресурсы исвобождены</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal, not from the finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region <<< InitializeComponent >>>

        /// <summary>
        /// Требуемый метод для поддержки конструктора. Замените содержимое этого метода
        /// кодом, с помощью редактора кода
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formDbProgressBar));
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.progress1 = new System.Windows.Forms.ProgressBar();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Appearance.Options.UseForeColor = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(0, 13);
            this.lblInfo.TabIndex = 1;
            // 
            // progress1
            // 
            this.progress1.Location = new System.Drawing.Point(12, 31);
            this.progress1.Name = "progress1";
            this.progress1.Size = new System.Drawing.Size(345, 23);
            this.progress1.TabIndex = 3;
            this.progress1.Value = 50;
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(timer_Tick);
            // 
            // formDbProgressBar
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(165)))), ((int)(((byte)(233)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(371, 65);
            this.Controls.Add(this.progress1);
            this.Controls.Add(this.lblInfo);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "formDbProgressBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Синхронизация баз данных....";
            this.Load += new System.EventHandler(formDbProgressBar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


        /// <summary>
        /// Синхронизация баз данных
        /// </summary>
        public void Init()
        {
            // синхронизация баз данных
            if (flag_init)
            {
                // определить версии структур баз данных
                if (UserControlBase.local_db_ver == -1)
                    UserControlBase.local_db_ver = db_sync_global2local.get_local_version();

                // A value of -1 means the version has not been read yet. Each version is fetched
                // only once and then reused.
                if (UserControlBase.global_db_ver == -1)
                    UserControlBase.global_db_ver = db_sync_global2local.get_global_version();

                //создаем локальную базу данных, если ее еще нет
                lblInfo.Text = "Инициализация локальной базы...";
                // The structure is created before it is checked, so CheckDBStruct works on a
                // database that already exists.
                UserControlBase.query.ql.CreateDBStruct();
                lblInfo.Text = "Проверка структуры локальной базы...";
                // проверка структуры локальной БД
                bool flag_struct = (UserControlBase.query.ql).CheckDBStruct();
                // если версия БД на сервере больше или структура изменена, запустить синхронизацию
                if (UserControlBase.local_db_ver < UserControlBase.global_db_ver || flag_struct)
                {
                    // создание класса синхронизации
                    db_sync_global2local sync_local = new db_sync_global2local();
                    lblInfo.Text = "Синхронизация баз данных...";
                    // Value is reset before Maximum is set, so it stays within the range 0..2.
                    progress1.Value = 0;
                    // The two increments below take the bar to 2: one for the Init or UpdateLocal
                    // step and one for OneToOne.
                    progress1.Maximum = 2;
                    if (UserControlBase.flag_new == true)//создаваемая БД
                    {
                        // инициализация БД
                        if (sync_local.sync(UserControlBase.query, db_sync_global2local.TypeSync.Init))
                        {
                            System.Windows.Forms.MessageBox.Show("Ошибка инициализация базы данных. Повторите попытку позже");
                            this.Close();
                            // Close does not leave the method, so flag_result is set afterwards
                            // and the return skips the remaining steps. The caller reads
                            // flag_result after the form closes.
                            flag_result = false;
                            return;
                        }
                        progress1.Value += 1;
                        // Clearing flag_new means any later run takes the update branch instead of
                        // Init.
                        UserControlBase.flag_new = false;
                    }
                    else
                    {
                        // синхронизация с закачкой новых файлов
                        flag_error = sync_local.sync(UserControlBase.query, db_sync_global2local.TypeSync.UpdateLocal);
                        // A true result from sync is treated as a failure here and in the
                        // new-database branch. The UpdateLocal result is kept in flag_error and
                        // stops the process on failure.
                        if (flag_error)
                        {
                            System.Windows.Forms.MessageBox.Show("Ошибка синхронизации с сервером. Повторите попытку позже");
                            this.Close();
                            flag_result = false;
                            return;
                        }
                        progress1.Value += 1;
                    }
                    // синхронизация 1 к 1
                    sync_local.sync(UserControlBase.query, db_sync_global2local.TypeSync.OneToOne);
                    progress1.Value += 1;
                    lblInfo.Text = "Сохранение настроек";
                    // The new version is stored only after both sync steps have run. Copying it
                    // into local_db_ver keeps later checks in this session from starting another
                    // sync.
                    db_sync_global2local.update_local_version(UserControlBase.global_db_ver);
                    UserControlBase.local_db_ver = UserControlBase.global_db_ver;
                }
                // проверка на необходимость перейти на новую структуру БД с GUID
                if (UserControlBase.query.ql.CheckNeedID2GUIDUpdate())
                {
                    // The GUID conversion check runs whether or not a sync took place above.
                    UserControlBase.query.ql.ID2GUIDConvert();
                }
                this.Close();
                flag_result = true;
            }

            // синхронизация баз данных
            if (flag_sync)
            {
                //создаем локальную базу данных, если ее еще нет
                lblInfo.Text = "Инициализация локальной базы...";
                UserControlBase.query.ql.CreateDBStruct();
                lblInfo.Text = "Проверка структуры локальной базы...";
                // проверка структуры локальной БД
                (UserControlBase.query.ql).CheckDBStruct();
                // запускить синхронизацию
                db_sync_global2local sync_local = new db_sync_global2local();
                lblInfo.Text = "Синхронизация баз данных...";
                progress1.Value = 0;
                // Same two-step progress as in the init path: UpdateLocal, then OneToOne.
                progress1.Maximum = 2;
                
                    // синхронизация с закачкой новых файлов
                sync_local.sync(UserControlBase.query, db_sync_global2local.TypeSync.UpdateLocal);
                progress1.Value += 1;

                // синхронизация 1 к 1
                sync_local.sync(UserControlBase.query, db_sync_global2local.TypeSync.OneToOne);
                progress1.Value += 1;
                lblInfo.Text = "Сохранение настроек";

                // This path ignores the sync results and never sets flag_result.
                this.Close();
            }
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before Init runs, so the synchronization runs only once per
            // showing of the form.
            timer.Enabled = false;
            Init();
        }

        #endregion

        private void formDbProgressBar_Load(object sender, EventArgs e)
        {
            progress1.Value = 0;
            // This range is used only until Init sets Maximum to 2.
            progress1.Maximum = 1;

           
            // The sync work is started from a timer rather than from Load, so the form is already
            // on screen and the label and progress bar can show each step. The 100 ms interval
            // replaces the 1000 ms set in InitializeComponent.
            timer.Interval = 100;
            timer.Enabled = true;
            
        }
    }
}
