/*
 * Supplies the toast text as three lines: a general message, a detailed message, and the
 * descriptions of the given jobs.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace jobWatcher.UI.Notifications
{
    public abstract class JobsToastNotificationUiBase : JobWatcherToastNotificationUi
    {
        protected abstract string DetailedMessage { get; }
        protected abstract string GeneralMessage { get; }

        private IEnumerable<IVaultJobVm> _jobs;

        protected JobsToastNotificationUiBase(IEnumerable<IVaultJobVm> jobs)
        {
            _jobs = jobs;
        }

        /// <summary>
        /// The jobs are enumerated only when this runs; jobs described "A" and "B" give a third
        /// entry of "A", a newline, then "B".
        /// </summary>
        protected override IEnumerable<string> Text =>
            new[] { GeneralMessage, DetailedMessage, string.Join(Environment.NewLine, _jobs.Select(j => j.Description)) };
    }
}
