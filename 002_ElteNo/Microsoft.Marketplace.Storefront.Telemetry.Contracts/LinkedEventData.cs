using System;

namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The data that a linked event carries.
/// </summary>
public abstract class LinkedEventData
{
    /// <summary>
    /// An error that a failed action reports.
    /// </summary>
    public sealed class ErrorInfo
    {
        public string? Type { get; set; }

        public int HResult { get; set; }

        public string? Message { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.InstallFailedV2"/>.
    /// </summary>
    public sealed class InstallFailedV2 : LinkedEventData
    {
        public ErrorInfo Error { get; set; } = new();

        public CompletionType Result { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.PageShownV2"/>.
    /// </summary>
    public sealed class PageShownV2 : LinkedEventData
    {
        public PageType PageType { get; set; }

        public string? PageId { get; set; }

        public string? PageUri { get; set; }

        public string? PageTags { get; set; }

        public Guid ImpressionGuid { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.PopupCardShownV1"/>.
    /// </summary>
    public sealed class PopupCardShownV1 : LinkedEventData
    {
        public string? ContentId { get; set; }

        public string? ContentType { get; set; }

        public string? ContentName { get; set; }

        public string? ContentSource { get; set; }

        public int SlotNumber { get; set; }
    }
}
