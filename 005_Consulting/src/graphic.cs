using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using Consulting.UserControls;

namespace Consulting
{
    /// <summary>
    /// Класс соостветствует странице на rtf-документе под графическую страницу. Попускает действия над этой страницей
    ///  - инициализация
    ///  - заполнение полей данными
    ///  - удаление
    /// </summary>
    public class graphic : WebBrowser
    {
        /// <summary>
        /// Both URIs carry this control's window handle in the file name. This keeps several charts
        /// built from one report template from overwriting each other's files.
        /// </summary>
        public Uri uridata; 			// адрес фалйа с данными
        public Uri uripage;             // адрес html фалйа с графиком
        
        public string help; 		    // комментарий 
        private int _kind;				// вид графика (для ранжирования) 
        private string _htmlpage;       // имя исходного html файла с графиком

        /// <summary>
        /// Конструктор. Конструирует для каждого графика свои индивидуальные по графику адреса файлов данных и страниц
        /// </summary>
        public graphic(tpReport reference, int k)
        {
            // The report's paths are used only as a pattern. The files they point to are read but
            // never written.
            string adrr_data = reference.uridata.LocalPath;
            string adrr_page = reference.uripage.LocalPath;

            // определение адреса данных
            uridata = new Uri(adrr_data.Insert(adrr_data.LastIndexOf(".txt"), this.Handle.ToString()));
            // определение адреса страницы
            uripage = new Uri(adrr_page.Insert(adrr_page.LastIndexOf(".html"), this.Handle.ToString()));

            _htmlpage = adrr_page;
            
            // 1 picks the "started projects" title and 2 the "finished projects" title. Any other
            // value leaves the page's own title unchanged.
            _kind = k;
        }

        /// <summary>
        /// Инициализация графика
        /// </summary>
        public void initGraphic()
        {
            // Читаем исходную html страницу
            FileStream f = File.Open(_htmlpage, FileMode.Open, FileAccess.Read, FileShare.Read);
            StreamReader reader = new StreamReader(f);
            string source = reader.ReadToEnd();
            reader.Close();
            
            // Подставляем информацию из файла данных
            source = source.Replace("%data%", File.ReadAllText(uridata.LocalPath));

            // записываем копию страницы
            StreamWriter writer = new StreamWriter(uripage.LocalPath);
            // The page is written first with data only and then overwritten below with the title
            // applied, so the copy on disk ends up in its final form.
            writer.Write(source);
            writer.Close();

            string source_with_title = source;

            if (_kind == 1)
            {
                // Customers keep "закупок" (purchases) in the title and all other user types get
                // "продаж" (sales). The page must contain the exact text "Начато проектов закупок
                // по месяцам" for either kind to be retitled.
                if (UserControlBase.userType == userTypes.customer)
                {
                    source_with_title = source_with_title.Replace("Начато проектов закупок по месяцам", "Начато проектов закупок по месяцам");
                }
                else
                {
                    source_with_title = source_with_title.Replace("Начато проектов закупок по месяцам", "Начато проектов продаж по месяцам");
                }
            }

            if (_kind == 2)
            {
                if (UserControlBase.userType == userTypes.customer)
                {
                    source_with_title = source_with_title.Replace("Начато проектов закупок по месяцам", "Закончено проектов закупок по месяцам");
                }
                else
                {
                    source_with_title = source_with_title.Replace("Начато проектов закупок по месяцам", "Закончено проектов продаж по месяцам");
                }
            }

            writer = new StreamWriter(uripage.LocalPath);
            writer.Write(source_with_title);
            writer.Close();
       }

        /// <summary>
        /// Удаление графика
        /// </summary>
        public void delete()
        {
            // Only the per-instance copies are removed, and the source template stays. File.Delete
            // does nothing for a missing file but throws if its folder is gone.
            File.Delete(uridata.LocalPath);
            File.Delete(uripage.LocalPath);
        }
    }
}
