namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The type of a linked event.
/// Some generated files write a type by number rather than by name: 5, 7, 20, 21 and 27 are theirs.
/// </summary>
public enum LinkedEventType : ushort
{
    /// <summary>
    /// Unnumbered members count on from the one before: InstallFailed is 0 and ActionFailedV1 is 4.
    /// Inserting a member shifts every later value.
    /// </summary>
    InstallFailed,
    InstallStarted,
    Navigation,
    PopupCardShown,
    ActionFailedV1,
    ActionSucceededV1 = 6,
    BackgroundTaskCanceledV1 = 8,
    BackgroundTaskFailedV1,
    BackgroundTaskLaunchedV1,
    BackgroundTaskSucceeded,
    ButtonClicked,
    ButtonShown,
    ClientLaunched,
    CollectionShown,
    CommerceMonetizationPurchaseStarted,
    ContentFailed,
    ContentShown,
    Debug,
    DownloadCompleted = 22,
    DownloadFailed,
    DownloadPaused,
    DownloadResumed,
    DownloadStarted,
    /// <summary>
    /// Setting 28 skips 27, and SpotlightItemShown ends at 33.
    /// </summary>
    FilterSelected = 28,
    InstallCompleted,
    SearchQueryChanged,
    SearchQuerySubmitted,
    SearchSuggestionShown,
    SpotlightItemShown,
}
