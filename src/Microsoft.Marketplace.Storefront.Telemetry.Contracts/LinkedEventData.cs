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
        /// <summary>
        /// Type is a string, not a System.Type, so it holds whatever name the sender wrote.
        /// </summary>
        public string? Type { get; set; }

        /// <summary>
        /// An HRESULT with its high bit set reads as a negative int. For example, 0x80070002 is
        /// stored as -2147024894.
        /// </summary>
        public int HResult { get; set; }

        public string? Message { get; set; }
    }

    /// <summary>
    /// Where a spotlight item reports its events and impressions.
    /// </summary>
    public sealed class IrisInfo
    {
        /// <summary>
        /// Both are plain strings and are not parsed as a Uri here.
        /// </summary>
        public string? EventsUri { get; set; }

        public string? ImpressionsUri { get; set; }
    }

    /// <summary>
    /// The data of an action that failed, with its error.
    /// </summary>
    public abstract class ActionFailedBase : LinkedEventData
    {
        /// <summary>
        /// Error is created empty, so all failure data has an Error to read unless it is set to
        /// null.
        /// </summary>
        public ErrorInfo Error { get; set; } = new();
    }

    /// <summary>
    /// The data of a piece of content that was shown, and its slot.
    /// </summary>
    public abstract class ContentShownBase : LinkedEventData
    {
        /// <summary>
        /// These five fields match LinkedEventContext.ContentV2. The data of buttons, collections,
        /// failed content, popup cards, product cards, search suggestions and spotlight items all
        /// share them.
        /// </summary>
        public string? ContentId { get; set; }

        public string? ContentType { get; set; }

        public string? ContentName { get; set; }

        public string? ContentSource { get; set; }

        /// <summary>
        /// 0 when unset, like the slot numbers in LinkedEventContext.
        /// </summary>
        public int SlotNumber { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ActionFailedV1"/>.
    /// </summary>
    public sealed class ActionFailedV1 : ActionFailedBase
    {
        /// <summary>
        /// A free string; nothing here limits which action types it may hold.
        /// </summary>
        public string? ActionType { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ActionSucceededV1"/>.
    /// </summary>
    public sealed class ActionSucceededV1 : LinkedEventData
    {
        public string? ActionType { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.BackgroundTaskFailedV1"/>.
    /// </summary>
    public sealed class BackgroundTaskFailedV1 : ActionFailedBase
    {
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.BackgroundTaskLaunchedV1"/>.
    /// </summary>
    public sealed class BackgroundTaskLaunchedV1 : LinkedEventData
    {
        /// <summary>
        /// A bare byte with no enum. LinkedEventContext.BackgroundTaskV1.Type has the same form.
        /// </summary>
        public byte Type { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ButtonShownV2"/>.
    /// </summary>
    public sealed class ButtonShownV2 : ContentShownBase
    {
        public ButtonType ButtonType { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ClientLaunchedV1"/>.
    /// </summary>
    public sealed class ClientLaunchedV1 : LinkedEventData
    {
        /// <summary>
        /// These are the fields of LinkedEventContext.GeneralV2 without AuthPromptBeforePurchase.
        /// </summary>
        public string? CampaignId { get; set; }

        public string? OptionalCampaignId { get; set; }

        public string? SourceUri { get; set; }

        public string? Locale { get; set; }

        public string? Region { get; set; }

        public string? MicrosoftUserId { get; set; }

        public string? FlightNames { get; set; }

        public string? AssignmentContext { get; set; }

        public string? TreatmentAssignmentServiceGuid { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.CollectionShownV2"/>.
    /// </summary>
    public sealed class CollectionShownV2 : ContentShownBase
    {
        /// <summary>
        /// 0 when unset, which cannot be told apart from an empty collection.
        /// </summary>
        public int TotalItems { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ContentFailedV1"/>.
    /// </summary>
    public sealed class ContentFailedV1 : ContentShownBase
    {
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ContentShownV2"/>.
    /// </summary>
    public sealed class ContentShownV2 : ContentShownBase
    {
        /// <summary>
        /// Only this class and ProductCardShownV3 carry a developer experiment id.
        /// </summary>
        public string? DeveloperExperimentId { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.DebugV1"/>.
    /// </summary>
    public sealed class DebugV1 : LinkedEventData
    {
        public string? Message { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.DownloadCompletedV1"/>.
    /// </summary>
    public sealed class DownloadCompletedV1 : LinkedEventData
    {
        /// <summary>
        /// Completed and failed download, install and purchase data all carry a CompletionType
        /// Result. Only the failed ones add an Error.
        /// </summary>
        public CompletionType Result { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.DownloadFailedV2"/>.
    /// </summary>
    public sealed class DownloadFailedV2 : ActionFailedBase
    {
        public CompletionType Result { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.FilterSelectedV1"/>.
    /// </summary>
    public sealed class FilterSelectedV1 : LinkedEventData
    {
        /// <summary>
        /// This is empty, not null, unless it is set to null.
        /// </summary>
        public FilterSelection[] FilterSelections { get; set; } = [];

        public bool IsDefault { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.InstallCompletedV1"/>.
    /// </summary>
    public sealed class InstallCompletedV1 : LinkedEventData
    {
        public CompletionType Result { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.InstallFailedV2"/>.
    /// </summary>
    public sealed class InstallFailedV2 : ActionFailedBase
    {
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

        /// <summary>
        /// Guid.Empty when unset. LinkedEventContext.PageV2 adds PageSequenceNumber to these
        /// fields.
        /// </summary>
        public Guid ImpressionGuid { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.PopupCardShownV1"/>.
    /// </summary>
    public sealed class PopupCardShownV1 : ContentShownBase
    {
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ProductCardShownV3"/>.
    /// </summary>
    public sealed class ProductCardShownV3 : ContentShownBase
    {
        /// <summary>
        /// ProductId sits beside the inherited ContentId, and nothing here ties the two together.
        /// </summary>
        public string? ProductCardType { get; set; }

        public string? ProductName { get; set; }

        public string? ProductId { get; set; }

        /// <summary>
        /// ScrollType declares no named values, so Reason is a bare byte, 0 when unset.
        /// </summary>
        public ScrollType Reason { get; set; }

        public string? DeveloperExperimentId { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.ProtocolActivatedV1"/>.
    /// </summary>
    public sealed class ProtocolActivatedV1 : LinkedEventData
    {
        /// <summary>
        /// A plain string, not parsed as a Uri here.
        /// </summary>
        public string? ActivationUri { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.PurchaseCompletedV2"/>.
    /// </summary>
    public sealed class PurchaseCompletedV2 : LinkedEventData
    {
        public CompletionType Result { get; set; }

        public string? OrderId { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.PurchaseFailedV3"/>.
    /// </summary>
    public sealed class PurchaseFailedV3 : ActionFailedBase
    {
        public CompletionType Result { get; set; }

        public string? OrderId { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.PurchaseStartedV3"/>.
    /// </summary>
    public sealed class PurchaseStartedV3 : LinkedEventData
    {
        /// <summary>
        /// These are the same four fields as LinkedEventContext.PurchaseV2. PurchaseType declares
        /// no named values.
        /// </summary>
        public PurchaseType Type { get; set; }

        public string? SkuId { get; set; }

        public string? AvailabilityId { get; set; }

        public double Price { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.SearchQueryChangedV1"/>.
    /// </summary>
    public sealed class SearchQueryChangedV1 : LinkedEventData
    {
        /// <summary>
        /// LinkedEvent.SearchQuerySubmittedV1 has no Data, so a submitted query can go only in its
        /// Metadata, for instance as a LinkedEventContext.SearchQueryV1.
        /// </summary>
        public string? Query { get; set; }
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.SearchSuggestionShownV1"/>.
    /// </summary>
    public sealed class SearchSuggestionShownV1 : ContentShownBase
    {
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.SpotlightItemShownV2"/>.
    /// </summary>
    public sealed class SpotlightItemShownV2 : ContentShownBase
    {
        public SpotlightItemViewMode ViewMode { get; set; }

        /// <summary>
        /// Created empty, with both uris null, unless set.
        /// </summary>
        public IrisInfo IrisDetails { get; set; } = new();
    }

    /// <summary>
    /// The data of <see cref="LinkedEvent.SpotlightItemViewModeChangedV1"/>.
    /// </summary>
    public sealed class SpotlightItemViewModeChangedV1 : LinkedEventData
    {
        /// <summary>
        /// This is the same ScrollType as ProductCardShownV3.Reason.
        /// </summary>
        public ScrollType Reason { get; set; }

        public SpotlightItemViewMode ViewMode { get; set; }
    }
}
