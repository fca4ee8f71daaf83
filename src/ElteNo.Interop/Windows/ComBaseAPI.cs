using System;
using System.Runtime.InteropServices;

namespace ElteNo.Interop.Windows;

/// <summary>
/// P/Invoke methods for the Windows ComBaseAPI library.
/// </summary>
internal static class ComBaseAPI
{
    /// <summary>
    /// Returns an HRESULT; dwCount must equal the number of MULTI_QI entries that pResults points
    /// to.
    /// </summary>
    [DllImport("combase", ExactSpelling = true)]
    public static extern unsafe uint CoCreateInstanceFromApp(
        Guid* Clsid,
        IUnknown* punkOuter,
        uint dwClsCtx,
        void* reserved,
        uint dwCount,
        MULTI_QI* pResults);
}
