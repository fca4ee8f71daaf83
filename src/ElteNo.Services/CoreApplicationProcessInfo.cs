/*
 * Reports the process as the core application; IsBackgroundTask is always false.
 */
using ElteNo.Services.Abstractions;

namespace ElteNo.Services;

public sealed class CoreApplicationProcessInfo : IProcessInfo
{
    public bool IsBackgroundTask => false;
}
