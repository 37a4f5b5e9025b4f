/*
 * Creates toast notifiers, each tied to the application id it is given.
 */
namespace jobWatcher.UI.Notifications.Internal
{
    public interface IToastNotificationManager
    {
        IToastNotifier CreateToastNotifier(string applicationId);
    }
}
