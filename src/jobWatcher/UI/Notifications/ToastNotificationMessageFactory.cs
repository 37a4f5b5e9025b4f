using System.Runtime.CompilerServices;
using jobWatcher.UI.Notifications.Internal;
using Microsoft.Toolkit.Uwp.Notifications;

namespace jobWatcher.UI.Notifications
{
    /// <summary>
    /// Builds pop-ups through the manager interface, so tests need no Windows Runtime.
    /// </summary>
    public class ToastNotificationMessageFactory : IToastNotificationMessageFactory
    {
        private readonly IToastNotificationManager _manager;
    }
}
