/*
 * Entry point of the WinForms client. It sends unhandled UI-thread exceptions to a shared handler
 * and makes sure the global database has its object tables. It then shows the login dialog and
 * opens the main form only if that login ends authenticated. Table creation runs before any login
 * query, and the processor used for login becomes the default only after the dialog closes.
 */
using System;
using System.Windows.Forms;
using Ks.Consult;
using CyraTia.DataBase;

namespace Consulting
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Exceptions thrown on the UI thread go to the shared handler instead of ending the
            // process.
            Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
            {
                Torbetra.Windows.Forms.ExceptionsHandler.Exception(e.Exception);
            };

            CreateGlobalTables();

            // Все запросы к глобальной базе идут через заставку. Вход выполняется через неё же,
            // но Processor.Default ставится только после входа: заставка показывает ошибки
            // запросов вместо того, чтобы их бросать, а путь администратора в Processor.Logon
            // (пустая база пользователей) срабатывает только по исключению запроса.
            ProcessorWithSplashScreen processor = new ProcessorWithSplashScreen(Processor.Base, "Консалтинг");
            using (formLogin login = new formLogin(processor))
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Processor.Default = processor;
            // A dialog result of OK is not enough on its own: the main form opens only if a
            // principal is set and authenticated.
            if (User.CurrentPrincipal == null || !User.CurrentPrincipal.IsAuthenticated)
                return;

            Application.Run(new formMain());
        }

        /// <summary>
        /// Новая глобальная база: таблицы объектов консалтинга (Cons*) и новостей создаются по их схемам
        /// (BaseObject.CreateTable); уже существующие не трогаются. Таблицу пользователей
        /// программа не создаёт: пока её нет, вход возможен только по пути администратора
        /// в Processor.Logon.
        /// </summary>
        internal static void CreateGlobalTables()
        {
            System.Reflection.Assembly cons = typeof(ConsSettings).Assembly;
            // Object descriptions from the assembly that holds ConsSettings are registered before
            // any instance or query below is made.
            ObjectDescriptionManager.Current.FillFrom(cons);
            System.Collections.Generic.List<Type> types = new System.Collections.Generic.List<Type>(cons.GetTypes());
            // Новости стартовой страницы.
            types.Add(typeof(News));
            foreach (Type t in types)
            {
                // Only concrete types whose direct base is BaseObject qualify; deeper subclasses
                // are skipped.
                if (t.IsAbstract || t.BaseType != typeof(BaseObject))
                    continue;
                try
                {
                    BaseObject obj = (BaseObject)Activator.CreateInstance(t);
                    try
                    {
                        // The row-count query works as an existence probe: any exception it
                        // throws, for whatever reason, leads to CreateTable.
                        new CyraTia.DataBase.Query(t).QueryRowsCount();
                    }
                    catch
                    {
                        obj.CreateTable();
                    }
                }
                catch
                {
                    // Тип без таблицы или без схемы — пропускается.
                }
            }
        }
    }
}
