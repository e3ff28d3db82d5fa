/*
 * Keys that a report answers through IsFilterSupported, all kept in one sequential enum: 0 to 2
 * are True, False and Отключить_параметры_поиска, 3 to 7 cover view support, and 8 to 51 name
 * individual filter fields; AnalyseReportType beside it lists the report kinds.
 */
namespace Torbetra.AdminConsole.Analytic
{
    public enum AnalyseFilters
    {
        True = 0, False = 1, Отключить_параметры_поиска = 2,

        /// <summary>
        /// The values are consecutive rather than powers of two, so a bitwise combination collides
        /// with another member; for example HtmlViewNotSupport | TableViewSupport gives 7, which is
        /// PieViewSupport.
        /// </summary>
        HtmlViewNotSupport = 3,
        TableViewSupport = 4, MapViewSupport = 5, GraphViewSupport = 6, PieViewSupport = 7,

        Торговая_площадка = 8, Государственный_заказчик = 9, Поставщик = 10, Предмет_контракта = 11,
        Дата_заключения_контракта = 12, Дата_начала_тендера = 13, Дата_завершения_приема_заявок = 14, Дата_изменения = 15,
        User_RoleExpiration = 16, User_FullName = 17, User_Company = 18, User_Roles = 19,
        Все_даты = 20, ArchiveDate = 21, Дата_заливки_данных = 22, Дата_проведения = 23, Способ_проведения_закупки = 24,
        Статус_закупки = 25, Единицы_измерения = 26, Регионы_по_заказчику = 27, Регионы_по_поставщику = 28, Округа = 29,
        Округа_по_поставщику = 30, Классификатор = 31, По_Округу_Региону_Заказчику = 32, По_Округу_Региону_Поставщику = 33,
        Параметры_заказчика = 34, Параметры_организации = 35, Параметры_поставщика = 36,
        Параметры_недобросовестного_поставщика = 37, Регионы_по_недобросовестному_поставщику = 38, Цикличность = 39,
        ID_закупки = 40, RegistryNumber = 41, Price = 42, StartPrice = 43, IsBad = 44,
        AuthorizedBody = 45, ComplaintAuthorizedBody = 46, ComplaintResult = 47,
        Заявитель = 48, Ошибки_Описание = 49, Ошибки_Файл = 50, Организатор = 51,
    }

    /// <summary>
    /// None is 0, and the implicit values that follow are Statistic 1, Rows 2 and Diagram 3.
    /// </summary>
    public enum AnalyseReportType
    {
        None = 0, Statistic, Rows, Diagram
    }
}
