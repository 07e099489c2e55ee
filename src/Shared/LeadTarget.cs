/*
 * Declares LeadTarget with no members, so an instance carries no data of its own.
 */
namespace Obsalin.Shared
{
    public class LeadTarget
    {
    }
}
