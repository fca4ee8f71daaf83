namespace ElteNo.Interop.Windows;

/// <summary>
/// A native COM object, seen through its virtual method table.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/unknwn/nn-unknwn-iunknown"/>.
/// </remarks>
internal unsafe struct IUnknown
{
    /// <summary>
    /// The virtual method table of the object.
    /// </summary>
    public void** lpVtbl;
}
