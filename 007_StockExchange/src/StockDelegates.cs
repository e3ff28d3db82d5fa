namespace StockExchange
{
    /// <summary>
    /// Переход на страницу информации о ценной бумаге
    /// </summary>
    /// <param name="stockId">id ценной бумаги</param>
    public delegate void NavigatePage(int stockId);

    /// <summary>
    /// Изменение активной страницы: состояние кнопок ленты по порядку
    /// (Назад, Вперед, Обновить, Остановить, На главную, Редактировать, Распечатать)
    /// </summary>
    public delegate void SelectedPageChanged(bool[] buttons);

    /// <summary>
    /// Вкладка с данными загружена и готова к показу
    /// </summary>
    public delegate void PageLoadedHandler(DevExpress.XtraTab.XtraTabPage page);
}
