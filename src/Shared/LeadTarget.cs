/*
 * Declares LeadTarget, a public type with no members, in the shared namespace.
 */
namespace Obsalin.Shared
{
    public class LeadTarget
    {
    }
}
