namespace StockExchange
{
    /// <summary>
    /// Страница биржевого раздела, управляемая кнопками ленты StockControl
    /// </summary>
    public interface IStockPage
    {
        /// <summary>
        /// Переход к предыдущей странице
        /// </summary>
        void GoBack();
        /// <summary>
        /// Переход к следующей странице
        /// </summary>
        void GoForward();
        /// <summary>
        /// Переход к странице ценной бумаги
        /// </summary>
        void GoForward(int stockId);
        /// <summary>
        /// Обновление текущей страницы
        /// </summary>
        void RefreshPage();
        /// <summary>
        /// Остановка навигации
        /// </summary>
        void StopNavigate();
        /// <summary>
        /// Установка фокуса
        /// </summary>
        void SetFocus();
        /// <summary>
        /// Отобразить главную страницу
        /// </summary>
        void ShowMainPage();
        /// <summary>
        /// Отобразить контрол
        /// </summary>
        void ShowControl();
        /// <summary>
        /// Уведомить модуль о состоянии кнопок
        /// </summary>
        void RaisePageChangedEvent();
    }
}
