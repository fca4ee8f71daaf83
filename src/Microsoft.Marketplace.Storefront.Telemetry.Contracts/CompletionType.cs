namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// How an action completed.
/// </summary>
public enum CompletionType : byte
{
}
