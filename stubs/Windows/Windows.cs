// Stand-in for the Windows Runtime toast notifications: the notifier prints each toast to standard output.
using System;

namespace Windows.Data.Xml.Dom
{
    public class XmlDocument : System.Xml.XmlDocument
    {
    }
}

namespace Windows.UI.Notifications
{
    public class ToastNotification
    {
        public ToastNotification(Data.Xml.Dom.XmlDocument content)
        {
            Content = content;
        }

        public Data.Xml.Dom.XmlDocument Content { get; }

        public DateTimeOffset? ExpirationTime { get; set; }
    }

    public class ToastNotifier
    {
        private readonly string _applicationId;

        internal ToastNotifier(string applicationId)
        {
            _applicationId = applicationId;
        }

        public void Show(ToastNotification notification)
        {
            // Prints id, expiry and XML to standard output, where Windows would display the toast
            // instead.
            Console.WriteLine($"{_applicationId} {notification.ExpirationTime?.ToString("o") ?? "no expiry"} {notification.Content.OuterXml}");
        }
    }

    public static class ToastNotificationManager
    {
        public static ToastNotifier CreateToastNotifier(string applicationId)
        {
            return new ToastNotifier(applicationId);
        }
    }
}
