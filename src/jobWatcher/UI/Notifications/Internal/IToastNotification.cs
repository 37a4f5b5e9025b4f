/*
 * A toast notification whose optional expiration time can be read and set.
 */
using System;

namespace jobWatcher.UI.Notifications.Internal
{
    public interface IToastNotification
    {
        DateTimeOffset? ExpirationTime { get; set; }
    }
}
