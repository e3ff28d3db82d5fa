using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace StockExchange
{
    /// <summary>
    /// Страница с данными по бумаге, показываемая во вкладке (XtraTabPage) раздела.
    /// Наследник загружает данные в RefreshData и по готовности вызывает
    /// OnPageLoaded(CreatePage()), после чего владелец добавляет вкладку к себе.
    /// </summary>
    public class StockTabBasePage : UserControl
    {
        /// <summary>
        /// Событие готовности вкладки с данными
        /// </summary>
        public event PageLoadedHandler PageLoaded;

        /// <summary>
        /// id ценной бумаги
        /// </summary>
        protected int StockId;
        /// <summary>
        /// Название торговой системы (ММВБ, РТС)
        /// </summary>
        protected string SystemName;
        /// <summary>
        /// Заголовок вкладки
        /// </summary>
        protected string Caption;
        /// <summary>
        /// Показывать ли кнопку закрытия на вкладке
        /// </summary>
        protected DefaultBoolean CloseButton = DefaultBoolean.Default;

        public StockTabBasePage()
        {
        }

        public StockTabBasePage(int id, string systemName)
        {
            StockId = id;
            SystemName = systemName;
        }

        /// <summary>
        /// Загрузка данных страницы
        /// </summary>
        public virtual void RefreshData()
        {
        }

        /// <summary>
        /// Создание вкладки, содержащей эту страницу
        /// </summary>
        public virtual XtraTabPage CreatePage()
        {
            XtraTabPage page = new XtraTabPage();
            page.Text = Caption;
            page.ShowCloseButton = CloseButton;
            Dock = DockStyle.Fill;
            page.Controls.Add(this);
            return page;
        }

        /// <summary>
        /// Реализация события PageLoaded
        /// </summary>
        protected virtual void OnPageLoaded(XtraTabPage page)
        {
            if (PageLoaded != null)
                PageLoaded(page);
        }
    }
}
