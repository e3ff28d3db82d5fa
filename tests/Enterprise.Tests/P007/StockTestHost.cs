using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CyraTia;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using StockExchange;
using StockServiceStub;
using Xunit;

namespace Enterprise.Tests.P007
{
    [CollectionDefinition("P007", DisableParallelization = true)]
    public class P007Collection
    {
    }

    /// <summary>
    /// Главное окно для раздела, как его делает программа: окно с лентой (IMainForm),
    /// в котором StockControl открыт как страница.
    /// </summary>
    internal sealed class StockHostForm : Torbetra.Windows.Forms.MainForm, IMainForm
    {
        public StockHostForm()
        {
            RibbonControl = new RibbonControl { Dock = DockStyle.Top };
            Controls.Add(RibbonControl);
            Size = new System.Drawing.Size(1000, 700);
            StartPosition = FormStartPosition.Manual;
            Location = new System.Drawing.Point(0, 0);
        }

        public RibbonControl RibbonControl { get; private set; }
    }

    /// <summary>
    /// Заменитель StockService на свободном порту 127.0.0.1, настройка адреса сервиса,
    /// окно с разделом StockControl и перехват окон сообщений (ошибок) страниц.
    /// </summary>
    internal sealed class StockTestHost : IDisposable
    {
        public readonly StockServiceHost Service;
        public readonly StockHostForm Form;
        public readonly StockControl Control;
        public readonly List<string> Messages = new List<string>();
        public readonly string StockDir;
        private readonly System.Windows.Forms.Timer _watchdog;
        private readonly CultureInfo _culture;
        private readonly CultureInfo _defaultCulture;
        private readonly FileStream _lock;

        public StockTestHost()
        {
            // Html\Stock каталога testhost общий для всех процессов dotnet test: пока один раздел пишет
            // в него страницы, другой не удаляет их при закрытии (OnAppClosing)
            _lock = new FileStream(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "p007.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            for (; ; Thread.Sleep(50)) try { _lock.Lock(0, 1); break; } catch (IOException) { }
            // программа рассчитана на русскую Windows: русские форматы во всех потоках
            _culture = Thread.CurrentThread.CurrentCulture;
            _defaultCulture = CultureInfo.DefaultThreadCurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("ru-RU");

            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Service = new StockServiceHost(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stockdata.txt"));
            Service.Start();
            StockExchange.Properties.Settings.Default["StockExchange_StockService"] = Service.Url;

            // страницы читают шаблоны из Html\Stock рядом с исполняемым файлом; под dotnet test это
            // каталог testhost, куда шаблоны кладутся, как при установке программы
            StockDir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Html", "Stock");
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Html", "Stock");
            if (!string.Equals(Path.GetFullPath(shipped), Path.GetFullPath(StockDir)))
            {
                foreach (string file in Directory.GetFiles(shipped, "*", SearchOption.AllDirectories))
                {
                    string target = Path.Combine(StockDir, file.Substring(shipped.Length + 1));
                    if (File.Exists(target) && File.ReadAllBytes(target).SequenceEqual(File.ReadAllBytes(file))) continue;
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(file, target, true);
                }
            }

            // окно сообщения (MessageBox) модально и остановило бы тест: текст запоминается, окно закрывается
            _watchdog = new System.Windows.Forms.Timer { Interval = 100 };
            _watchdog.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(f.Text + ": " + (text != null ? text.GetValue(f) : ""));
                    f.BeginInvoke((MethodInvoker)f.Close);   // окно могло открыться и в потоке пула
                }
            };
            _watchdog.Start();

            // под Mono синхронный вызов сервиса из Invoke ждёт продолжение, отправленное в контекст
            // синхронизации окна, т.е. в этот же занятый поток, до тайм-аута в 100 с: контекст не ставится
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Form = new StockHostForm();
            Control = new StockControl();
            Form.Controls.Add(Control);
            Control.BringToFront();
            Form.Show();
            Pump(() => Form.IsHandleCreated, 5000);
        }

        /// <summary>
        /// Открытие раздела главным окном: лента, затем содержимое
        /// </summary>
        public void OpenSection()
        {
            string[] before = Files();
            Control.UpdateMainMenu();
            Control.UpdateContent();
            WaitLoaded(before, 1);
        }

        /// <summary>
        /// Щелчок по пункту панели навигации раздела
        /// </summary>
        public void ClickNavBar(string caption)
        {
            NavBarControl bar = Find<NavBarControl>(Control).Single();
            NavBarItemLink link = bar.Groups.Cast<NavBarGroup>().SelectMany(g => g.ItemLinks.Cast<NavBarItemLink>())
                                     .Single(l => l.Caption == caption);
            bar.PerformLinkClick(link);
        }

        /// <summary>
        /// Нажатие кнопки ленты раздела (RibbonIdBase + смещение)
        /// </summary>
        public void ClickRibbon(int offset)
        {
            Form.RibbonControl.Items.FindById(StockControl.RibbonIdBase + offset).PerformClick();
        }

        /// <summary>
        /// Страница, показанная сейчас в правой части раздела
        /// </summary>
        public Control Shown
        {
            get { return Find<DevExpress.XtraEditors.SplitContainerControl>(Control).First().Panel2.Controls.Cast<Control>().Single(); }
        }

        public string[] Files()
        {
            return Directory.GetFiles(StockDir, "*", SearchOption.AllDirectories);
        }

        public string[] NewFiles(string[] before, string extension)
        {
            return Files().Except(before).Where(f => f.EndsWith(extension)).ToArray();
        }

        /// <summary>
        /// Ждёт, пока страница запишет count новых .htm и закроет окно загрузки
        /// </summary>
        public string[] WaitLoaded(string[] before, int count)
        {
            Pump(() => NewFiles(before, ".htm").Length >= count && !Application.OpenForms.OfType<LoadingForm>().Any(), 30000);
            Pump(() => false, 200);
            return NewFiles(before, ".htm");
        }

        public static string Read(string path)
        {
            return File.ReadAllText(path);
        }

        public static void Pump(Func<bool> done, int timeoutMs)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done())
            {
                if (DateTime.Now > end)
                {
                    if (timeoutMs > 1000) throw new TimeoutException("Страница не загрузилась");
                    return;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static IEnumerable<T> Find<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Find<T>(c)) yield return inner;
            }
        }

        public void Dispose()
        {
            bool cancel;
            Control.OnAppClosing(out cancel);
            _watchdog.Stop();
            Form.Dispose();
            Service.Dispose();
            _lock.Dispose();
            Thread.CurrentThread.CurrentCulture = _culture;
            CultureInfo.DefaultThreadCurrentCulture = _defaultCulture;
        }
    }
}
