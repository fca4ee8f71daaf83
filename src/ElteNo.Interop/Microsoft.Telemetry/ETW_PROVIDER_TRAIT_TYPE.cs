namespace Microsoft.Telemetry;

/// <summary>
/// Provider trait type.
/// </summary>
internal enum ETW_PROVIDER_TRAIT_TYPE : byte
{
    /// <summary>
    /// Provider group.
    /// </summary>
    Group = 1,
}
