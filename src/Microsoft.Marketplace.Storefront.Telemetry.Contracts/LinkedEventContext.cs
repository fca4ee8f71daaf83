using System;

namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The contexts a linked event can carry as extension data, in <see cref="LinkedEvent.Metadata"/>.
/// </summary>
public static class LinkedEventContext
{
    /// <summary>
    /// An item in a collection.
    /// </summary>
    public sealed class CollectionV1
    {
        public string? CollectionId { get; set; }

        /// <summary>
        /// Slot numbers and counts are 0 when unset. Nothing here says whether slots count from 0
        /// or 1, so 0 does not mark a missing slot.
        /// </summary>
        public int CollectionSlotNumber { get; set; }

        public int ItemSlotNumber { get; set; }

        public int TotalItems { get; set; }
    }

    /// <summary>
    /// A piece of content.
    /// </summary>
    public sealed class ContentV2
    {
        public string? ContentId { get; set; }

        public string? ContentType { get; set; }

        public string? ContentName { get; set; }

        public string? ContentSource { get; set; }

        public int SlotNumber { get; set; }
    }

    /// <summary>
    /// The selections made in filters.
    /// </summary>
    public sealed class FilterSelectionV1
    {
        /// <summary>
        /// This is empty, not null, unless it is set to null.
        /// </summary>
        public FilterSelection[] FilterSelections { get; set; } = [];

        public bool IsDefault { get; set; }

        /// <summary>
        /// Defaults to 0, the same default as LinkedEvent.SequenceNumber.
        /// </summary>
        public int FilterSelectedSequenceNumber { get; set; }
    }

    /// <summary>
    /// The campaign, locale, user and flights of the session.
    /// </summary>
    public sealed class GeneralV2
    {
        public string? CampaignId { get; set; }

        public string? OptionalCampaignId { get; set; }

        public string? SourceUri { get; set; }

        public string? Locale { get; set; }

        public string? Region { get; set; }

        public string? MicrosoftUserId { get; set; }

        public string? FlightNames { get; set; }

        public string? AssignmentContext { get; set; }

        public string? TreatmentAssignmentServiceGuid { get; set; }

        /// <summary>
        /// False when unset, which reads the same as no prompt.
        /// </summary>
        public bool AuthPromptBeforePurchase { get; set; }
    }

    /// <summary>
    /// An order.
    /// </summary>
    public sealed class OrderV1
    {
        public string? OrderId { get; set; }

        /// <summary>
        /// When unset, this is the CompletionType with value 0.
        /// </summary>
        public CompletionType Result { get; set; }
    }

    /// <summary>
    /// A page.
    /// </summary>
    public sealed class PageV2
    {
        /// <summary>
        /// PageType declares no named values, so this is a bare byte, 0 when unset.
        /// </summary>
        public PageType PageType { get; set; }

        public string? PageId { get; set; }

        public string? PageUri { get; set; }

        public string? PageTags { get; set; }

        /// <summary>
        /// Guid.Empty when unset.
        /// </summary>
        public Guid ImpressionGuid { get; set; }

        public int PageSequenceNumber { get; set; }
    }

    /// <summary>
    /// The content holding the event's content.
    /// </summary>
    public sealed class ParentContentV1
    {
        public string? ContentId { get; set; }

        public string? ContentType { get; set; }

        public string? ContentName { get; set; }

        public string? ContentSource { get; set; }

        public int SlotNumber { get; set; }
    }

    /// <summary>
    /// A product.
    /// </summary>
    public sealed class ProductV1
    {
        public string? ProductId { get; set; }
    }

    /// <summary>
    /// A purchase.
    /// </summary>
    public sealed class PurchaseV2
    {
        /// <summary>
        /// PurchaseType declares no named values, so this is a bare byte, 0 when unset.
        /// </summary>
        public PurchaseType Type { get; set; }

        public string? SkuId { get; set; }

        public string? AvailabilityId { get; set; }

        /// <summary>
        /// No currency goes with the price.
        /// </summary>
        public double Price { get; set; }
    }

    /// <summary>
    /// A search query.
    /// </summary>
    public sealed class SearchQueryV1
    {
        public string? Query { get; set; }
    }

    /// <summary>
    /// A search suggestion.
    /// </summary>
    public sealed class SearchSuggestionV1
    {
        public string? ContentId { get; set; }

        public string? ContentType { get; set; }

        public string? ContentName { get; set; }

        public int SlotNumber { get; set; }
    }

    /// <summary>
    /// A spotlight item.
    /// </summary>
    public sealed class SpotlightV1
    {
        public string? ContentId { get; set; }

        public string? ContentType { get; set; }

        public string? ContentName { get; set; }

        public string? ContentSource { get; set; }

        public int SlotNumber { get; set; }

        /// <summary>
        /// SpotlightItemViewMode declares no named values, so this is 0 when unset.
        /// </summary>
        public SpotlightItemViewMode ViewMode { get; set; }
    }

    /// <summary>
    /// A background task.
    /// </summary>
    public sealed class BackgroundTaskV1
    {
        /// <summary>
        /// A bare byte with no enum, in the same form as
        /// LinkedEventData.BackgroundTaskLaunchedV1.Type.
        /// </summary>
        public byte Type { get; set; }
    }
}
