using System.Windows.Forms;

namespace StockExchange
{
    /// <summary>
    /// Браузер для отображения сгенерированных страниц биржевого раздела
    /// </summary>
    public class StockBrowser : WebBrowser
    {
    }
}
