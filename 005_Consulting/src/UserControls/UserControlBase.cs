/*
 * Serves as the common base for the consulting module's pages and keeps shared startup state in
 * static fields that every instance sees. These include one shared Query, lazily loaded lookup
 * tables, the current user type, the user's group and whether they may create projects. Init must
 * run first: it hides navigation, runs the start wizard until the settings database is marked
 * filled, pulls a newer global database into the local one and starts the sync timer. Only then
 * does it set isLoad, which UpdateContent and UpdateMainMenu check before doing anything. Also
 * holds a checksum test for INN strings and the Home ribbon page with its dialog handlers.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using CyraTia;
using CyraTia.DataBase;
using Torbetra.Windows.Forms;
using File = System.IO.File;

namespace Consulting.UserControls
{
    public enum userTypes
    {
        //Заказчик, поставщик (значения 1 и 2, как в справочниках шагов и документов)
        customer = 1,
        supplier = 2
    }

    /// <summary>
    /// Subclasses override the empty update/add/delete/edit hooks. The static members are shared by
    /// every page, so a change made through one instance, such as userType or isLoad, is seen by
    /// all of them.
    /// </summary>
    public class UserControlBase : UserControl, Torbetra.AdminConsole.IPageUpdateContent, Torbetra.AdminConsole.IPageUpdateMainMenu
    {
        public System.Type TypeControl;
        public string UserId;
        public System.Data.DataTable dtComplaint;

        /// <summary>
        /// Shared instance used by UpdateRole, UpdateCanCreateProject and UserGroupAdmin to refresh
        /// the menu and content. It may still be null during the first run of UpdateRole, so
        /// callers check it before use.
        /// </summary>
        public static UserControlBase ucb = null;
        //Заполняли ли мы стартовые параметры
        public static bool filledStartData = false;
        
        /// <summary>
        /// Set from the "UserType" setting in Init and UpdateRole. UpdateRole may flip it, and
        /// UserTypeChange sets it from the dialog; refresh_navbar and initRibbon read it to choose
        /// visible items and icons.
        /// </summary>
        public static userTypes userType = userTypes.customer;
        //Возвращает расширение для работы с БД, для определенного пользователя — поставщика
        public static string getSupplierAppendix
        {
            get
            {
                // Returns the suffix "Supplier" for supplier users and an empty string for
                // customers, to be appended when naming database objects.
                if (userType == userTypes.supplier)
                    return "Supplier";
                return "";
            }
        }

        /// <summary>
        /// Any value other than customer maps to the Supplier object type.
        /// </summary>
        public static Consulting.Sync.ObjectType getUserObjectType
        {
            get
            {
                if (userType == userTypes.customer) return Consulting.Sync.ObjectType.Customer;
                return Consulting.Sync.ObjectType.Supplier;
            }
        }

        //Служебный генератор цвета
        public static KS.Gantt.ColorCycler _ColorCycler = new KS.Gantt.ColorCycler();

        public fillDocuments _fd = null;
        /// <summary>
        /// Created on first access around the shared static query, then reused by this instance.
        /// </summary>
        internal fillDocuments fd
        {
            get
            {
                if (_fd == null)
                {
                    _fd = new fillDocuments(query);
                }
                return _fd;
            }
        }

        /// <summary>
        /// Empty hook. UpdateContent calls it once the page is loaded, and the expert-help and
        /// user-type handlers call it after a change, so subclasses put their reload here.
        /// </summary>
        public virtual void update()
        {
        }

        public virtual void add()
        {
        }

        public virtual void delete()
        {
        }

        public virtual void edit()
        {
        }

        public DevExpress.XtraBars.Ribbon.RibbonPage pageHome = null;
        public DevExpress.XtraBars.BarButtonItem bbiChangeUserType = null;

        #region data tables for quick access
        public static ConsultingUser _ConsultingUser = new ConsultingUser();

        public static System.Data.DataTable _dtQualifier = null;
        /// <summary>
        /// On first access, builds the cache file from the database if it is missing, or else reads
        /// it from disk. It then recomputes HaveTemplate from the template table, so the template
        /// flags are always current even when the rest comes from the file. After that the table
        /// stays in memory, and this class never resets _dtQualifier.
        /// </summary>
        internal static System.Data.DataTable dtQualifier
        {
            get
            {
                if (_dtQualifier == null)
                {
                    if (!dtQualifierZipping())
                    {
                        dtQualifierUnZipping();
                    }
                    Update_dtQualifier();
                }
                return _dtQualifier;
            }
        }

        /// <summary>
        /// Any file at the QFile.zp path is deleted on every dtQualifierZipping call; only
        /// QFile_new.zp is read or written.
        /// </summary>
        static string QFilename_old = Application.StartupPath + "\\QFile.zp";
        static string QFilename = Application.StartupPath + "\\QFile_new.zp";
        /// <summary>
        /// Loads the cached qualifier table from the XML file. That file was written with its
        /// schema, so column types, including the int ID, come back as they were.
        /// </summary>
        static void dtQualifierUnZipping()
        {
            XmlReaderSettings settings = new XmlReaderSettings();
            // DTD processing is prohibited and no resolver is set, so the file cannot pull in
            // external entities.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                using (XmlReader reader = XmlReader.Create(QFilename, settings))
                {
                    dt.ReadXml(reader);
                }
                _dtQualifier = dt;
            }
            catch
            {
                //файл старого формата или повреждён — создаём заново
                try { File.Delete(QFilename); } catch { }
                // The damaged file was just deleted, so this call finds no file and rebuilds the
                // table from the database and writes it again.
                dtQualifierZipping();
            }
        }

        /// <summary>
        /// Returns the ID of the organization marked IsMain = 1 as text. A failed query, a null or
        /// a DBNull result all give an empty string.
        /// </summary>
        internal static string OrgID()
        {
            object objOrgID = "";
            try
            {
                objOrgID = query.ql.ExecuteQueryScalar("SELECT ID FROM consOrganizationTable where IsMain = 1");
            }
            catch
            {
                return "";
            }
            if ((objOrgID != null) && (objOrgID != DBNull.Value))
            {
                return objOrgID.ToString();
            }
            return "";
        }

        /// <summary>
        /// Same pattern as OrgID, returning the main organization's Name, or an empty string on
        /// error or when no value is found.
        /// </summary>
        internal static string OrgName()
        {
            object objOrgName = "";
            try
            {
                objOrgName = query.ql.ExecuteQueryScalar("SELECT Name FROM consOrganizationTable where IsMain = 1");
            }
            catch
            {
                return "";
            }
            if ((objOrgName != null) && (objOrgName != DBNull.Value))
            {
                return objOrgName.ToString();
            }
            return "";
        }

        internal static bool OrgCanBeRole(string Role)
        {
            // Role is concatenated into the column name, for example "Customer" becomes
            // "isCustomer". Anything other than letters, digits and underscores is rejected here
            // without running a query.
            if (string.IsNullOrEmpty(Role) || !System.Text.RegularExpressions.Regex.IsMatch(Role, "^[A-Za-z0-9_]+$"))
                return false;
            System.Data.DataTable dt = query.ql.ExecuteQuery("SELECT is" + Role + " as Role FROM consOrganizationTable where IsMain = 1");
            object result = dt.Rows[0]["Role"];
            // Only a true boolean value counts; null and DBNull give false.
            return ((result != null) && (result != DBNull.Value) && ((bool)result == true));
        }

        /// <summary>
        /// Returns false and does nothing more when the cache file already exists, which tells the
        /// dtQualifier getter to read the file instead. Otherwise it queries every qualifier row
        /// with the listed attributes, adds the HaveTemplate column, writes the file and returns
        /// true.
        /// </summary>
        internal static bool dtQualifierZipping()
        {
            if (File.Exists(QFilename_old))
            { try { File.Delete(QFilename_old); } catch { } }
            // Checked after the delete above, so a leftover QFile.zp never blocks a rebuild.
            if (File.Exists(QFilename)) return false;
            QueryValue qv = new CyraTia.DataBase.QueryValue(typeof(CyraTia.DataBase.ConsQualifier));

            qv.Attributes.Add("ID");
            qv.Attributes.Add("Name");
            qv.Attributes.Add("C1");
            qv.Attributes.Add("C2");
            qv.Attributes.Add("C3");
            qv.Attributes.Add("C4");
            qv.Attributes.Add("C5");
            qv.Attributes.Add("C6");
            qv.Attributes.Add("C7");
            qv.Attributes.Add("Code");
            qv.Attributes.Add("Parent");

            // The table is assigned to the shared field before it is written, so the current
            // session uses it even though the file is only its cached copy.
            _dtQualifier = qv.QueryTable();
            //add template system column
            _dtQualifier.Columns.Add("HaveTemplate");
            // HaveTemplate holds the strings "0" and "1". The block that follows clones the schema
            // with ID retyped to int and reloads the rows, so Update_dtQualifier's Select("ID=" +
            // qID) compares numbers.
            _dtQualifier.Columns["HaveTemplate"].DataType = typeof(string);

            { System.Data.DataTable typed = _dtQualifier.Clone(); typed.Columns["ID"].DataType = typeof(int); typed.Load(_dtQualifier.CreateDataReader()); _dtQualifier = typed; }

            // DataTable.WriteXml needs a table name, so an unnamed table gets "Qualifier" before
            // it is saved.
            if (string.IsNullOrEmpty(_dtQualifier.TableName))
                _dtQualifier.TableName = "Qualifier";
            // WriteSchema stores column types next to the data so dtQualifierUnZipping can restore
            // them.
            _dtQualifier.WriteXml(QFilename, XmlWriteMode.WriteSchema);

            return true;
        }

        /// <summary>
        /// Requires _dtQualifier to be loaded. First clears every flag to "0", then sets "1" on
        /// each qualifier whose ID appears in consTemplateTable. For example, with template
        /// QualifierIDs 3 and 8, only rows 3 and 8 end up "1", even if they were "1" or "0" before.
        /// </summary>
        internal static void Update_dtQualifier()
        {
            int idx;
            for (idx = 0; idx < _dtQualifier.Rows.Count; ++idx)
            {
                _dtQualifier.Rows[idx]["HaveTemplate"] = "0";
            }
            // distinct means a qualifier with several templates is looked up only once.
            System.Data.DataTable dt = query.ql.ExecuteQuery("SELECT distinct [QualifierID] FROM [consTemplateTable] where [QualifierID] is not null");

            int qID = 0;
            for (idx = 0; idx < dt.Rows.Count; ++idx)
            {
                // Values that do not parse as int are skipped, and IDs that have no qualifier row
                // are ignored.
                if (int.TryParse(dt.Rows[idx]["QualifierID"].ToString(), out qID))
                {
                    DataRow[] rows = _dtQualifier.Select("ID=" + qID);
                    if (rows.Length > 0)
                    {
                        rows[0]["HaveTemplate"] = "1";
                    }
                }
            }
        }

        public static System.Data.DataTable _dt4Qualifier = null;
        /// <summary>
        /// Separate cache limited to qualifiers with IDs 1 to 4. Here HaveTemplate is computed by
        /// the SQL left join (1 if any template row matches, else 0) rather than by
        /// Update_dtQualifier, and C7 is not selected. Unlike dtQualifier, it is never written to a
        /// file.
        /// </summary>
        internal static System.Data.DataTable dt4Qualifier
        {
            get
            {
                if (_dt4Qualifier == null)
                {
                    // distinct collapses the duplicate rows that the join produces when one
                    // qualifier has several templates, because the HaveTemplate value is the same
                    // in each.
                    string sql = @"
                        (select distinct a.*,
                        case 
	                        when b.ID is null then 0
	                        else 1
                        end as HaveTemplate
                        from consQualifierTable as a
                            left join consTemplateTable as b
                            on b.QualifierID=a.ID
                        where a.ID>0 and a.ID<5)";

                    QueryValue qv = new QueryValue(typeof(CyraTia.DataBase.ConsQualifier), sql);

                    qv.Attributes.Add("ID");
                    qv.Attributes.Add("Name");
                    qv.Attributes.Add("C1");
                    qv.Attributes.Add("C2");
                    qv.Attributes.Add("C3");
                    qv.Attributes.Add("C4");
                    qv.Attributes.Add("C5");
                    qv.Attributes.Add("C6");
                    qv.Attributes.Add("Code");
                    qv.Attributes.Add("Parent");
                    qv.Attributes.Add("HaveTemplate");

                    // Same int retyping of ID as in dtQualifierZipping, so Select by ID compares
                    // numbers.
                    _dt4Qualifier = qv.QueryTable();
                    { System.Data.DataTable typed = _dt4Qualifier.Clone(); typed.Columns["ID"].DataType = typeof(int); typed.Load(_dt4Qualifier.CreateDataReader()); _dt4Qualifier = typed; }
                }
                return _dt4Qualifier;
            }
        }

        public static System.Data.DataTable _dtHolidaysCalendar = null;
        /// <summary>
        /// Loaded once with all day-calendar attributes, filtered to rows whose WorkDay equals 0.
        /// </summary>
        internal static System.Data.DataTable dtHolidaysCalendar
        {
            get
            {
                if (_dtHolidaysCalendar == null)
                {
                    QueryValue DayCalendar = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.ConsDayCalendar.EntryName);
                    DayCalendar.Attributes = CyraTia.DataBase.ConsDayCalendar._AllAttributes.Clone();
                    DayCalendar.AddCriterionEqual("And ", "WorkDay", 0);

                    _dtHolidaysCalendar = DayCalendar.QueryTable();
                }
                return _dtHolidaysCalendar;
            }
        }

        public static System.Data.DataTable _dtNomenclature = null;
        /// <summary>
        /// Loads the whole nomenclature table with all attributes on first access and keeps it.
        /// </summary>
        internal static System.Data.DataTable dtNomenclature
        {
            get
            {
                if (_dtNomenclature == null)
                {
                    CyraTia.DataBase.QueryValue DayCalendar = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.ConsNomenclatureTable.EntryName);
                    DayCalendar.Attributes = CyraTia.DataBase.ConsNomenclatureTable._AllAttributes.Clone();

                    _dtNomenclature = DayCalendar.QueryTable();
                }
                return _dtNomenclature;
            }
        }

        public static System.Data.DataTable _dtConsRole = null;
        /// <summary>
        /// Loads the whole user-role table with all attributes on first access and keeps it.
        /// </summary>
        internal static System.Data.DataTable dtConsRole
        {
            get
            {
                if (_dtConsRole == null)
                {
                    CyraTia.DataBase.QueryValue DayCalendar = new CyraTia.DataBase.QueryValue(CyraTia.DataBase.ConsUserRole.EntryName);
                    DayCalendar.Attributes = CyraTia.DataBase.ConsUserRole._AllAttributes.Clone();

                    _dtConsRole = DayCalendar.QueryTable();
                }
                return _dtConsRole;
            }
        }
        #endregion


        //Отрабатывает событие локального сервиса синхронизации, когда можно сделать обновление данных
        //внутри torbetra, чтобы иметь возможность сделать событие на сообщение консультанта
        public System.Windows.Forms.Timer UpdateProjectTimer = null;

        public static Query _query = null;
        /// <summary>
        /// Single Query shared by all pages, fd, the lookup tables and the static helpers, created
        /// on first access.
        /// </summary>
        internal static Query query
        {
            get
            {
                if (_query == null)
                {
                    _query = new Query();
                }
                return _query;
            }
        }


        //Уполномоченный орган
        private static int _IsUO = -1;
        /// <summary>
        /// Tri-state cache: -1 means not checked yet, 0 means no, 1 means yes. Reading it may
        /// trigger the GroupID lookup.
        /// </summary>
        internal static int IsUO
        {
            get
            {
                if (_IsUO == -1) //ещё не проверяли?
                {
                    // A user with no group (GroupID 0) gets 0 without a second query.
                    if (GroupID > 0)
                    {
                        Query q = new Query(CyraTia.DataBase.ConsUserGroup.ObjectType);
                        q.Attributes.Add(CyraTia.DataBase.ConsUserGroup._AllAttributes);
                        q.Condition.Add(new Criteria("ID", GroupID));
                        BaseObjectList bol = q.Run();
                        // The IsUO flag of the user's group decides the answer; if the group row
                        // is missing, the result is 0.
                        if (bol.Count > 0)
                            _IsUO = ((bool)bol[0]["IsUO"] ? 1 : 0);
                        else
                            _IsUO = 0;
                    }
                    else
                        _IsUO = 0;

                }

                return _IsUO;
            }
        }
        /// <summary>
        /// Set as a side effect of the first GroupID read, when the user's link row has IsAdmin
        /// true. It is never set back to false here.
        /// </summary>
        public static bool IsGroupAdmin = false;
        private static int _GroupID = -1;
        /// <summary>
        /// Cached like IsUO: -1 means not looked up, 0 means the user has no group link, and
        /// otherwise it is the GroupID of the first link row returned for the current user.
        /// </summary>
        internal static int GroupID
        {
            get
            {
                //состояние по умолчанию -1, значит не проверяли.
                if (_GroupID == -1)
                {
                    Query q = new Query(CyraTia.DataBase.ConsUserGroupLink.ObjectType);
                    q.Attributes.Add(CyraTia.DataBase.ConsUserGroupLink._AllAttributes);
                    q.Condition.Add(new Criteria("UserID", CyraTia.DataBase.User.CurrentPrincipal.ID));
                    
                    BaseObjectList bol = q.Run();
                    if (bol.Count > 0)
                    {
                        _GroupID = (int)bol[0]["GroupID"];
                        if ((bool)bol[0]["IsAdmin"] == true)
                        {
                            IsGroupAdmin = true;
                        }
                    }
                    else
                        _GroupID = 0;
                    
                }
                return _GroupID;
            }
        }

        //Может ли пользователь создавать проекты
        public static bool CanCreatePrj = false;
        /// <summary>
        /// Filled at the end of Init from the current user's ConsAccount row, only when exactly one
        /// such row exists.
        /// </summary>
        public static bool ShareTemplates = false;

        /// <summary>
        /// Init treats a missing LocalDB.db in the startup folder as not set up yet and opens the
        /// start wizard.
        /// </summary>
        public static bool existsLocalDB()
        {
            string filePath = Application.StartupPath + "\\LocalDB.db";
            return File.Exists(filePath);
        }

        /// <summary>
        /// Normal startup, where a failed UpdateRole does not abort.
        /// </summary>
        public bool Init()
        {
            return Init(false);
        }

        //Первое событие после подключения к базе
        public bool Init(bool IsImport)
        {
            // isLoad is static, so once any page has loaded, Init on every other instance returns
            // at once.
            if (isLoad)
                return true;

            try
            {
                Torbetra.Windows.Forms.Win32.SetForegroundWindow(this.Handle);

                // Hides the ribbon page and consulting navigation items until loading succeeds.
                // Returns false, leaving isLoad unset, when the navigation bar does not exist yet.
                if (!refresh_navbar(true))
                {
                    return false;
                }

                // Registers object descriptions from the assembly holding ConsUserRole. This
                // happens before query.ql.Init and before any Query built from those types.
                ObjectDescriptionManager.Current.FillFrom(typeof(ConsUserRole).Assembly);

                if (!query.ql.Init())
                {
                    return false;
                }

                // Stays "0" if the settings query fails, which makes the wizard open below.
                string db_filled = "0";
                //Обновляем свое использование в системе
                if (!UpdateRole())
                {
                    // A failed UpdateRole (no visible organizations) stops only an import run;
                    // normal startup goes on and relies on the wizard.
                    if (IsImport)
                    {
                        return false;
                    }
                }

                //получаем состояние заполнения базы-настроек
                try
                {
                    System.Data.DataTable dtSetting = query.ql.ExecuteQuery("SELECT value FROM consSettingsTable WHERE key='db_filled'");

                    QueryLocal._connection = null;

                    // No settings row also counts as "0".
                    db_filled = dtSetting.Rows.Count == 0 ? "0" : dtSetting.Rows[0][0].ToString();
                }
                catch
                {
                }

                // The wizard runs when the local database file is missing or the settings are not
                // marked filled. Cancelling it, or closing it without saving, makes Init return
                // false with isLoad still false.
                if (!existsLocalDB() || db_filled != "1")
                {
                    //еще не заполняли информацию, тогда обязательно откроется мастер.
                    formStartWorkWizard sw = new formStartWorkWizard(query);
                    sw.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

                    if (sw.db_begin_data.isSave && !sw.db_begin_data.isCanceled)
                    {
                        db_filled = "1";
                    }
                    else
                    {
                        //отказались от заполнения
                        return false;
                    }
                }

                //Обновляем локальную базу, если глобальная версия новее
                local_db_ver = Consulting.Sync.db_sync_global2local.get_local_version();
                // Sync runs only when the global version number is strictly greater. For example,
                // local 3 and global 5 trigger it, and the local version becomes 5 afterwards.
                // Equal versions skip it.
                global_db_ver = Consulting.Sync.db_sync_global2local.get_global_version();
                if (local_db_ver < global_db_ver)
                {
                    // UpdateLocal runs first and OneToOne second, and the new version is recorded
                    // only after both have returned.
                    Consulting.Sync.db_sync_global2local syncBase = new Consulting.Sync.db_sync_global2local();
                    syncBase.sync(query, Consulting.Sync.db_sync_global2local.TypeSync.UpdateLocal);
                    syncBase.sync(query, Consulting.Sync.db_sync_global2local.TypeSync.OneToOne);
                    Consulting.Sync.db_sync_global2local.update_local_version(global_db_ver);
                    local_db_ver = global_db_ver;
                }

                object value = query.ql.getSettingsValue("SyncTimer");
                if ((value != null && value.ToString() != ""))
                {
                    int intValue = 0;
                    // SyncTimer is in minutes. For example, "5" gives an interval of 300000 ms.
                    // Empty, non-numeric, zero or negative values leave any existing timer as it
                    // is.
                    if (Int32.TryParse(value.ToString(), out intValue))
                    {
                        if (intValue > 0)
                        {
                            // A timer from an earlier Init is stopped, unhooked and disposed
                            // first, so that ticks do not run twice.
                            if (UpdateProjectTimer != null)
                            {
                                UpdateProjectTimer.Enabled = false;
                                UpdateProjectTimer.Tick -= UpdateProjectTimer_Tick;
                                UpdateProjectTimer.Dispose();
                            }

                            UpdateProjectTimer = new System.Windows.Forms.Timer();
                            UpdateProjectTimer.Interval = intValue * 60000;
                            UpdateProjectTimer.Tick += UpdateProjectTimer_Tick;
                            UpdateProjectTimer.Enabled = true;
                        }
                    }
                }

                value = query.ql.getSettingsValue("UpdateOnStart");
                // A missing setting counts as enabled, so the update check runs unless the value
                // is set to something other than "1".
                if (value == null || value.ToString() == "1")
                {
                    Consulting.Sync.db_sync_global2local syncObjects = new Consulting.Sync.db_sync_global2local();
                    syncObjects.CheckOrganizationProjectUpdates();
                }

                // Reads the type again after UpdateRole, which may already have flipped it and
                // saved the new value. Unknown values fall back to customer.
                object setValue = query.ql.getSettingsValue("UserType");
                if (setValue != null)
                {
                    switch (setValue.ToString())
                    {
                        case "customer":
                            userType = userTypes.customer;
                            break;
                        case "supplier":
                            userType = userTypes.supplier;
                            break;
                        default:
                            userType = userTypes.customer;
                            break;
                    }
                }
                else
                {
                    userType = userTypes.customer;
                }

                BaseObjectList list;
                // isLoad is set only when the settings are marked filled, and the navigation is
                // shown for the chosen user type at the same time.
                if (db_filled == "1")
                {
                    refresh_navbar(false);
                    isLoad = true;
                }

                if (isLoad) //обновим права пользователя на вкладки и прочее после загрузки.
                    UpdateCanCreateProject();

                // Loads the current user's account to read ShareTemplates.
                Query q = new Query(ConsAccount.ObjectType);
                q.Attributes.Add(ConsAccount._AllAttributes);
                q.Condition.Add(new Criteria("ID", User.CurrentPrincipal.ID));
                list = q.Run();

                if (list.Count == 1)
                {
                    ShareTemplates = (bool)list[0]["ShareTemplates"];
                }
            }
            catch
            {
            }

            // Any exception above is swallowed and Init still returns true, so a true result alone
            // does not mean loading finished. Callers such as UpdateContent check isLoad
            // afterwards.
            return true;
        }

        /// <summary>
        /// Обработчик сообщения таймера, который синхронизирует объекты, с указанными пользователями
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void UpdateProjectTimer_Tick(object sender, EventArgs e)
        {
            // Runs on every SyncTimer tick and does the same organization and project update check
            // as UpdateOnStart.
            Consulting.Sync.db_sync_global2local syncObjects = new Consulting.Sync.db_sync_global2local();
            syncObjects.CheckOrganizationProjectUpdates();
        }

        //Служебная ф-я, подгоняет размер компонентов и загружает состояние
        public void LoadViewState(DevExpress.XtraGrid.Views.Grid.GridView gv, Torbetra.Windows.Forms.XtraDbGridControl gc)
        {
            // Widths are fitted to content first. LoadViewState then runs last, so a saved layout
            // overrides the computed widths.
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                gv.Columns[i].Width = gv.CalcColumnBestWidth(gv.Columns[i]);
            }

            gc.LoadViewState();
        }

        //Обновляет используемую роль в системе: проставляем в справочнике организацию главной и решаем участник выбрал неправильный тип
        public bool UpdateRole()
        {
            // Same mapping as in Init: an unknown or missing setting gives customer.
            object setValue = query.ql.getSettingsValue("UserType");
            if (setValue != null)
            {
                switch (setValue.ToString())
                {
                    case "customer":
                        userType = userTypes.customer;
                        break;
                    case "supplier":
                        userType = userTypes.supplier;
                        break;
                    default:
                        userType = userTypes.customer;
                        break;
                }
            }
            else
            {
                userType = userTypes.customer;
            }

            // The leading "where 1" lets the filter from GetNotInOrganizations, which begins with
            // " and", append cleanly. Only organizations this user may see are considered.
            System.Data.DataTable dtOrg = query.ql.ExecuteQuery(@"select ID, IsMain, isCustomer, isSupplier from consOrganizationTable as a where 1 " + GetNotInOrganizations());

            //Проставим главную организацию для пользователя
            if (dtOrg.Select("IsMain=1").Length == 0)
            {
                // @true and @false are the boolean parameters for both update branches; @FirmID is
                // added only when a row exists.
                SortedList parameters = new SortedList();
                parameters.Add("@true", true);
                parameters.Add("@false", false);

                // With no main organization, the first visible one becomes main. All flags are
                // cleared first so exactly one row has IsMain set.
                if (dtOrg.Rows.Count > 0)
                {

                    parameters.Add("@FirmID", dtOrg.Rows[0]["ID"].ToString());
                    query.ql.ExecuteNonQuery(@"
                    UPDATE consOrganizationTable SET [IsMain] = @false;
                    UPDATE consOrganizationTable SET
                        [IsMain] = @true
                    WHERE
                        ID = @FirmID", parameters);

                    // Marks the settings as filled so Init skips the wizard.
                    query.ql.setSettingsValue("db_filled", "1");
                }
                else
                {
                    //нет новых организаций
                    query.ql.ExecuteNonQuery(@"
                    UPDATE consOrganizationTable SET [IsMain] = @false;", parameters);

                    // With no visible organizations, the settings are marked not filled and false
                    // is returned. Init then aborts on import and otherwise opens the wizard.
                    query.ql.setSettingsValue("db_filled", "0");
                    return false;
                }
            }
            else
            {
                query.ql.setSettingsValue("db_filled", "1");
            }


            // Reads the main organization again so the role check uses the row just set.
            dtOrg = query.ql.ExecuteQuery(@"Select IsMain, isCustomer, isSupplier from consOrganizationTable where IsMain=1");
            bool flag = true;
            // When the main organization does not allow the saved type, the other type is chosen.
            // For example, a "customer" setting with isCustomer false becomes supplier, and flag
            // turns false.
            if (userType == userTypes.customer)
            {
                if ((bool)dtOrg.Rows[0]["isCustomer"] == false)
                {
                    flag = false;
                    userType = userTypes.supplier;

                }
            }
            else if (userType == userTypes.supplier)
                if ((bool)dtOrg.Rows[0]["isSupplier"] == false)
                {
                    flag = false;
                    userType = userTypes.customer;
                }


            // Saves the corrected type and refreshes the menu, content and navigation through the
            // shared instance when one has been assigned.
            if (!flag)
            {
                query.ql.setSettingsValue("UserType", userType);
                if (ucb != null) //Если первый запуск, то обработчик внешнего контрола еще не назначен.
                {
                    ucb.UpdateMainMenu();
                    ucb.UpdateContent();
                    ucb.refresh_navbar(false);

                }
            }
            return true;
        }

        //Проверяем, может ли данный пользователь создавать проекты
        public void UpdateCanCreateProject()
        {
            // Reset first, so every early exit below leaves project creation denied.
            CanCreatePrj = false;
            SortedList sl = new SortedList();
            // OrgID() returns an empty string when there is no main organization, and then the
            // query finds no row.
            sl.Add("@ID", OrgID());
            System.Data.DataTable dtOrg = query.ql.ExecuteQuery("select UserID from consOrganizationTable where ID = @ID", sl);
            string OrgUserId = "";
            // Anything other than exactly one row opens the start wizard and returns without
            // refreshing the menu or content.
            if (dtOrg.Rows.Count == 1)
                OrgUserId = dtOrg.Rows[0]["UserID"].ToString();
            else
            {
                formStartWorkWizard sw = new formStartWorkWizard(query);
                sw.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

                return;
            }
            // An organization with no owner (empty or "0") or owned by the current user lets them
            // create projects; other users need a permission row.
            if ((OrgUserId == "") || (OrgUserId == "0") || (OrgUserId == CyraTia.DataBase.User.CurrentPrincipal.ID.ToString()))
            {
                CanCreatePrj = true;
            }
            else
            {
                // Exactly one permissions row for this organization and user supplies
                // CanCreateProject; no row or several rows leave it false.
                Query q = new Query(ConsOrganizationPermissions.ObjectType);
                q.Attributes.Add("CanCreateProject");
                q.Condition.Add(Criteria.Operator("OrgID", OrgID()));
                q.Condition.Add(Criteria.Operator("UserID", User.CurrentPrincipal.ID));


                BaseObjectList bol = q.Run();
                if (bol.Count == 1)
                {
                    CanCreatePrj = (bool)bol[0]["CanCreateProject"];
                }
            }
            // Refreshes through the shared instance if one is set, otherwise through this one.
            if (ucb != null)
            {
                ucb.UpdateMainMenu();
                ucb.UpdateContent();
            }
            else
            {
                UpdateContent();
                UpdateMainMenu();
            }
        }


        //Автономные функции
        //Получает строку дополнительного поиска по проектам, работает со всеми страницами
        public static string GetNotInProjects()
        {
            // Builds an SQL fragment for project queries that use the alias pt. If the user has
            // readable project IDs 5 and 7, it returns " and (pt.ID in ('5','7') or pt.UserID is
            // null or pt.UserID = 0 or pt.UserID = " followed by the current user ID and ")". With
            // no such permissions, it returns an empty string and adds no filter.
            Query q = new Query(ConsProjectPermissions.ObjectType);
            q.Attributes.Add("ProjectID");
            q.Condition.Add(Criteria.Operator("CanRead", true));
            q.Condition.Add(Criteria.Operator("UserID", User.CurrentPrincipal.ID));
            string notProjects = "";
            BaseObjectList bol = q.Run();
            for (int i = 0; i < bol.Count; i++)
            {
                if (notProjects != "")
                    notProjects += ",";
                // Each ID is wrapped in single quotes and the IDs are joined with commas.
                notProjects += "'" + bol[i]["ProjectID"].ToString() + "'";
            }
            if (notProjects != "")
                notProjects = " and (pt.ID in (" + notProjects + ") or pt.UserID is null or pt.UserID = 0 or pt.UserID = " + User.CurrentPrincipal.ID + ")";

            return notProjects;
        }

        /// <summary>
        /// Same as GetNotInProjects but for alias a, with CanReadOrg permissions. With no
        /// permissions it still returns a fragment that keeps only unowned organizations and those
        /// owned by the current user.
        /// </summary>
        public static string GetNotInOrganizations()
        {
            Query q = new Query(ConsOrganizationPermissions.ObjectType);
            q.Attributes.Add("OrgID");
            q.Condition.Add(Criteria.Operator("CanReadOrg", true));
            q.Condition.Add(Criteria.Operator("UserID", User.CurrentPrincipal.ID));
            string notOrganizations = "";
            BaseObjectList bol = q.Run();
            for (int i = 0; i < bol.Count; i++)
            {
                if (notOrganizations != "")
                    notOrganizations += ",";
                notOrganizations += "'" + bol[i]["OrgID"].ToString() + "'";
            }
            if (notOrganizations != "")
                notOrganizations = " and (a.ID in (" + notOrganizations + ") or a.UserID is null or a.UserID = 0 or a.UserID = " + User.CurrentPrincipal.ID + ")";
            else
                notOrganizations = " and (a.UserID is null or a.UserID = 0 or a.UserID = " + User.CurrentPrincipal.ID + ")";

            return notOrganizations;
        }

        //Проверяет переданную строку на корректность ИНН
        private static readonly int[] arrMul10 = {2, 4, 10, 3, 5, 9, 4, 6, 8};
        /// <summary>
        /// Weights for the 12-digit form: this array of 10 checks the 11th digit, and arrMul122 (11
        /// weights) checks the 12th.
        /// </summary>
        private static readonly int[] arrMul121 = {7, 2, 4, 10, 3, 5, 9, 4, 6, 8};
        private static readonly int[] arrMul122 = { 3, 7, 2, 4, 10, 3, 5, 9, 4, 6, 8 };
        /// <summary>
        /// Accepts 10 or 12 characters, or 11 when the first is 'F', which is removed to leave 10.
        /// Other lengths fail at once. Parse errors thrown by IsINNStep2, such as for non-digit
        /// characters, are caught and give false.
        /// </summary>
        public static bool IsINN(string value)
        {
            // инн может начинатся с F (десятизначный)
            if (value.Length == 11)
            {
                if (value[0] != 'F') { return false; }
                value = value.Remove(0, 1);
            }

            if (value.Length != 10 && value.Length != 12) { return false; }

            try
            {
                return IsINNStep2(value);
            }
            catch
            {
                return false;
            }
        }

        //Проверяет переданную строку на корректность ИНН
        public static bool IsINNStep2(string s)
        {
            int n = s.Length;
            if (n < 10 || n > 12)
                return false;
            // 10-digit strings use arrMul10; 12-digit strings use arrMul122 on the first pass.
            int[] Mass = n == 10 ? arrMul10 : arrMul122;
            // One pass for 10 digits. For 12 digits, the first pass checks the 12th digit, then
            // the weights switch to arrMul121 and n is set to 0, so the second pass checks the
            // 11th digit and then exits.
            while (true)
            {
                long retVal = 0;
                for (int i = 0; i < Mass.Length; i++)
                {
                    retVal += byte.Parse(s[i].ToString())*Mass[i];
                }
                // The check digit is the weighted sum mod 11, then mod 10. For example,
                // "123456789" with arrMul10 gives 2+8+30+12+25+54+28+48+72 = 279, and 279 % 11 =
                // 4, so "1234567894" passes and any other last digit fails.
                retVal %= 11;
                retVal %= 10;

                // The digit right after the weighted ones is the one compared, at index 9, 11 or
                // 10 for the passes above.
                if (retVal != byte.Parse(s[Mass.Length].ToString()))
                    return false;
                if (n != 12)
                    break;
                Mass = arrMul121;
                n = 0;
            }
            return true;
        }

        //Инициализирует содержимое для ленты
        public virtual void initRibbon()
        {
            // The page is created once and reused. Groups and items are added each time this runs,
            // in order, so each NewItem follows the group created just before it.
            if (pageHome == null)
                pageHome = Torbetra.AdminConsole.MenuControl.InitPage();

            pageHome.Visible = true;

            Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Участник");
            // The icon shows the current type; UpdateMainMenu and UserTypeChange swap it later.
            if (userType == userTypes.supplier)
                bbiChangeUserType = Torbetra.AdminConsole.MenuControl.NewItem("Сменить тип участника", RibbonIcons.ChangeUser_2S,
                                                 UserTypeChange);
            else
                bbiChangeUserType = Torbetra.AdminConsole.MenuControl.NewItem("Сменить тип участника", RibbonIcons.ChangeUser_1C,
                                                 UserTypeChange);

            

            // The group is kept in a variable only so its glyph can be set.
            DevExpress.XtraBars.Ribbon.RibbonPageGroup DBgroup = Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Работа с базой данных");
            DBgroup.Glyph = RibbonIcons.db_sync;

            Torbetra.AdminConsole.MenuControl.NewItem("Работа с базой данных", RibbonIcons.db_init,
                                                    DBService);

            //Помощь эксперта: вопрос-консультация и запрос экспертного анализа
            Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Помощь эксперта");
            // Both expert-help items open the same dialog and differ only in the account type
            // their handlers set.
            Torbetra.AdminConsole.MenuControl.NewItem("Получить консультацию", RibbonIcons.rq_вопрос1,
                                                    helpOfExpertConsultation);
            Torbetra.AdminConsole.MenuControl.NewItem("Запрос экспертного анализа", RibbonIcons.rq_вопрос2,
                                                    helpOfExpertRequestAnalize);





            //Проверка пользователя на группу
            if (GroupID > 0)
            {
                // Shown only to users who have a group. The GroupID read here may run the group
                // lookup and set IsGroupAdmin.
                DevExpress.XtraBars.Ribbon.RibbonPageGroup groupGroup = Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Администрирование");
                groupGroup.Glyph = RibbonIcons.админ;
                Torbetra.AdminConsole.MenuControl.NewItem("Администрирование групп пользователей", RibbonIcons.ico32_общий_доступ,
                                                      UserGroupAdmin);

            }

            //Информация о программе
            DevExpress.XtraBars.Ribbon.RibbonPageGroup sGroup = Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "");
            sGroup.Glyph = RibbonIcons.админ;
            Torbetra.AdminConsole.MenuControl.NewItem("О программе", RibbonIcons.about,
                                                  about);

            //Если есть право администрирования, то добавим кнопку событие для перехода в панель администратора
            if (CyraTia.DataBase.User.CurrentPrincipal.IsInRole("Consalting: Администратор")
                || CyraTia.DataBase.User.CurrentPrincipal.IsInRole("Consalting: Консультант")
                || IsUO == 1)
            {
                //Добавим группу "Администрирование"
                DevExpress.XtraBars.Ribbon.RibbonPageGroup ag = Torbetra.AdminConsole.MenuControl.NewGroup(pageHome, "Администрирование");
                // Shown for the administrator or consultant role, or for a user whose group has
                // IsUO. The items inside are then chosen separately for each condition.
                ag.Glyph = RibbonIcons.админ;
                if (CyraTia.DataBase.User.CurrentPrincipal.IsInRole("Consalting: Администратор")
                    || CyraTia.DataBase.User.CurrentPrincipal.IsInRole("Consalting: Консультант"))
                    Torbetra.AdminConsole.MenuControl.NewItem("Администрирование", RibbonIcons.админ,
                                                    admin);
                // Shown only to users whose group has IsUO set.
                if (IsUO == 1)
                    Torbetra.AdminConsole.MenuControl.NewItem("Администрирование уполномоченного органа", RibbonIcons.администр_уполномоч_органа_32,
                                                        adminUO);
            }
        }

        /// <summary>
        /// The control stays hidden while loading. If Init leaves isLoad false, the control stays
        /// hidden.
        /// </summary>
        public void UpdateContent()
        {
            this.Visible = false;
            // Before load this runs Init. After load it runs the subclass update so form changes
            // reach the database before the grid reloads.
            if (!isLoad)
                Init();
            else
                update(); // Чтобы изменения на форме отобразились в БД, перед обновлением грида.
            if(isLoad)
            this.Visible = true;
        }

        /// <summary>
        /// Calls update without Init or visibility changes, so it should only be used on a page
        /// that has already loaded.
        /// </summary>
        public void UpdateContentAll()
        {
            update();
        }

        /// <summary>
        /// Static and shared by all pages. Set only in Init after a successful load, and it gates
        /// Init, UpdateContent and UpdateMainMenu.
        /// </summary>
        public static bool isLoad = false;
        public static bool isFirsInit = true;
        /// <summary>
        /// Both stay -1 until Init reads the local and global versions.
        /// </summary>
        public static int local_db_ver = -1;
        public static int global_db_ver = -1;

        public static bool flag_new = false;

        /// <summary>
        /// Default allows closing; pages override it to set cancel.
        /// </summary>
        public virtual void OnAppClosing(out bool cancel)
        {
            cancel = false;
        }

        /// <summary>
        /// Does nothing before load. After load it rebuilds the Home page, makes it the home and
        /// selected page, and syncs the user-type icon.
        /// </summary>
        public void UpdateMainMenu()
        {
            if (!isLoad)
                return;
            initRibbon();

            Torbetra.AdminConsole.MenuControl.SetHomePage(pageHome);
            Torbetra.AdminConsole.MenuControl.SelectPage(pageHome);
            
            if (bbiChangeUserType != null)
            {
                Image image;

                if (userType == userTypes.supplier)
                    image = RibbonIcons.ChangeUser_2S;
                else
                    image = RibbonIcons.ChangeUser_1C;

                // Errors from setting the icon are ignored so the rest of the menu update goes on.
                try
                {
                    Torbetra.AdminConsole.MenuControl.SetImage(image, bbiChangeUserType);
                }
                catch
                {

                }
            }
            pageHome.Visible = true;
        }

        //Обработчик интерфейса: скрывает или показывает пункты навигации в зависимости от типа участника
        public bool refresh_navbar(bool hide)
        {
            // Returns false when the main navigation bar or its control does not exist yet; Init
            // aborts on that result.
            if (CyviRix.DevExpress.NavBarUtil.Main == null)
            {
                return false;
            }

            if (CyviRix.DevExpress.NavBarUtil.Main.navBarControl == null)
            {
                return false;
            }

            // Items are looked up by a key of group name, the char 2 separator and the item
            // caption, so renaming an item in the navigation bar breaks that lookup.
            if (hide)
            {
                // Remembers which page to show again later: the selected page if its text is
                // "Главная", otherwise pageHome. rp is an instance field, so the show branch can
                // restore only a page hidden earlier by this same instance.
                if (Torbetra.AdminConsole.MenuControl.ribbonControl.SelectedPage.Text =="Главная")
                {
                    rp = Torbetra.AdminConsole.MenuControl.ribbonControl.SelectedPage;
                }
                else
                {
                    rp = pageHome;
                }

                // pageHome can still be null before initRibbon has run.
                if (rp != null)
                    rp.Visible = false;

                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Начало работы"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Проекты закупок"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Проекты поставок"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Планирование"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Ресурсы"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Шаблоны"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Отчёты по проектам"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Вопросы и запросы"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Управление счетами"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Центр работы с площадками"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Жалобы"]).Visible = false;
            }
            else
            {
                // The show branch leaves "Вопросы и запросы" hidden and does not touch "Управление
                // счетами" or "Жалобы", so those stay as the hide branch left them.
                if(rp!=null)
                rp.Visible = true;
                
                ((DevExpress.XtraNavBar.NavElement) CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char) 2 + "Начало работы"]).Visible = true;
                ((DevExpress.XtraNavBar.NavElement) CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char) 2 + "Ресурсы"]).Visible = true;
                ((DevExpress.XtraNavBar.NavElement) CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char) 2 + "Шаблоны"]).Visible = true;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char) 2 + "Отчёты по проектам"]).Visible = true;
                ((DevExpress.XtraNavBar.NavElement) CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Вопросы и запросы"]).Visible = false;
                ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                    "Консалтинг" + (char)2 + "Центр работы с площадками"]).Visible = true;
                // Suppliers see supply projects, and the planning item is renamed "Черновики";
                // customers see purchase projects, and the planning caption is restored. Both
                // branches set the caption so switching types back and forth works.
                if (userType == userTypes.supplier)
                {
                    ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char)2 + "Проекты закупок"]).Visible = false;
                    ((DevExpress.XtraNavBar.NavElement) CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char) 2 + "Проекты поставок"]).Visible = true;
                    ((DevExpress.XtraNavBar.NavElement) CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char) 2 + "Планирование"]).Visible = true;

                    ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char)2 + "Планирование"]).Caption = "Черновики";
                }
                else
                {
                    ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char)2 + "Проекты закупок"]).Visible = true;
                    ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char)2 + "Проекты поставок"]).Visible = false;
                    ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char)2 + "Планирование"]).Visible = true;
                    ((DevExpress.XtraNavBar.NavElement)CyviRix.DevExpress.NavBarUtil.Main.navBarControl.Items[
                        "Консалтинг" + (char)2 + "Планирование"]).Caption = "Планирование";
                }
            }

            return true;
        }

        public void UserGroupAdmin(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            formUserAdmin groupAdmin = new formUserAdmin();
            groupAdmin.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

            // Group or admin changes may affect project rights, so they are recomputed through the
            // shared instance after the dialog closes.
            ucb.UpdateCanCreateProject();
        }

        //Контекстное меню: справка для эксперта по анализируемой заявке
        public void helpOfExpertRequestAnalize(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog gets its own new Query rather than the shared one. The window is brought
            // to the front before and after the dialog, and failures of those calls are ignored.
            formQuestionAndRequesEdit f = new formQuestionAndRequesEdit(new Query());
            try
            {
                Torbetra.Windows.Forms.Win32.SetForegroundWindow(this.Handle);
            }
            catch
            {
            }

            // Sets the expert-analysis account type and uses the Question mode.
            f._AccountType = AccountType.Запрос_экспертного_анализа;
            f.tqr = formQuestionAndRequesEdit.TypeQR.Question;
            f.Owner = (Form) TopLevelControl;
            f.flagCanEdit = true;
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

            // The page reloads only when the dialog reports that something was sent.
            if (f.flagWasSend)
            {
                update();
            }

            try
            {
                Torbetra.Windows.Forms.Win32.SetForegroundWindow(this.Handle);
            }
            catch
            {
            }
        }

        //Контекстное меню: справка для эксперта по сделанной консультации
        public void helpOfExpertConsultation(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            formQuestionAndRequesEdit f = new formQuestionAndRequesEdit(new Query());
            try
            {
                Torbetra.Windows.Forms.Win32.SetForegroundWindow(this.Handle);
            }
            catch
            {
            }

            // Same flow as helpOfExpertRequestAnalize, but with the consultation account type.
            f._AccountType = AccountType.Получить_консультацию;
            f.tqr = formQuestionAndRequesEdit.TypeQR.Question;

            f.Owner = (Form) TopLevelControl;
            f.flagCanEdit = true;
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);

            // Reload only after a send, as in the analysis handler.
            if (f.flagWasSend)
                update();

            try
            {
                Torbetra.Windows.Forms.Win32.SetForegroundWindow(this.Handle);
            }
            catch
            {
            }
        }

        //Контекстное меню - администрирование уполномоченного органа
        public void adminUO(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modal dialog owned by the main form; nothing is refreshed afterwards.
            Consulting.Admin.UO.formAdminUO f = new Consulting.Admin.UO.formAdminUO();
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        //Контекстное меню - администрирование
        public void admin(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modal admin dialog; the menu and rights are not recalculated afterwards.
            Consulting.Admin.formAdmin f = new Consulting.Admin.formAdmin();
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        //Контекстное меню - о программе
        public void about(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modal about dialog owned by the main form.
            formAbout f = new formAbout();
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        //Контекстное меню - обслуживание базы данных
        public void DBService(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Modal database service dialog; no refresh follows.
            frmDBService f = new frmDBService();
            f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form);
        }

        /// <summary>
        /// Written by refresh_navbar(true) and read by refresh_navbar(false).
        /// </summary>
        private DevExpress.XtraBars.Ribbon.RibbonPage rp;

        /// <summary>
        /// Ribbon click adapter that calls the parameterless overload.
        /// </summary>
        private void UserTypeChange(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UserTypeChange();
        }

        /// <summary>
        /// On OK, sets the shared user type from the dialog, reloads the page, swaps the ribbon
        /// icon and shows the navigation items for the new type. Cancel changes nothing, and any
        /// exception is swallowed.
        /// </summary>
        public void UserTypeChange()
        {
            try
            {
                formUserTypeNew f = new formUserTypeNew();
                f.Init();

                if (f.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) ==
                    DialogResult.OK)
                {
                    userType = f.userType;
                    
                    // Runs before the navigation refresh so the page data matches the new type
                    // first.
                    update();

                    Image image;

                    if (userType == userTypes.supplier)
                        image = RibbonIcons.ChangeUser_2S;
                    else
                        image = RibbonIcons.ChangeUser_1C;

                    try
                    {
                        Torbetra.AdminConsole.MenuControl.SetImage(image, bbiChangeUserType);
                    }
                    catch
                    {

                    }
                    // Calling refresh_navbar with false shows the purchase or supply items that
                    // match the new type.
                    refresh_navbar(false);
                }
            }
            catch
            {
            	
            }
        }
    }
}
