/*
 * Declares an empty internal class in the Consulting.Assign namespace, with no members.
 */
namespace Consulting.Assign
{
    class AssignFile
    {
    }
}
