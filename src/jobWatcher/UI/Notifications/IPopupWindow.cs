/*
 * A popup that can be shown, with an optional expiration time.
 */
using System;

namespace jobWatcher.UI.Notifications
{
    public interface IPopupWindow
    {
        DateTimeOffset? ExpirationTime { get; set; }
        void Show();
    }
}
