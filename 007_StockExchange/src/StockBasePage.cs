using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using CyraTia;
using System.Drawing;
using System.Web;
using System.Data;
using System.Globalization;

namespace StockExchange
{
    public class StockBasePage : UserControl, IStockPage
    {
        /// <summary>
        /// Событие для уведомления модуля о переходе на страницу информации о ценной бумаге
        /// </summary>
        public event NavigatePage Navigate;
        /// <summary>
        /// Событие для уведомления модуля о текущей активной странице
        /// </summary>
        public event SelectedPageChanged PageChanged;
        /// <summary>
        /// Шаблон для детализированной страницы
        /// </summary>
        protected string FileTemplateDetail;
        /// <summary>
        /// Шаблон для главной страницы
        /// </summary>
        protected string FileTemplateMain = "Html\\Stock\\main.html";
        /// <summary>
        /// Вид страницы
        /// </summary>
        protected StockPageType PageType;
        /// <summary>
        /// Полный путь к шаблону детализированной страницы
        /// </summary>
        protected string FileTemplatePath;
        /// <summary>
        /// Полный путь к сгенерированной детализированной страницы
        /// </summary>
        protected string FilePath;
        /// <summary>
        /// Путь к шаблону файла с настройками графика(детализированная страница)
        /// </summary>
        protected string SettingsTemplatePath;
        /// <summary>
        /// Путь к сгенерированному  файлу с настройками графика(детализированная страница)
        /// </summary>
        protected string SettingsfilePath;
        /// <summary>
        /// Путь к csv файлу с данными(детализированная страница)
        /// </summary>
        protected string DatafilePath;

        /// <summary>
        /// Путь к шаблону главной страницы
        /// </summary>
        protected string MainFileTemplatePath;
        /// <summary>
        /// Путь к сгенерированной главной страницы
        /// </summary>
        protected string MainFilePath;
        /// <summary>
        /// Путь к шаблону файла с настройками графика(главная страницы)
        /// </summary>
        protected string MainSettingsTemplatePath;
        /// <summary>
        /// Путь к сгенерированному  файлу с настройками графика(главная страницы)
        /// </summary>
        protected string MainSettingsfilePath;
        /// <summary>
        /// Путь к csv файлу с данными(главная страница)
        /// </summary>
        protected string MainDatafilePath;

        /// <summary>
        /// id ценной бумаги
        /// </summary>
        protected int StockId;
        /// <summary>
        /// Заголовок страницы
        /// </summary>
        protected string Caption;

        /// <summary>
        /// Документ браузера загружается
        /// </summary>
        protected bool WebBrowserLoading;
        /// <summary>
        /// Можно перейти вперёд
        /// </summary>
        protected bool CanGoForward;
        /// <summary>
        /// Текст для кнопки "На главную"
        /// </summary>
        protected string PageStartName;

        /// <summary>
        /// Браузер для отображения страниц
        /// </summary>
        protected StockBrowser webBrowser1;

        /// <summary>
        /// Шаблон настроек для главной страницы
        /// </summary>
        protected string SettingsTemplateMain = @"Html\Stock\content\amstock_settings.xml";
        /// <summary>
        /// Шаблон настроек для детальной страницы
        /// </summary>
        protected string SettingsTemplateDetail = @"Html\Stock\content\amstock_settings.xml";

        public StockBasePage()
        {
            InitializeComponent();
            PageType = StockPageType.Main;
        }
        /// <summary>
        /// ctor
        /// Создание класса контрола
        /// </summary>
        /// <param name="type">Вид страницы</param>
        /// <param name="stockId">id ценной бумаги</param>
        public StockBasePage(StockPageType type, int stockId)
        {
            InitializeComponent();
            // Only this constructor subscribes to DocumentCompleted and sets Tag and
            // PageStartName; pages built with the parameterless constructor never reach
            // WebBrowserDocumentCompleted.
            webBrowser1.DocumentCompleted += webBrowser1_DocumentCompleted;
            // Tag exposes the browser to code that holds the page only as a control.
            Tag = webBrowser1;
            PageType = type;
            StockId = stockId;
            PageStartName = "Индексы ММВБ";
        }
        /// <summary>
        /// Генерация имен
        /// </summary>
        public virtual void GenerateFileNames()
        {
            switch (PageType)
            {
                case StockPageType.Main:
                    {
                        MainFileTemplatePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), FileTemplateMain);
                        // The random name gets a fixed extension, so only its base part is kept;
                        // for example "abcd1234.xyz" becomes "abcd1234.xml".
                        MainSettingsfilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), string.Format(@"Html\Stock\content\{0}.xml", Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                        MainDatafilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), string.Format(@"Html\Stock\content\{0}.csv", Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                        // The page file goes in the template's own folder, so relative links in
                        // the template resolve the same way from the generated copy.
                        MainFilePath = string.Format(@"{0}.htm", Path.Combine(Path.GetDirectoryName(MainFileTemplatePath), Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                        MainSettingsTemplatePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SettingsTemplateMain);
                    }
                    break;
                case StockPageType.StockDetail:
                    // FileTemplateDetail has no default here, so a derived class must set it
                    // before a detail page is refreshed.
                    FileTemplatePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), FileTemplateDetail);
                    SettingsfilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), string.Format(@"Html\Stock\content\{0}.xml", Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                    DatafilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), string.Format(@"Html\Stock\content\{0}.csv", Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                    FilePath = string.Format(@"{0}.htm", Path.Combine(Path.GetDirectoryName(FileTemplatePath), Path.GetFileNameWithoutExtension(Path.GetRandomFileName())));
                    SettingsTemplatePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), SettingsTemplateDetail);
                    break;
            }
        
        }
        /// <summary>
        /// Событие изменения страницы
        /// </summary>
        public virtual void RaisePageChangedEvent()
        {
        }
        /// <summary>
        /// Обновления текущей страницы
        /// </summary>
        public virtual void RefreshPage()
        {
            // New random names are drawn on every refresh, so each refresh writes fresh page,
            // settings and data files and leaves the earlier ones on disk; the old paths are no
            // longer referenced.
            GenerateFileNames();
            string UrlName = "";
            switch (PageType)
            {
                case StockPageType.Main:
                    RefreshMainPage();
                    UrlName = MainFilePath;
                    break;
                case StockPageType.StockDetail:
                    RefreshDetailPage();
                    UrlName = FilePath;
                    break;
                default:
                    break;
            }
            // If no page file was written at the generated path, the browser shows load.html from
            // the same folder instead, so a failed or skipped refresh still displays a page rather
            // than a missing-file error.
            Uri uri=File.Exists( UrlName)?new Uri(UrlName):new Uri(Path.Combine(Path.GetDirectoryName(UrlName),"load.html"));
            webBrowser1.Navigate(uri);
        }
        /// <summary>
        /// Переход к следующей странице
        /// </summary>
        public virtual void GoForward(int stockId)
        {
            // PageType is switched before RefreshPage so that GenerateFileNames and the refresh
            // take the detail branch.
            PageType = StockPageType.StockDetail;
            // The browser's own forward history is used only when it can go forward and the
            // requested id equals the current one; otherwise the detail page is rebuilt for the
            // new id.
            if (!webBrowser1.GoForward() || stockId != StockId)
            {
                StockId = stockId;
                // Set only when a new detail page is built, not when the browser's history is
                // used.
                CanGoForward = true;
                RefreshPage();   

            }

        }
        /// <summary>
        /// Переход к следующей странице
        /// </summary>
        public virtual void GoForward()
        {
            GoForward(StockId);
        }
        /// <summary>
        /// Переход к предыдущей странице
        /// </summary>
        public virtual void GoBack(int stockId)
        {
            PageType = StockPageType.Main;
            // The main page is rebuilt only when the id changes; for the same id the page file
            // from the last refresh is reused, so MainFilePath must already hold a generated path.
            if (stockId != StockId)
            {
                StockId = stockId;
                RefreshPage();
            }
            // Runs even after RefreshPage, which has already navigated; this second navigation
            // uses the raw path string and replaces the first one.
            webBrowser1.Navigate(MainFilePath);
        }
        /// <summary>
        /// Переход к предыдущей странице
        /// </summary>
        public virtual void GoBack()
        {
            PageType = StockPageType.Main;
            // Navigates to whatever MainFilePath last held without regenerating it.
            webBrowser1.Navigate(MainFilePath);
        }
        /// <summary>
        /// Остановка навигации
        /// </summary>
        public void StopNavigate()
        {
            webBrowser1.Stop();
        }
        /// <summary>
        /// Установка фокуса
        /// </summary>
        public void SetFocus()
        {
            webBrowser1.Focus();
        }
        /// <summary>
        /// Обновление дитализированной страницы
        /// </summary>
        public virtual void RefreshDetailPage()
        { }
        /// <summary>
        /// Обновление главной страницы
        /// </summary>
        public virtual void RefreshMainPage()
        { }
        /// <summary>
        /// Отобразить главную страницу
        /// </summary>
        public virtual void ShowMainPage()
        {
            // Does nothing on the main page, so it never navigates to itself.
            if(PageType==StockPageType.StockDetail)GoBack();
        }
        /// <summary>
        /// отобразить контрол
        /// </summary>
        public virtual void ShowControl()
        {
            webBrowser1.Show();
        }
        /// <summary>
        /// Событие завершения загрузки html
        /// </summary>
        public void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            WebBrowserDocumentCompleted(sender as WebBrowser);
        }
        /// <summary>
        /// Обработка завершения загрузки html
        /// </summary>
        public virtual void WebBrowserDocumentCompleted(WebBrowser wb)
        { }
        /// <summary>
        /// Реазизация события Navigate
        /// </summary>
        protected virtual void OnNavigate(int stockId)
        {
            if (Navigate != null)
                Navigate(stockId);
       
        }
        /// <summary>
        /// Реазизация события PageChanged
        /// </summary>
        protected virtual void OnPageChanged(bool[] buttons)
        {
            if (PageChanged != null)
                PageChanged(buttons);
        }
        /// <summary>
        /// Генерация файлов с данными
        /// </summary>
        /// <param name="id"></param>
        public virtual void GenerateDataFile(int id)
        {
            // If the query throws, the error is shown and the empty table is written, which
            // produces the "0,0,0" placeholder file.
            var dt = new DataTable();
            try
            {
                // запрашиваем данные из БД
                dt = Common.GetStockQuotes(id);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
            WriteDataFile(dt);
            // WriteDataFile has already disposed the table in its finally block; this second
            // Dispose repeats it.
            dt.Dispose();
        }
        /// <summary>
        /// Генерация файлов с данными
        /// </summary>
        /// <param name="id"></param>
        public virtual void GenerateRtsIndexDataFile(int id)
        {
            var dt = new DataTable();
            try
            {
                // запрашиваем данные из БД
                dt = Common.GetRtsQuotes("index", id);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
            WriteDataFile(dt);
            dt.Dispose();
        }
        /// <summary>
        /// Генерация файлов с данными
        /// </summary>
        /// <param name="id"></param>
        public virtual void GenerateRtsStockDataFile(int id)
        {
            var dt = new DataTable();
            try
            {
                // запрашиваем данные из БД
                dt = Common.GetRtsQuotes("shares", id);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
            WriteDataFile(dt);
            dt.Dispose();
        }
        /// <summary>
        /// Запись данных в csv файл
        /// </summary>
        /// <param name="dt"></param>
        private void WriteDataFile(DataTable dt)
        {
            try
            {
                var sb = new StringBuilder();
                // формируем заполнитель для файла данных
                foreach (DataRow dr in dt.Rows)
                {
                    // InvariantCulture keeps the decimal separator a dot, so the comma can stay
                    // the field separator even under a culture such as Russian that writes "1,5".
                    sb.AppendFormat(CultureInfo.InvariantCulture, "{0},{1},{2}\r\n", dr["EndDate"], dr["Value"], dr["ClosePrice"]);
                }
                // An empty table still yields one "0,0,0" row, so the chart always receives a data
                // file with at least one line.
                if(dt.Rows.Count==0)
                   sb.AppendLine("0,0,0");
                // The target file follows PageType at write time, so PageType must be set and
                // GenerateFileNames called for that type before any Generate...DataFile call.
                File.WriteAllText(PageType==StockPageType.Main?MainDatafilePath:DatafilePath, sb.ToString(), Encoding.ASCII);
            }
            catch (Exception ex)
            {
                Common.ShowException(ex);
            }
            finally
            {
                dt.Dispose();

            }
        }
        /// <summary>
        /// Получение названия бумаги
        /// </summary>
        public static string GetStockName(int id)
        {
            return Common.GetStockName(id);
        }
        public static string GetRtsStockName(int id)
        {
            return Common.GetRtsIndexName(id);
        }

        private void InitializeComponent()
        {
            this.webBrowser1 = new StockExchange.StockBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(439, 447);
            this.webBrowser1.TabIndex = 0;
            // 
            // StockBasePage
            // 
            this.Controls.Add(this.webBrowser1);
            this.Name = "StockBasePage";
            this.Size = new System.Drawing.Size(439, 447);
            this.ResumeLayout(false);

    }


    }
}
