[System.CodeDom.Compiler.GeneratedCode("Microsoft.Telemetry.SourceGenerators.MicrosoftTelemetryGenerator", "1.0.632.0")]
[global::System.Diagnostics.DebuggerNonUserCode]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
internal static class ImplementationsOnly
{
    public static void ThrowNotSupportedExceptionForUnsupportedType()
    {
        throw new global::System.NotSupportedException("The type of the input event data is not supported.");
    }
}
