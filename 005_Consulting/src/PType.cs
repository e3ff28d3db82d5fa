namespace Consulting
{
    /// <summary>
    /// Способ закупки; значения совпадают с ID в consPurchaseTypeTable
    /// (1 ОАЭФ, 2 запрос котировок, 3 открытый аукцион, 4 открытый конкурс).
    /// ZP (0) — общие поля, когда способ ещё не выбран.
    /// </summary>
    public enum PType
    {
        ZP = 0,
        OAEF = 1,
        EA = 2,
        A = 3,
        K = 4
    }
}
