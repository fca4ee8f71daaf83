namespace ElteNo.Services.Abstractions.Instrumentation
{
    using System;
    using System.Threading;
    using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Describes the contract for the linked event data telemetry logger.
    /// </summary>
    public interface ILinkedEventLogger
    {
        /// <summary>
        /// Write an event to the relevant send telemetry data.
        /// </summary>
        /// <param name="data">Defines a key-value pair to be sent in the telemetry event.</param>
        /// <param name="filePath">The source file path from which the logger is being cloned.</param>
        /// <param name="lineNumber">The source file line number from which the logger is being cloned.</param>
        /// <param name="memberName">The method name from which the logger is being cloned.</param>
        void Write(LinkedEventData data, [CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName= "");

        /// <summary>
        /// Clone the linked logger and return a new instance. Cloning a linked logger is useful when propagating a linked
        /// logger to a new set of components and controls what data those components can generate.
        /// </summary>
        /// <param name="filePath">The source file path from which the logger is being cloned.</param>
        /// <param name="lineNumber">The source file line number from which the logger is being cloned.</param>
        /// <param name="memberName">The method name from which the logger is being cloned.</param>
        /// <returns>A clone of the current linked event logger object.</returns>
        ILinkedEventLogger Clone([CallerFilePath] string filePath = "", [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "");
    }

    /// <summary>
    /// Describes the contract for a VM to participate in a linked event chain after being instantiated.
    /// </summary>
    public interface ILinkedEventChainParticipantViewModel
    {
        /// <summary>
        /// Notifies participants of parent's completion, so the participant can forward the linked event if configured to do so.
        /// </summary>
        /// <param name="linkedLogger">The linked-event logger.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        void OnParentShown(ILinkedEventLogger linkedLogger, CancellationToken cancellationToken);

        /// <summary>
        /// If not null, triggers at the end of notifying children of parent-shown event.
        /// Should be set by the participant's parent to cleanup temporary resources.
        /// </summary>
        Action? OnViewDisplayedAction { get; }
    }

    /// <summary>
    /// Describes the contract for a VM to participate in a linked event chain after being instantiated but
    /// before switching to a full-fidelity view.
    /// </summary>
    public interface ILinkedEventChainParticipantPreviewItem
    {
        // --- Thumbnail

        /// <summary>
        /// Notifies participants of thumbnail view parent's completion, so the participant can forward the linked event if configured to do so.
        /// </summary>
        /// <param name="linkedLogger">The linked-event logger.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        void OnThumbnailParentShown(ILinkedEventLogger linkedLogger, CancellationToken cancellationToken);

        /// <summary>
        /// If there is a child VM it will call OnParentShown().
        /// If this is true, this VM should then trigger a method to notify its view, ForwardParentShown, of the linked event.
        /// This is necessary to support some views in full screen after a full-fidelity view is loaded,
        /// which does not trigger OnParentShown().
        /// </summary>
        Action? OnThumbnailViewDisplayedAction { get; }

        // --- Fullscreen

        /// <summary>
        /// Notifies participants of fullscreen view's load, where parent is the New Page itself, so the participant can forward the linked event.
        /// </summary>
        /// <param name="linkedLogger">The linked-event logger.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        void OnFullscreenParentShown(ILinkedEventLogger linkedLogger, CancellationToken cancellationToken);

        /// <summary>
        /// If there is a child VM it will call OnFullscreenParentShown().
        /// If this is true, this VM should then trigger a method to notify its view, ForwardParentShown, of the linked event.
        /// This is necessary to support some views in full screen after a full-fidelity view is loaded,
        /// which does not trigger OnParentShown().
        /// </summary>
        Action? OnFullscreenViewDisplayedAction { get; }
    }

    /// <summary>
    /// Describes the contract for a view to participate in a linked event chain after being instantiated.
    /// </summary>
    public interface ILinkedEventChainParticipantView
    {
        /// <summary>
        /// Forwards a notification of the containing page's load, so the view can forward the linked event to its view model.
        /// </summary>
        /// <param name="linkedLogger">The linked-event logger.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        void ForwardParentShown(ILinkedEventLogger linkedLogger, CancellationToken cancellationToken);

        // The actual forwarding of loaded event to child View Model(or Data Template) can be implemented via:
        // - (https://stackoverflow.com/questions/9003081/how-to-find-child-element-in-parent-element-in-wpf).
    }
}
