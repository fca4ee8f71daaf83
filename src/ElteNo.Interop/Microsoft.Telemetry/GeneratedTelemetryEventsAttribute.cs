using System;

namespace Microsoft.Telemetry;

/// <summary>
/// Marks a logger whose <c>Write</c> methods are generated from the telemetry event types of an assembly.
/// Each generated part of the logger carries it.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
public sealed class GeneratedTelemetryEventsAttribute : Attribute
{
    /// <summary>
    /// Gets or sets the name of the assembly holding the telemetry event types.
    /// </summary>
    public string? SourceAssemblyName { get; set; }
}
