namespace Microsoft.Marketplace.Storefront.Telemetry.LinkedEvents;

/// <summary>
/// The type of a linked event.
/// </summary>
public enum LinkedEventType : ushort
{
    InstallFailed,
    InstallStarted,
    Navigation,
    PopupCardShown,
}
