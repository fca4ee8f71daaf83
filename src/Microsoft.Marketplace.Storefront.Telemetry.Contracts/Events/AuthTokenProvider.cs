namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// An account provider of an <see cref="AuthTokenRequestMetrics"/>.
/// </summary>
public sealed class AuthTokenProvider
{
    public string? Id { get; set; }

    public string? Authority { get; set; }

    public string? DisplayPurpose { get; set; }

    public bool IsSystemProvider { get; set; }

    public string? ErrorMessage { get; set; }

    /// <summary>
    /// Unsigned, so a code with the high bit set stays positive here, where an int would read it as
    /// negative.
    /// </summary>
    public uint ErrorCode { get; set; }
}
