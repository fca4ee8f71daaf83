/*
 * Reports the process as a background task; IsBackgroundTask is always true.
 */
using ElteNo.Services.Abstractions;

namespace ElteNo.Services;

public sealed class BackgroundTaskProcessInfo : IProcessInfo
{
    public bool IsBackgroundTask => true;
}
