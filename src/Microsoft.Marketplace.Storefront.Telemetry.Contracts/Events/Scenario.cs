/*
 * Lists the commerce scenarios; Unknown is member 0, so it is the value of any Scenario property
 * that was never set.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A commerce scenario.
/// </summary>
public enum Scenario
{
    Unknown,
    CartPurchase,
    Purchase,
    Xbox360Purchase,
    Redeem,
    GiftPurchase,
    WriteRatingsAndReview,
    PushToInstall,
    PurchaseWithPushToInstall,
    PrePurchaseWithInstall,
    SmartInstall,
    RewardsOffer,
    CompleteChallengeRequest,
    XbetSurvey,
    ExtendedAppRestore,
}
