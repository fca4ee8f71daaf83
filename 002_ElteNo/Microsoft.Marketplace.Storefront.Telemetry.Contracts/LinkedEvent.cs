namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// A telemetry event of a chain of linked events: each names its parent by sequence number.
/// </summary>
public abstract class LinkedEvent
{
    public int SequenceNumber { get; set; }

    public int ParentSequenceNumber { get; set; }

    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public string? CorrelationVector { get; set; }

    /// <summary>
    /// Gets or sets the extension data of the event: <see cref="LinkedEventContext"/> values.
    /// </summary>
    public object[] Metadata { get; set; } = [];

    /// <summary>
    /// An install failed.
    /// </summary>
    public sealed class InstallFailedV2 : LinkedEvent
    {
        public LinkedEventData.InstallFailedV2 Data { get; set; } = new();
    }

    /// <summary>
    /// An install started.
    /// </summary>
    public sealed class InstallStartedV1 : LinkedEvent
    {
    }

    /// <summary>
    /// A page was shown.
    /// </summary>
    public sealed class PageShownV2 : LinkedEvent
    {
        public LinkedEventData.PageShownV2 Data { get; set; } = new();
    }

    /// <summary>
    /// A popup card was shown.
    /// </summary>
    public sealed class PopupCardShownV1 : LinkedEvent
    {
        public LinkedEventData.PopupCardShownV1 Data { get; set; } = new();
    }
}
