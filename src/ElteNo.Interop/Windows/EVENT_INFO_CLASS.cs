namespace ElteNo.Interop.Windows;

/// <summary>
/// The kind of information passed to <see cref="Evntprov.EventSetInformation"/>.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/evntprov/ne-evntprov-event_info_class"/>.
/// </remarks>
internal enum EVENT_INFO_CLASS
{
    /// <summary>
    /// The information is a provider traits blob.
    /// </summary>
    EventProviderSetTraits = 2,
}
