using System.Diagnostics.CodeAnalysis;

namespace jobWatcher.UI.Notifications.Internal
{
    /// <summary>
    /// Thin wrapper over the Windows Runtime manager, kept out of coverage.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ToastNotificationManager : IToastNotificationManager
    {
        public IToastNotifier CreateToastNotifier(string applicationId)
        {
            return new ToastNotifier(Windows.UI.Notifications.ToastNotificationManager.CreateToastNotifier(applicationId));
        }
    }
}
