/*
 * Comparison operators that a search criterion can use; Unknown is 0, so an unset field reads as
 * Unknown, and the last four carry the names of SQL Server full-text predicates.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace CyraTia.DataBase
{
    public enum CriterionOperator
    {
        Unknown = 0,
        Equal = 1,
		NotEqual = 2,
		More = 3,
		MoreOrEqual = 4,
		Less = 5,
        LessOrEqual = 6,
        NotLike = 7,
		Like = 8,
		In = 9,
		NotIn = 10,
		Null = 11,
		NotNull = 12,
        CONTAINS = 13,
        FORMSOF = 14,
        FREETEXT = 15,
        CONTAINSTABLE = 16
    }
}
