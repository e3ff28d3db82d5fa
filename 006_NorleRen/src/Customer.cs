/*
 * Enumerations for an organization's kind, government level and ownership type. Each member
 * carries a Description attribute with its Russian display text, and -1 always means undefined.
 */
using System.ComponentModel;

namespace NorleRen
{
    public enum CustomerKind
    {
        [Description("не определено")]
        Undefined = -1,

        [Description("Заказчик")]
        Customer = 0,

        /// <summary>
        /// Values jump from 0 to 2, and no member has the value 1, so a stored 1 casts to an
        /// unnamed CustomerKind.
        /// </summary>
        [Description("Специализированная организация")]
        SpecialOrganization = 2,

        [Description("Уполномоченный орган")]
        TrustedAuthority = 3,

        /// <summary>
        /// Имя, под которым карточка организации (005) знает специализированную организацию.
        /// </summary>
        customerKind_etp = SpecialOrganization
    }

    /// <summary>
    /// Undefined is -1 and also has the alias customerLevel_non, so turning -1 into a name may give
    /// either. The Description text is on Undefined only.
    /// </summary>
    public enum CustomerLevel
    {
        [Description("не определено")]
        Undefined = -1,

        [Description("Федеральный")]
        Federal = 1,

        [Description("Региональный")]
        Regional = 2,

        [Description("Муниципальный")]
        Municipal = 3,

        [Description("Иное")]
        Other = 4,

        /// <summary>
        /// Имя, под которым карточка организации (005) знает "не определено".
        /// </summary>
        customerLevel_non = Undefined
    }

    public enum CustomerType
    {
        [Description("не определено")]
        Undefined = -1,

        [Description("Государственная")]
        State = 1,

        [Description("Муниципальная")]
        Municipal = 2,

        [Description("Государственный внебюджетный фонд")]
        StateNonBudgetFund = 3,

        [Description("Организация имеющая долю участия государства")]
        SharedState = 4,

        [Description("Субъект естественных монополий")]
        NaturalMonopoly = 5,

        /// <summary>
        /// Имя, под которым карточка организации (005) знает "не определено".
        /// </summary>
        customerType_non = Undefined
    }
}
