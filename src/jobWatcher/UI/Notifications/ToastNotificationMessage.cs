using jobWatcher.UI.Notifications.Internal;
using System;
using System.Runtime.CompilerServices;

namespace jobWatcher.UI.Notifications
{
    /// <summary>
    /// Pairs one notification with the notifier that shows it.
    /// </summary>
    public class ToastNotificationMessage : IPopupWindow
    {
        internal readonly IToastNotification Notification;

        private readonly IToastNotifier _notifier;

        /// <summary>
        /// Kept here so the expiry can be held beside the wrapped notification.
        /// </summary>
        private DateTimeOffset? _expirationTime;
    }
}
