namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The type of a button.
/// </summary>
public enum ButtonType : byte
{
}
