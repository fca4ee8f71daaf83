/*
 * Records one authentication token request: its response status and error, its prompt details and
 * the account providers involved, all as settable properties with no logic.
 */
namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// The outcome of an authentication token request.
/// </summary>
public sealed class AuthTokenRequestMetrics
{
    public string? CorrelationVector { get; set; }

    public string? ResponseStatus { get; set; }

    public string? PromptType { get; set; }

    public bool HasWebAccount { get; set; }

    public string? WebPromptType { get; set; }

    public string? CorrelationId { get; set; }

    public string? ResponseErrorMessage { get; set; }

    public uint ResponseErrorCode { get; set; }

    /// <summary>
    /// Starts as an empty array, not null, so a reader can loop over it even when no provider was
    /// added.
    /// </summary>
    public AuthTokenProvider[] Providers { get; set; } = [];
}
