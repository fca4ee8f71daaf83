namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// A telemetry event of a chain of linked events: each names its parent by sequence number.
/// </summary>
public abstract class LinkedEvent
{
    /// <summary>
    /// Nothing here checks that a number is unique in its chain or that the parent it names exists.
    /// </summary>
    public int SequenceNumber { get; set; }

    /// <summary>
    /// Like SequenceNumber, this defaults to 0, so an event whose parent was never set names the
    /// event numbered 0 as its parent.
    /// </summary>
    public int ParentSequenceNumber { get; set; }

    /// <summary>
    /// Each event gets its own ApplicationInfo unless another is assigned.
    /// </summary>
    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public string? CorrelationVector { get; set; }

    /// <summary>
    /// Gets or sets the extension data of the event: <see cref="LinkedEventContext"/> values.
    /// </summary>
    public object[] Metadata { get; set; } = [];

    /// <summary>
    /// An action failed.
    /// </summary>
    public sealed class ActionFailedV1 : LinkedEvent
    {
        /// <summary>
        /// Data starts as a new empty object for each event, so it is not null until it is set to
        /// null. The events below with no Data property carry only these base fields and Metadata.
        /// </summary>
        public LinkedEventData.ActionFailedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// An action succeeded.
    /// </summary>
    public sealed class ActionSucceededV1 : LinkedEvent
    {
        public LinkedEventData.ActionSucceededV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A background task was canceled.
    /// </summary>
    public sealed class BackgroundTaskCanceledV1 : LinkedEvent
    {
    }

    /// <summary>
    /// A background task failed.
    /// </summary>
    public sealed class BackgroundTaskFailedV1 : LinkedEvent
    {
        public LinkedEventData.BackgroundTaskFailedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A background task was launched.
    /// </summary>
    public sealed class BackgroundTaskLaunchedV1 : LinkedEvent
    {
        public LinkedEventData.BackgroundTaskLaunchedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A background task succeeded.
    /// </summary>
    public sealed class BackgroundTaskSucceededV1 : LinkedEvent
    {
    }

    /// <summary>
    /// A button was clicked.
    /// </summary>
    public sealed class ButtonClickedV1 : LinkedEvent
    {
    }

    /// <summary>
    /// A button was shown.
    /// </summary>
    public sealed class ButtonShownV2 : LinkedEvent
    {
        /// <summary>
        /// The V2 of the event goes with the V2 of its data. LinkedEventType names the type without
        /// a version, as ButtonShown.
        /// </summary>
        public LinkedEventData.ButtonShownV2 Data { get; set; } = new();
    }

    /// <summary>
    /// The client was launched.
    /// </summary>
    public sealed class ClientLaunchedV1 : LinkedEvent
    {
        /// <summary>
        /// Its data holds the fields of LinkedEventContext.GeneralV2 except
        /// AuthPromptBeforePurchase.
        /// </summary>
        public LinkedEventData.ClientLaunchedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A collection was shown.
    /// </summary>
    public sealed class CollectionShownV2 : LinkedEvent
    {
        public LinkedEventData.CollectionShownV2 Data { get; set; } = new();
    }

    /// <summary>
    /// A piece of content failed to show.
    /// </summary>
    public sealed class ContentFailedV1 : LinkedEvent
    {
        /// <summary>
        /// Its data has the content and slot fields of shown content and no ErrorInfo.
        /// </summary>
        public LinkedEventData.ContentFailedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A piece of content was shown.
    /// </summary>
    public sealed class ContentShownV2 : LinkedEvent
    {
        public LinkedEventData.ContentShownV2 Data { get; set; } = new();
    }

    /// <summary>
    /// A debug message.
    /// </summary>
    public sealed class DebugV1 : LinkedEvent
    {
        public LinkedEventData.DebugV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A download completed.
    /// </summary>
    public sealed class DownloadCompletedV1 : LinkedEvent
    {
        public LinkedEventData.DownloadCompletedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A download failed.
    /// </summary>
    public sealed class DownloadFailedV2 : LinkedEvent
    {
        /// <summary>
        /// Its data derives from ActionFailedBase, so it carries an Error besides its Result.
        /// InstallFailedV2 and PurchaseFailedV3 do the same.
        /// </summary>
        public LinkedEventData.DownloadFailedV2 Data { get; set; } = new();
    }

    /// <summary>
    /// A download was paused.
    /// </summary>
    public sealed class DownloadPausedV1 : LinkedEvent
    {
    }

    /// <summary>
    /// A download was resumed.
    /// </summary>
    public sealed class DownloadResumedV1 : LinkedEvent
    {
    }

    /// <summary>
    /// A download started.
    /// </summary>
    public sealed class DownloadStartedV1 : LinkedEvent
    {
    }

    /// <summary>
    /// Selections were made in filters.
    /// </summary>
    public sealed class FilterSelectedV1 : LinkedEvent
    {
        /// <summary>
        /// LinkedEventContext.FilterSelectionV1 holds the same selections and IsDefault. It adds
        /// FilterSelectedSequenceNumber, which this data lacks.
        /// </summary>
        public LinkedEventData.FilterSelectedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// An install completed.
    /// </summary>
    public sealed class InstallCompletedV1 : LinkedEvent
    {
        public LinkedEventData.InstallCompletedV1 Data { get; set; } = new();
    }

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
        /// <summary>
        /// Its data matches LinkedEventContext.PageV2 except PageSequenceNumber.
        /// </summary>
        public LinkedEventData.PageShownV2 Data { get; set; } = new();
    }

    /// <summary>
    /// A popup card was shown.
    /// </summary>
    public sealed class PopupCardShownV1 : LinkedEvent
    {
        public LinkedEventData.PopupCardShownV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A product card was shown.
    /// </summary>
    public sealed class ProductCardShownV3 : LinkedEvent
    {
        public LinkedEventData.ProductCardShownV3 Data { get; set; } = new();
    }

    /// <summary>
    /// The client was activated by a protocol uri.
    /// </summary>
    public sealed class ProtocolActivatedV1 : LinkedEvent
    {
        public LinkedEventData.ProtocolActivatedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A purchase completed.
    /// </summary>
    public sealed class PurchaseCompletedV2 : LinkedEvent
    {
        /// <summary>
        /// Result and OrderId here are the fields of LinkedEventContext.OrderV1.
        /// </summary>
        public LinkedEventData.PurchaseCompletedV2 Data { get; set; } = new();
    }

    /// <summary>
    /// A purchase failed.
    /// </summary>
    public sealed class PurchaseFailedV3 : LinkedEvent
    {
        public LinkedEventData.PurchaseFailedV3 Data { get; set; } = new();
    }

    /// <summary>
    /// A purchase started.
    /// </summary>
    public sealed class PurchaseStartedV3 : LinkedEvent
    {
        /// <summary>
        /// Its data has the four fields of LinkedEventContext.PurchaseV2.
        /// </summary>
        public LinkedEventData.PurchaseStartedV3 Data { get; set; } = new();
    }

    /// <summary>
    /// A search query changed.
    /// </summary>
    public sealed class SearchQueryChangedV1 : LinkedEvent
    {
        public LinkedEventData.SearchQueryChangedV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A search query was submitted.
    /// </summary>
    public sealed class SearchQuerySubmittedV1 : LinkedEvent
    {
    }

    /// <summary>
    /// A search suggestion was shown.
    /// </summary>
    public sealed class SearchSuggestionShownV1 : LinkedEvent
    {
        public LinkedEventData.SearchSuggestionShownV1 Data { get; set; } = new();
    }

    /// <summary>
    /// A spotlight item was shown.
    /// </summary>
    public sealed class SpotlightItemShownV2 : LinkedEvent
    {
        /// <summary>
        /// Its data adds IrisDetails, created empty, to the content and slot fields.
        /// </summary>
        public LinkedEventData.SpotlightItemShownV2 Data { get; set; } = new();
    }

    /// <summary>
    /// A spotlight item changed how it is shown.
    /// </summary>
    public sealed class SpotlightItemViewModeChangedV1 : LinkedEvent
    {
        /// <summary>
        /// Its data has no content or slot fields, only Reason and ViewMode.
        /// </summary>
        public LinkedEventData.SpotlightItemViewModeChangedV1 Data { get; set; } = new();
    }
}
