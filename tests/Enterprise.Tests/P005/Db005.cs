using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Enterprise.Tests.P005
{
	/// <summary>
	/// Общая подготовка тестов 005: глобальная Global.db3 (MainDB из app.config) со схемами Cons*,
	/// новая локальная LocalDB.db рядом с исполняемым файлом, вход администратора, а также доступ
	/// к закрытым частям программы (Program, обработчики форм) так, как их вызывает сама программа.
	/// </summary>
	internal static class Db005
	{
		public static readonly Assembly Consulting = typeof(global::Consulting.Query).Assembly;

		public static void CreateGlobalTables()
		{
			Consulting.GetType("Consulting.Program").GetMethod("CreateGlobalTables", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
		}

		/// <summary>
		/// Вход по пути администратора Processor.Logon (таблицы пользователей нет) и текущий пользователь.
		/// </summary>
		public static CyraTia.DataBase.User LogonAdministrator()
		{
			CyraTia.DataBase.User probe = CyraTia.DataBase.User.CreateInstance();
			if (probe.IsTableExist) probe.DeleteTable();
			CreateGlobalTables();
			CyraTia.DataBase.User.CurrentPrincipal = CyraTia.DataBase.Processor.Base.Logon("administrator", "password", "test");
			return CyraTia.DataBase.User.CurrentPrincipal;
		}

		/// <summary>
		/// Пустая глобальная таблица объекта (пересоздаётся по схеме).
		/// </summary>
		public static void Recreate(CyraTia.DataBase.BaseObject obj)
		{
			if (obj.IsTableExist) obj.DeleteTable();
			obj.CreateTable();
		}

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static object Call(object owner, string method, params object[] args)
		{
			return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
		}

		/// <summary>
		/// Все вложенные элементы окна (для обслуживания модальных окон по таймеру).
		/// </summary>
		public static System.Collections.Generic.IEnumerable<Control> AllControls(Control root)
		{
			foreach (Control c in root.Controls)
			{
				yield return c;
				foreach (Control d in AllControls(c)) yield return d;
			}
		}

		/// <summary>
		/// Простой классификатор (Товары, Работы), как его читает UserControlBase.dt4Qualifier.
		/// </summary>
		public static void SimpleQualifier()
		{
			System.Data.DataTable q4 = new System.Data.DataTable();
			q4.Columns.Add("ID", typeof(int));
			q4.Columns.Add("Name");
			q4.Rows.Add(1, "Товары");
			q4.Rows.Add(2, "Работы");
			global::Consulting.UserControls.UserControlBase._dt4Qualifier = q4;
		}

		/// <summary>
		/// Отвечает модальным окнам, пока таймер не остановлен: в поле имени файла вводится path
		/// (если задан), нажимается первая найденная кнопка из buttons (Yes, OK, Open…).
		/// </summary>
		public static Timer AnswerDialogs(string path, params string[] buttons)
		{
			Timer t = new Timer { Interval = 20 };
			t.Tick += delegate
			{
				foreach (Form f in System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<Form>(Application.OpenForms), x => x.Visible && x.Modal && x.Tag as string != x.Text)))
				{
					f.Tag = f.Text;
					foreach (Control c in AllControls(f))
						if (path != null && c is ComboBox && ((ComboBox)c).DropDownStyle != ComboBoxStyle.DropDownList) c.Text = path;
					foreach (string b in buttons)
					{
						Button button = System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OfType<Button>(AllControls(f)), c => c.Text.Replace("&", "") == b);
						if (button != null) { f.BeginInvoke((MethodInvoker)button.PerformClick); break; }
					}
				}
			};
			t.Start();
			return t;
		}

		public static void Click(object form, string handler)
		{
			Call(form, handler, form, EventArgs.Empty);
		}

		/// <summary>
		/// Вход нового пользователя (таблицы пользователей и ролей заново) и новая локальная база
		/// с его организацией-заказчиком (как после мастера первого запуска).
		/// </summary>
		public static global::Consulting.QueryLocal LocalCustomer(out string orgId)
		{
			CreateGlobalTables();
			CyraTia.DataBase.User u = CyraTia.DataBase.User.CreateInstance();
			Recreate(u);
			Recreate(new CyraTia.DataBase.Role());
			Recreate(new CyraTia.DataBase.UserRole());
			u.Name = "tester"; u.FullName = "Иванов Иван"; u.Password = "Пароль-1"; u.Enable = true; u.Save();
			CyraTia.DataBase.User.CurrentPrincipal = CyraTia.DataBase.Processor.Base.Logon("tester", "Пароль-1", "test");
			global::Consulting.QueryLocal ql = FreshLocalDb();
			global::Consulting.UserControls.UserControlBase.userType = global::Consulting.UserControls.userTypes.customer;
			orgId = Guid.NewGuid().ToString();
			ql.ExecuteNonQuery("INSERT INTO consOrganizationTable (ID, Name, IsMain, isCustomer, UserID) VALUES (@ID, 'ГБУ Ромашка', 1, 1, @U)", new System.Collections.SortedList { { "@ID", orgId }, { "@U", CyraTia.DataBase.User.CurrentPrincipal.ID } });
			return ql;
		}

		/// <summary>
		/// Новая пустая локальная база LocalDB.db рядом с исполняемым файлом (как при первом запуске).
		/// </summary>
		public static global::Consulting.QueryLocal FreshLocalDb()
		{
			global::Consulting.QueryLocal ql = new global::Consulting.Query().ql;
			PropertyInfo connection = typeof(global::Consulting.QueryLocal).GetProperty("_connection", BindingFlags.Static | BindingFlags.NonPublic);
			connection.GetValue(null);
			connection.SetValue(null, null);
			// Соединения из пула держат старый файл открытым.
			System.Data.SQLite.SQLiteConnection.ClearAllPools();
			string file = Path.Combine(Application.StartupPath, "LocalDB.db");
			if (File.Exists(file)) File.Delete(file);
			Call(ql, "CreateDBStruct");
			Call(ql, "CheckDBStruct");
			return ql;
		}
	}
}
