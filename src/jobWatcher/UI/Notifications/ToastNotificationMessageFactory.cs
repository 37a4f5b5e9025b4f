/*
 * Builds popup windows from XML layouts by wrapping each layout in a Windows toast and pairing it
 * with a notifier for a fixed application id.
 */
using System.Xml;
using jobWatcher.UI.Notifications.Internal;
using Microsoft.Toolkit.Uwp.Notifications;

namespace jobWatcher.UI.Notifications
{
    public class ToastNotificationMessageFactory : IToastNotificationMessageFactory
    {
        private readonly IToastNotificationManager _manager;

        private const string ApplicationId = "jobWatcher";

        public ToastNotificationMessageFactory(IToastNotificationManager manager)
        {
            _manager = manager;
        }

        public IPopupWindow Create(XmlDocument ui)
        {
            // A new notifier is requested from the manager on each call.
            return new ToastNotificationMessage(new ToastNotification(ui), _manager.CreateToastNotifier(ApplicationId));
        }
    }
}
