using System;

namespace ElteNo.Interop.Windows;

/// <summary>
/// An interface to query for when creating a COM object, and the result of that query.
/// </summary>
/// <remarks>
/// For more info, see <see href="https://learn.microsoft.com/windows/win32/api/objidl/ns-objidl-multi_qi"/>.
/// </remarks>
internal unsafe struct MULTI_QI
{
    /// <summary>
    /// The identifier of the interface to query for.
    /// </summary>
    public Guid* pIID;

    /// <summary>
    /// The interface pointer that was returned, if any.
    /// </summary>
    public IUnknown* pItf;

    /// <summary>
    /// The result of the query for this interface.
    /// </summary>
    public int hr;
}
