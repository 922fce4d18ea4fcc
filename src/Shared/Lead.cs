/*
 * A lead with no members; AppSession.Results holds a list of them.
 */
namespace Obsalin.Shared
{
    public class Lead
    {
    }
}
