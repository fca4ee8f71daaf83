namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// Whether a purchase skipped the password prompt.
/// </summary>
public enum PasswordBypass
{
    /// <summary>
    /// No is 0, so any unset field of this type reads No.
    /// </summary>
    No,
    Yes,
}
