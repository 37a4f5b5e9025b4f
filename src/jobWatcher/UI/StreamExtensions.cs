/*
 * Static class that declares no members.
 */
namespace jobWatcher.UI
{
    public static class StreamExtensions
    {
    }
}
