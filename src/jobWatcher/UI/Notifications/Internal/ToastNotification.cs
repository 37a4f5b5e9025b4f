using System.Diagnostics.CodeAnalysis;

namespace jobWatcher.UI.Notifications.Internal
{
    /// <summary>
    /// Thin wrapper over the Windows Runtime toast, kept out of coverage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ToastNotification : IToastNotification
    {
        private readonly Windows.UI.Notifications.ToastNotification _base;
    }
}
