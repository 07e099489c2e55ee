/*
 * Declares Lead with no members; sessions take lists of it, but it carries no data.
 */
namespace Obsalin.Shared
{
    public class Lead
    {
    }
}
