// Stand-in for WinRT's Windows.Foundation.TypedEventHandler.
namespace Windows.Foundation;

/// <summary>
/// Handles an event whose sender and arguments are typed.
/// </summary>
public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
