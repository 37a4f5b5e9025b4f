/*
 * Forwards Show calls to a Windows toast notifier, unwrapping the notification into its Windows
 * form first.
 */
using System.Diagnostics.CodeAnalysis;

namespace jobWatcher.UI.Notifications.Internal
{
    [ExcludeFromCodeCoverage]
    public class ToastNotifier : IToastNotifier
    {
        private readonly Windows.UI.Notifications.ToastNotifier _notifier;

        public ToastNotifier(Windows.UI.Notifications.ToastNotifier notifier)
        {
            _notifier = notifier;
        }

        public void Show(IToastNotification notification)
        {
            // The cast needs an Internal.ToastNotification; any other IToastNotification
            // implementation throws InvalidCastException here.
            _notifier.Show(((ToastNotification)notification).Base);
        }
    }
}
