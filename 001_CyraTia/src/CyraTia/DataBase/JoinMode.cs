/*
 * Table join kinds, with None as 0 and the rest numbered 1 through 6 in the order listed.
 */
namespace CyraTia.DataBase
{
    public enum JoinMode
    {
        None = 0, Join, LeftJoin, RightJoin, OuterJoin, LeftOuterJoin, RightOuterJoin
    }
}
