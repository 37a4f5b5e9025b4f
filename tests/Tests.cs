/*
 * Tests check module-load logging setup, the toast layout, and the factory's route to a notifier.
 * The test class plays both toast manager and notifier for the factory under test.
 * CreateToastNotifier records the application id and returns the class itself, so every popup the
 * factory builds reaches Show below and lands in _shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using jobWatcher.UI;
using jobWatcher.UI.Notifications;
using jobWatcher.UI.Notifications.Internal;
using log4net;
using PostSharp.Patterns.Diagnostics;
using PostSharp.Patterns.Diagnostics.Backends.Log4Net;
using Xunit;

public class Tests : IToastNotificationManager, IToastNotifier
{
    private record Job(string Description) : IVaultJobVm;

    private class Toast : JobsToastNotificationUiBase
    {
        public Toast(params IVaultJobVm[] jobs) : base(jobs)
        {
        }

        protected override string GeneralMessage => "general";

        protected override string DetailedMessage => "detailed";
    }

    private string _applicationId;
    /// <summary>
    /// Each entry copies ExpirationTime at Show time, so the list keeps each call's value even
    /// though one notification object is changed between shows.
    /// </summary>
    private readonly List<(IToastNotification, DateTimeOffset?)> _shown = new();

    public IToastNotifier CreateToastNotifier(string applicationId)
    {
        _applicationId = applicationId;
        return this;
    }

    void IToastNotifier.Show(IToastNotification notification) => _shown.Add((notification, notification.ExpirationTime));

    [Fact]
    public void ModuleLoadSetsLog4NetBackendAndRegistersProfiles()
    {
        var backend = Assert.IsType<Log4NetBackend>(LoggingServices.DefaultBackend);
        Assert.True(backend.Options.IncludeExceptionDetails);
        var logger = backend.Options.GetLogger(new LoggingTypeSource { SourceType = typeof(Tests) });
        // GetLogger must return the very logger log4net gives for the source type and its
        // assembly.
        Assert.Same(LogManager.GetLogger(typeof(Tests).Assembly, typeof(Tests)), logger);
        var assembly = typeof(IVaultJobVm).Assembly;
        var profiles = new[] { "Default", "Exceptions", "Audit" }.Select(name => LoggingServices.Profiles[(name, assembly)]);
        // A name with no registered profile throws when Distinct enumerates; a count of 3 means no
        // two names share one profile object.
        Assert.Equal(3, profiles.Distinct().Count());
    }

    [Fact]
    public void LayoutHoldsMessagesJobsAndLogoWrittenOnce()
    {
        var opened = new List<string>();
        var toast = new Toast(new Job("A"), new Job("B")) { OpenImageStream = p => { opened.Add(p); return new MemoryStream(); } };
        var xml = toast.InnerXml;
        // Reading InnerXml twice must give identical XML, and with the single open checked below,
        // this shows the layout is built once and reused.
        Assert.Equal(xml, toast.InnerXml);
        var layout = XElement.Parse(xml);
        // Expected text order is general message, detailed message, then all job descriptions
        // joined by Environment.NewLine in one element.
        Assert.Equal(new[] { "general", "detailed", "A" + Environment.NewLine + "B" }, layout.Descendants("text").Select(t => t.Value));
        // The one path passed to OpenImageStream must be the image's src.
        Assert.Equal(Assert.Single(opened), layout.Descendants("image").Single().Attribute("src").Value);
    }

    [Fact]
    public void FactoryPopupShowsThroughManagersNotifierWithAndWithoutExpiry()
    {
        var popup = new ToastNotificationMessageFactory(this).Create(new Toast { OpenImageStream = p => new MemoryStream() });
        var expiry = DateTimeOffset.Now.AddMinutes(5);
        popup.Show();
        popup.ExpirationTime = expiry;
        popup.Show();
        // The factory asks the manager for a notifier under the id "jobWatcher".
        Assert.Equal("jobWatcher", _applicationId);
        var notification = ((ToastNotificationMessage)popup).Notification;
        // The first show has no expiry yet, so it records null; the second records the expiry set
        // on the popup.
        Assert.Equal(new[] { (notification, (DateTimeOffset?)null), (notification, expiry) }, _shown);
    }
}
