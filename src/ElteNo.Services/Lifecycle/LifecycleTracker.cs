/*
 * Relays suspend and resume notifications: each On method raises its event, doing nothing without
 * subscribers, and HasResumedListeners reports whether Resumed has any.
 */
using System;
using ElteNo.Services.Abstractions.Lifecycle;

namespace ElteNo.Services.Lifecycle;

public sealed class LifecycleTracker : ILifecycleTracker
{
    public event EventHandler Suspending;
    public event EventHandler Resuming;
    public event EventHandler Resumed;

    public bool HasResumedListeners => Resumed != null;

    public void OnSuspending() => Suspending?.Invoke(this, EventArgs.Empty);
    public void OnResuming() => Resuming?.Invoke(this, EventArgs.Empty);
    public void OnResumed() => Resumed?.Invoke(this, EventArgs.Empty);
}
