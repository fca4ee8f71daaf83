/*
 * Checks small service types in this process: the default LinkedEventLogger, LifecycleTracker's
 * events, TimeService and the two IProcessInfo types. The first test relies on no default logger
 * having been set earlier in the process.
 */
using System;
using System.Collections.Generic;
using ElteNo.Services;
using ElteNo.Services.Abstractions;
using ElteNo.Services.Abstractions.Instrumentation;
using ElteNo.Services.Abstractions.Lifecycle;
using ElteNo.Services.Lifecycle;
using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
using Xunit;

namespace ElteNo.Tests;

public sealed class ServicesTests
{
    [Fact]
    public void DefaultLinkedLoggerIsACloneOfTheFirstOneInitialized()
    {
        // GetDefault throws until InitializeDefault has been called.
        Assert.Throws<InvalidOperationException>(() => LinkedEventLogger.GetDefault());

        var appLogger = new AppLogger(null);
        LinkedEventLogger.InitializeDefault(appLogger);
        // A second InitializeDefault does not replace the first logger, as the ClonedFrom checks
        // below show.
        LinkedEventLogger.InitializeDefault(new AppLogger(null));

        var first = Assert.IsType<AppLogger>(LinkedEventLogger.GetDefault());
        var second = Assert.IsType<AppLogger>(LinkedEventLogger.GetDefault());
        Assert.Same(appLogger, first.ClonedFrom);
        Assert.Same(appLogger, second.ClonedFrom);
        // Each GetDefault call returns a new clone of the first logger.
        Assert.NotSame(first, second);
    }

    [Fact]
    public void LifecycleTrackerRaisesEachEventToItsListeners()
    {
        ILifecycleTracker tracker = new LifecycleTracker();
        var raised = new List<string>();
        EventHandler onResumed = (sender, _) => raised.Add($"resumed by {sender == tracker}");
        tracker.Suspending += (sender, _) => raised.Add($"suspending by {sender == tracker}");
        tracker.Resuming += (sender, _) => raised.Add($"resuming by {sender == tracker}");

        Assert.False(tracker.HasResumedListeners);
        // Raised before any Resumed listener is added, so nothing is recorded.
        tracker.OnResumed();
        tracker.Resumed += onResumed;
        Assert.True(tracker.HasResumedListeners);

        tracker.OnSuspending();
        tracker.OnResuming();
        tracker.OnResumed();
        tracker.Resumed -= onResumed;
        // After the listener is removed, OnResumed records nothing, so "resumed" appears only
        // once.
        tracker.OnResumed();

        Assert.False(tracker.HasResumedListeners);
        // Each On call reaches only its own event, with the tracker as sender.
        Assert.Equal(["suspending by True", "resuming by True", "resumed by True"], raised);
    }

    [Fact]
    public void TimeServiceGivesUtcNowAndProcessInfosTellTheirKind()
    {
        DateTime before = DateTime.UtcNow;
        DateTime now = ((ITimeService)new TimeService()).UtcNow;

        Assert.Equal(DateTimeKind.Utc, now.Kind);
        // The value must lie between the times read just before and just after it.
        Assert.InRange(now, before, DateTime.UtcNow);
        Assert.True(((IProcessInfo)new BackgroundTaskProcessInfo()).IsBackgroundTask);
        Assert.False(((IProcessInfo)new CoreApplicationProcessInfo()).IsBackgroundTask);
    }

    /// <summary>
    /// The app's own linked logger: its clones remember where they came from.
    /// </summary>
    private sealed class AppLogger(AppLogger? clonedFrom) : ILinkedEventLogger
    {
        public AppLogger? ClonedFrom { get; } = clonedFrom;

        public void Write(LinkedEventData data, string filePath = "", int lineNumber = 0, string memberName = "")
        {
        }

        public ILinkedEventLogger Clone(string filePath = "", int lineNumber = 0, string memberName = "") => new AppLogger(this);
    }
}
