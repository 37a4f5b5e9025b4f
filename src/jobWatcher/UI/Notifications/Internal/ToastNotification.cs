/*
 * Wraps a Windows toast built from a System.Xml document and passes its expiration time through to
 * the Windows object.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace jobWatcher.UI.Notifications.Internal
{
    [ExcludeFromCodeCoverage]
    public class ToastNotification : IToastNotification
    {
        private readonly Windows.UI.Notifications.ToastNotification _base;

        public ToastNotification(System.Xml.XmlDocument ui)
        {
            var content = new Windows.Data.Xml.Dom.XmlDocument();
            // The two XmlDocument types are distinct, so the layout is carried across as its
            // InnerXml string and parsed again.
            content.LoadXml(ui.InnerXml);
            _base = new Windows.UI.Notifications.ToastNotification(content);
        }

        /// <summary>
        /// ToastNotifier reads this to hand the wrapped Windows object to the real notifier.
        /// </summary>
        internal Windows.UI.Notifications.ToastNotification Base => _base;

        public DateTimeOffset? ExpirationTime
        {
            get { return _base.ExpirationTime; }
            set { _base.ExpirationTime = value; }
        }
    }
}
