/*
 * A log entry with no members; AppSession.Logs holds a list of them.
 */
namespace Obsalin.Shared
{
    public class Log
    {
    }
}
