using Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

namespace Microsoft.Marketplace.Storefront.Telemetry.Events;

/// <summary>
/// A purchase asked for authentication.
/// </summary>
public sealed class PurchaseAuthentication
{
    public string? CorrelationVector { get; set; }

    public string? CorrelationVectorRoot { get; set; }

    public ApplicationInfo ApplicationInfo { get; set; } = new();

    public PurchaseUpdateInfo PurchaseInfo { get; set; } = new();

    /// <summary>
    /// Gets or sets the type of authentication, written by name. The generated EnumFormatter names no enum of its own
    /// for it or for <see cref="AuthenticationMethod"/>: of those it names, these two fit best.
    /// </summary>
    public PurchaseOrigination AuthenticationType { get; set; }

    public PasswordBypass AuthenticationMethod { get; set; }

    /// <summary>
    /// State defaults to Unknown and Scenario to Unknown, both zero members, until assigned.
    /// </summary>
    public ScenarioResult State { get; set; }

    /// <summary>
    /// ErrorCode is a string here, not an int as on ReportError.
    /// </summary>
    public string? ErrorCode { get; set; }

    /// <summary>
    /// Uses the same enum as AuthenticationMethod, so both default to No.
    /// </summary>
    public PasswordBypass PasswordBypass { get; set; }

    public string? Muid { get; set; }

    public string? FlightName { get; set; }

    public string? AssignmentContext { get; set; }

    public bool IsMsaLessEligible { get; set; }

    public Scenario Scenario { get; set; }

    public string? CallerApplicationId { get; set; }
}
