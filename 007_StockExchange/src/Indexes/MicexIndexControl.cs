namespace StockExchange.Indexes
{
    /// <summary>
    /// Раздел "Индексы ММВБ": список индексов ММВБ с графиком индекса ММВБ и
    /// страницей сведений по выбранному индексу (страница IndexesMicexPage).
    /// </summary>
    public class MicexIndexControl : IndexesMicexPage
    {
        public MicexIndexControl()
            : base(StockPageType.Main, StockControl.MicexIndex)
        {
        }

        /// <summary>
        /// Загрузка списка индексов
        /// </summary>
        public void RefreshData()
        {
            RefreshPage();
        }
    }
}
