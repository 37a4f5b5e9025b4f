using System.Collections.Generic;

namespace jobWatcher.UI.Notifications
{
    /// <summary>
    /// Base for toasts about several jobs, with a general and a detailed message.
    /// </summary>
    public abstract class JobsToastNotificationUiBase : JobWatcherToastNotificationUi
    {
        protected abstract string DetailedMessage { get; }
        protected abstract string GeneralMessage { get; }

        private IEnumerable<IVaultJobVm> _jobs;
    }
}
