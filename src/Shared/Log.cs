/*
 * Declares Log with no members; the demo and tests only pass or count lists of it.
 */
namespace Obsalin.Shared
{
    public class Log
    {
    }
}
