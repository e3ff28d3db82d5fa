namespace StockExchange
{
    /// <summary>
    /// Вид страницы биржевого раздела
    /// </summary>
    public enum StockPageType
    {
        /// <summary>
        /// Главная страница (список бумаг)
        /// </summary>
        Main,
        /// <summary>
        /// Страница информации о ценной бумаге
        /// </summary>
        StockDetail
    }
}
