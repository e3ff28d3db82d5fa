/*
 * Manages the application's local SQLite database file LocalDB.db in the startup folder. It can
 * reinitialize the file, export a copy, import a replacement or open the sync forms, and each
 * action starts with a Yes/No prompt whose default button is No. Replacing the file goes through
 * delete_db, which moves the live file to LocalDB.db.bak so that import can restore it if the user
 * rejects the new file. A single static SQLiteConnection is shared through _connection, and
 * testFileDB points it at a candidate file to check that the file reads as a database. After the
 * file changes, the shared UserControlBase.ucb control is re-initialized and refreshed so the UI
 * shows the new data.
 */
using CyraTia.DataBase;
using Torbetra.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using Consulting.UserControls;
using File = System.IO.File;

namespace Consulting
{
    /// <summary>
    /// Слой для действий с локальной БД
    /// </summary>
    public class dataBase
    {
        /// <summary>
        /// Shared by every dataBase instance and created lazily by the _connection getter, so it
        /// outlives any single dataBase object.
        /// </summary>
        private static SQLiteConnection conn;
        /// <summary>
        /// Same path that the _connection getter builds; delete_db moves this file to
        /// LocalDB.db.bak in the same folder.
        /// </summary>
        private string dbFilename = System.Windows.Forms.Application.StartupPath + "\\LocalDB.db";

        public dataBase()
        {
        }

        /// <summary>
        /// инициализация базы
        /// </summary>
        /// <returns>пользовательская возможность прирвать операцию</returns>
        public bool initialization()
        {
            // The default button is No, so pressing Enter cancels and returns false without
            // touching anything.
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(
                "Операция инициализации позволяет полностью очистить содержимое текущей базы и произвести инициализацию её заново. \nВнимание: операция не обратимая! Продолжить?",
                    "Инициализация базы", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2))
            {
                return false;
            }
            // When no database file exists there is nothing to clear, so true is returned without
            // re-running Init on the UI.
            if (File.Exists(dbFilename))
            {
                if (this.delete_db())
                {
                    // The control is hidden while Init runs and shown again only if isLoad is true
                    // afterwards; isLoad is reset first so a true left over from the previous load
                    // cannot make it visible.
                    UserControlBase.ucb.Visible = false;
                    UserControlBase.isLoad = false;
                    UserControlBase.ucb.Init();
                    if (UserControlBase.isLoad)
                    {
                        UserControlBase.ucb.Visible = true;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Инициализация не удалась. Повторите попытку.");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Экспорт базы(копирует файл в указанное место)
        /// </summary>
        /// <returns>пользовательская возможность прирвать операцию</returns>
        public bool export()
        {
            // Only No at this prompt returns false; a cancelled save dialog or a missing database
            // file still returns true.
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(
                "Операция экспорта позволяет создать копию базы данных, для последующего переноса на другой комьютер или в целях резервного копирования. Продолжить?",
                    "Экспорт базы",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2))
            {
                return false;
            }
            System.Windows.Forms.SaveFileDialog slvCsvFileChoose = new System.Windows.Forms.SaveFileDialog();
            if (File.Exists(dbFilename))
            {
                slvCsvFileChoose.Title = "Выберите новое расположение файла базы данных";
                slvCsvFileChoose.FileName = "LocalDB.db";
                slvCsvFileChoose.Filter = "Файл базы данных | *.db";
                if (slvCsvFileChoose.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == System.Windows.Forms.DialogResult.OK)
                {
                    // Overwrites any existing file at the chosen path.
                    File.Copy(dbFilename, slvCsvFileChoose.FileName, true);
                }
            }
            return true;
        }
        /// <summary>
        /// Импорт базы (в свойстве импорта по умолчанию есть пользовательский диалог)
        /// </summary>
        public bool import()
        {
            int error_code;
            // Passes silent = true, which suppresses the failure and success message boxes inside;
            // the confirmation prompt, the file dialog, the invalid-file message and the
            // no-organizations prompt still appear.
            return import(true,out error_code);
        }
        /// <param name="error_code">
        /// 0 - без ошибок
        /// 1 - ошибка копирования
        /// 2 - ошибка базы
        /// </param>
        public bool import(bool silent, out int error_code)
        {
            error_code = -1;
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(
                "Операция импорта позволяет восстановить базу из резервной копии. Продолжить?",
                    "Импорт базы",
                    System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2))
            {
                return false;
            }

            System.Windows.Forms.OpenFileDialog slvCsvFileChoose = new System.Windows.Forms.OpenFileDialog();
            slvCsvFileChoose.Filter = "Файл базы данных | *.db";
            slvCsvFileChoose.Title = "Выберите файл базы данных";
            slvCsvFileChoose.FileName = "LocalDB.db";

            // Loops until a file is accepted (break, then true) or the dialog is cancelled
            // (false). A file that fails testFileDB, or that the user rejects for lacking
            // organizations, sends control back to the dialog.
            while (true)
            {
                if (slvCsvFileChoose.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == System.Windows.Forms.DialogResult.OK)
                {
                    if (!this.testFileDB(slvCsvFileChoose.FileName))
                    {
                        System.Windows.Forms.MessageBox.Show("Выбран не верный файл базы данных");
                        continue;
                    }

                    // Moves the current database to LocalDB.db.bak; if that still fails after
                    // delete_db's retries, the import stops with error_code 1 and the live file
                    // stays in place.
                    if (!this.delete_db())
                    {
                        if (!silent)
                        {
                            System.Windows.Forms.MessageBox.Show("Импорт не удался. Повторите попытку.");
                        }
                        error_code = 1;
                        return false;
                    }
                    // No overwrite flag is passed, so this depends on delete_db having moved the
                    // live file away; if the target still existed, File.Copy would throw.
                    File.Copy(slvCsvFileChoose.FileName, dbFilename);
                    UserControlBase.isLoad = false;
                    // When no start page exists yet, a new ucStartPage is created so that Init can
                    // run on it.
                    if (UserControlBase.ucb==null)
                    {
                        UserControlBase.ucb = new ucStartPage();
                    }

                    // Init(true) returning false is treated as the imported file having no
                    // available organizations.
                    if (!UserControlBase.ucb.Init(true))
                    {
                        if (System.Windows.Forms.DialogResult.Yes ==
                            System.Windows.Forms.MessageBox.Show(
                            "В импортируемом файле отсутсувуют доступные организации. Желаете выбрать другой файл?",
                            "", System.Windows.Forms.MessageBoxButtons.YesNo,
                                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1))
                        {
                            // Restores the previous database from the .bak copy made by delete_db,
                            // overwriting the rejected import, then shows the dialog again. On the
                            // next pass delete_db deletes that .bak and moves the restored file
                            // there again.
                            QueryLocal ql = new QueryLocal();
                            ql.Dispose();
                            File.Copy(System.Windows.Forms.Application.StartupPath + "\\LocalDB.db.bak", dbFilename, true);
                            continue;
                        }

                        else
                        {

                            // The user keeps the file despite it having no organizations:
                            // error_code becomes 2, but the UI is still refreshed, success is
                            // reported when not silent, and the method returns true.
                            error_code = 2;
                            UserControlBase.ucb.UpdateRole();
                            UserControlBase.ucb.update();
                            if (!silent)
                            {
                                System.Windows.Forms.MessageBox.Show("Импорт успешно завершён.");
                            }
                            break;
                        }
                    }
                    else
                    {
                        UserControlBase.ucb.UpdateRole();
                        UserControlBase.ucb.update();
                        if (!silent)
                        {
                            System.Windows.Forms.MessageBox.Show("Импорт успешно завершён.");
                        }
                        break;
                    }
                }
                // Reached only when the file dialog is cancelled.
                return false;
            }
            return true;
        }
        /// <summary>
        /// Установка\получение коннекта
        /// </summary>
        internal static SQLiteConnection _connection
        {
            get
            {
                // Lazily creates the one shared connection; later calls return the same object
                // with whatever connection string was last assigned to it.
                if (object.ReferenceEquals(conn, null))
                {
                    SQLiteConnection c = new SQLiteConnection();
                    conn = c;

                    //connection string
                    string dataBaseFile = System.Windows.Forms.Application.StartupPath + "\\LocalDB.db";
                    // With FailIfMissing=false, opening creates the file when it is absent; with
                    // Pooling=true, closed connections stay in the pool, which delete_db clears.
                    string connString = string.Format(
                        "Data Source={0};Pooling=true;FailIfMissing=false",
                        dataBaseFile);
                    conn.ConnectionString = connString;
                }
                return conn;
            }
            set
            {
                // Assigning null needs an existing connection: that connection is closed and
                // disposed, and the next get builds a fresh one.
                if (value == null)
                {
                    conn.Close();
                    conn.Dispose();
                }
                conn = value;
            }
        }
        /// <summary>
        /// Провкрка нового файла БД на корректность
        /// </summary>
        private bool testFileDB(string p)
        {
            // With FailIfMissing=false, opening a path that does not exist creates an empty
            // database and counts as valid, so this check only proves the file can be opened and
            // read as a database.
            string connString = string.Format("Data Source={0};Pooling=true;FailIfMissing=false", p);
            // Points the shared static connection at the candidate file; the connection string is
            // not set back afterwards.
            _connection.ConnectionString = connString;
            try
            {
                _connection.Open();
                // SQLite reads the file only when first queried, so a file that is not a database
                // fails at this query rather than at Open.
                using (SQLiteCommand cmd = new SQLiteCommand("SELECT count(*) FROM sqlite_master", _connection))
                {
                    cmd.ExecuteScalar();
                }
            }
            catch
            {
                // Any exception from Open or from the query counts as an invalid file.
                _connection.Close();
                return false;
            }
            _connection.Close();
            return true;
        }

        /// <summary>
        /// Удаление бузы данных
        /// </summary>
        private bool delete_db()
        {
            // Here "deleted" means the live file is no longer at dbFilename; it is moved to
            // LocalDB.db.bak, not removed.
            bool dbIsDeleted = false; 
            QueryLocal q = new QueryLocal();
            q.Dispose();
            // Закрытое соединение остаётся в пуле, пока его не соберёт сборщик мусора; под Mono файл
            // переносится и при открытом соединении, и программа читала бы прежний файл: пул очищается.
            SQLiteConnection.ClearAllPools();
            try
            {
                // Clears the previous backup so the move below has a free target. Failures are
                // ignored, and if the old backup remains, every File.Move attempt throws.
                File.Delete(System.Windows.Forms.Application.StartupPath + "\\LocalDB.db.bak");
            }
            catch
            {
            }
            if (File.Exists(dbFilename))
            {

                // Up to 10 attempts, each preceded by a 1000 ms sleep, so a successful move takes
                // at least 1 second and ten failures take about 10 seconds before false is
                // returned.
                for (int i = 0; i < 10; i++)
                {
                    try
                    {
                        System.Threading.Thread.Sleep(1000);
                        File.Move(dbFilename, System.Windows.Forms.Application.StartupPath + "\\LocalDB.db.bak");
                        dbIsDeleted = true;
                    }
                    catch
                    {
                        continue;
                    }
                    break;
                }

            }
            else
            {
                // A missing file counts as already deleted.
                dbIsDeleted = true;
            }
            return dbIsDeleted;
        }

        /// <summary>
        /// Синхронизация с БД
        /// </summary>
        public bool sync(Query q)
        {
           
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(
                    "Операция синхронизации позволяет получить последние обновления без перезагрузки приложения. Продолжить?",
                        "Синхронизация",
                        System.Windows.Forms.MessageBoxButtons.YesNo,
                    System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2))
            {
                return false;
            }

            // The processor's own splash is turned off while formDbProgressBar runs and turned
            // back on after the modal dialog closes; other processor types are left alone.
            if (CyraTia.DataBase.Processor.Default  is ProcessorWithSplashScreen)
            {
                (CyraTia.DataBase.Processor.Default as ProcessorWithSplashScreen).ShowSplash = false;
            }

            formDbProgressBar pb = new formDbProgressBar();
            // flag_sync is set before ShowDialog so that the form has it when it opens.
            pb.flag_sync = true;
            pb.ShowDialog(MainForm.Form);
            if (CyraTia.DataBase.Processor.Default is ProcessorWithSplashScreen)
            {
                (CyraTia.DataBase.Processor.Default as ProcessorWithSplashScreen).ShowSplash = true;
            }

            // Returns true once the dialog closes, however the sync ended.
            return true;

        }
        /// <summary>
        /// Синхрониазция с выбранным файлом бд
        /// </summary>
        public bool syncDBother(Query q)
        {

            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(@"
                Фунция синхронизации с БД позволяет:
-добавлять в систему организации и сопутствующие им проекты из другой БД;
-обновлять информацию по уже внесенным компаниям, если они есть в обеих БД.
Продолжив, система предложит выбрать файл БД на жестком диске или сменном носителе, после чего будет сформирован список по всем организациям, присутствующим в этой БД. Для добавления организации или обновления данных необходимо отметить флажками нужные параметры и нажать кнопку «Импортировать».
Продолжить?"
                , "Синхронизация с БД", System.Windows.Forms.MessageBoxButtons.YesNo,
                System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button2))
            {
                return false;
            }
            System.Windows.Forms.OpenFileDialog slvCsvFileChoose = new System.Windows.Forms.OpenFileDialog();
            slvCsvFileChoose.Filter = "Файл базы данных | *.db";
            slvCsvFileChoose.Title = "Выберите файл базы данных";
            slvCsvFileChoose.FileName = "LocalDB.db";
            if (slvCsvFileChoose.ShowDialog(Torbetra.Windows.Forms.MainForm.Form) == System.Windows.Forms.DialogResult.OK)
            {
                // The chosen file is handed to formImportFromDB by name only, and this method
                // never opens it. The start page is refreshed after the modal form closes, whether
                // or not anything was imported.
                formImportFromDB f = new formImportFromDB();
                f.filename = slvCsvFileChoose.FileName;
                f.ShowDialog(MainForm.Form);
                UserControlBase.ucb.update();
                return true;
            }
            // A cancelled file dialog returns false without refreshing the UI.
            return false;
        }
    }
}
