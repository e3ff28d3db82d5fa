/*
 * Entry point whose Main ignores its arguments and returns at once.
 */
namespace ConsaltingCommon
{
    class Program
    {
        static void Main(string[] args)
        {
        }
    }
}
