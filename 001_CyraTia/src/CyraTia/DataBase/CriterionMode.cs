/*
 * Two ways of joining search criteria together, with AND valued 1 and OR valued 2.
 */
namespace CyraTia.DataBase
{
    public enum CriterionMode
    {
        AND = 1,
        OR = 2,
    }
}
