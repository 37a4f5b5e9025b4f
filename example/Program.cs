using System;
using System.Linq;
using jobWatcher.UI;
using jobWatcher.UI.Notifications;
using jobWatcher.UI.Notifications.Internal;

// The caller's part: jobs named on the command line, shown in one toast that expires in five minutes.
var popup = new ToastNotificationMessageFactory(new ToastNotificationManager()).Create(new JobsToast(args.Select(a => new Job(a))));
popup.ExpirationTime = DateTimeOffset.Now.AddMinutes(5);
popup.Show();

record Job(string Description) : IVaultJobVm;

class JobsToast : JobsToastNotificationUiBase
{
    public JobsToast(System.Collections.Generic.IEnumerable<IVaultJobVm> jobs) : base(jobs)
    {
    }

    protected override string GeneralMessage => "Jobs are waiting";

    protected override string DetailedMessage => "These jobs wait in the job queue:";
}
