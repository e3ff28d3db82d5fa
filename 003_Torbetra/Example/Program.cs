/*
 * Sets the thread culture to Russian, makes sure the client-group and client tables exist with a
 * few seed rows, then runs the example form's message loop. Seeding happens only for a table that
 * is missing, so an existing database is never filled a second time. Groups are seeded before
 * clients, and clients get ClientGroupID values 1 to 3, which matches the three group names
 * inserted first.
 */
using System;
using System.Windows.Forms;
using CyraTia.DataBase;

namespace Torbetra.Example
{
    static class Program
    {
        /// <summary>
        /// Создаёт (при первом запуске) таблицы клиентов и групп в Example.db3, заполняет их
        /// несколькими записями и открывает форму, привязанную к первому клиенту.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Программа русскоязычная: названия месяцев, разделители чисел и дат — русские.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("ru-RU");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("ru-RU");
            Application.EnableVisualStyles();
            // This runs before the form is constructed, so both tables already exist and hold rows
            // by the time the form starts.
            PrepareDatabase();
            Application.Run(new ExampleForm());
        }

        static void PrepareDatabase()
        {
            // CreateInstance returns a fresh object on each call here, and these throwaway
            // instances are used only to test for the table and to create it; each row is saved
            // through its own separate instance.
            if (!ClientGroup.CreateInstance().IsTableExist)
            {
                ClientGroup.CreateInstance().CreateTable();
                foreach (string name in new[] { "Заказчики", "Поставщики", "Партнёры" })
                {
                    ClientGroup g = ClientGroup.CreateInstance();
                    g.Name = name;
                    g.Save();
                }
            }
            if (!Client.CreateInstance().IsTableExist)
            {
                Client.CreateInstance().CreateTable();
                string[,] rows =
                {
                    { "ООО «Ромашка»", "6901000001", "г. Тверь, ул. Советская, 1" },
                    { "АО «Вектор»", "7701000002", "г. Москва, ул. Тверская, 7" },
                    { "ИП Соколов", "502700000003", "г. Клин, ул. Мира, 12" },
                    { "ООО «Север»", "5301000004", "г. Великий Новгород, ул. Ленина, 3" },
                    { "ЗАО «Исток»", "6601000005", "г. Екатеринбург, пр. Ленина, 50" },
                };
                // GetLength(0) is the number of rows in the two-dimensional array, five here, and
                // each row supplies the three string columns.
                for (int i = 0; i < rows.GetLength(0); i++)
                {
                    Client c = Client.CreateInstance();
                    c.CompanyShortName = rows[i, 0];
                    c.INN = rows[i, 1];
                    c.LegalAddress = rows[i, 2];
                    // For i = 0..4 this marks rows 0, 2 and 4 as having equal postal and legal
                    // addresses, and the group id cycles 1, 2, 3, 1, 2.
                    c.EqualPostAndLegal = i % 2 == 0;
                    c.Enable = true;
                    c.ClientGroupID = 1 + i % 3;
                    // Flag simply receives the row index, 0 to 4.
                    c.Flag = i;
                    c.TradePlatforms = "www.example.org";
                    c.Save();
                }
            }
        }
    }
}
