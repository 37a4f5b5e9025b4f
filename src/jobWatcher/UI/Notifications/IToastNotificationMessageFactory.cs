/*
 * Turns an XML layout document into a popup window ready to show.
 */
using System.Xml;

namespace jobWatcher.UI.Notifications
{
    public interface IToastNotificationMessageFactory
    {
        IPopupWindow Create(XmlDocument ui);
    }
}
