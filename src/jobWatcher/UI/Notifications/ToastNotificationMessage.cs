/*
 * Pairs a notification with the notifier that displays it and presents the pair as an
 * IPopupWindow, so Show hands the notification to that notifier.
 */
using jobWatcher.UI.Notifications.Internal;
using System;

namespace jobWatcher.UI.Notifications
{
    public class ToastNotificationMessage : IPopupWindow
    {
        internal readonly IToastNotification Notification;

        private readonly IToastNotifier _notifier;

        private DateTimeOffset? _expirationTime;

        public ToastNotificationMessage(IToastNotification notification, IToastNotifier notifier)
        {
            Notification = notification;
            _notifier = notifier;
        }

        public DateTimeOffset? ExpirationTime
        {
            get { return _expirationTime; }
            // The value is also stored locally, and the getter returns only that copy, so it reads
            // null until it is set here.
            set
            {
                _expirationTime = value;
                Notification.ExpirationTime = value;
            }
        }

        public void Show()
        {
            _notifier.Show(Notification);
        }
    }
}
