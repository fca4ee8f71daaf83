namespace ElteNo.Services.Abstractions.Lifecycle
{
    using System;

    /// <summary>
    /// Describes the contract for tracking the app's suspend and resume.
    /// </summary>
    public interface ILifecycleTracker
    {
        /// <summary>
        /// Occurs when the app is being suspended.
        /// </summary>
        event EventHandler Suspending;

        /// <summary>
        /// Occurs when the app starts resuming.
        /// </summary>
        event EventHandler Resuming;

        /// <summary>
        /// Occurs when the app has resumed.
        /// </summary>
        event EventHandler Resumed;

        /// <summary>
        /// Gets a value indicating whether anything listens to <see cref="Resumed"/>.
        /// </summary>
        bool HasResumedListeners { get; }

        /// <summary>
        /// Raises <see cref="Suspending"/>.
        /// </summary>
        void OnSuspending();

        /// <summary>
        /// Raises <see cref="Resuming"/>.
        /// </summary>
        void OnResuming();

        /// <summary>
        /// Raises <see cref="Resumed"/>.
        /// </summary>
        void OnResumed();
    }
}
