/*
 * Displays a toast notification that it is handed.
 */
namespace jobWatcher.UI.Notifications.Internal
{
    public interface IToastNotifier
    {
        void Show(IToastNotification notification);
    }
}
