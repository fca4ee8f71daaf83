namespace ElteNo.Interop.Windows;

/// <summary>
/// The type of the data blob described by an <see cref="EVENT_FILTER_DESCRIPTOR"/>.
/// </summary>
/// <remarks>
/// For more info, see the <c>EVENT_FILTER_TYPE_*</c> constants in <see href="https://learn.microsoft.com/windows/win32/api/evntprov/ns-evntprov-event_filter_descriptor"/>.
/// </remarks>
internal enum EVENT_FILTER_TYPE : uint
{
}
