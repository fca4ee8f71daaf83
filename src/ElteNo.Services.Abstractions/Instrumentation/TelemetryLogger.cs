namespace ElteNo.Services.Abstractions.Instrumentation
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Describes the contract for an Instrumentation telemetry logger.
    /// </summary>
    public interface ITelemetryLogger
    {
        /// <summary>
        /// Gets the correlation vector.
        /// </summary>
        /// <seealso cref="ElteNo.Services.Abstractions.Instrumentation.CorrelationVector" />
        /// <value>The correlation vector.</value>
        CorrelationVector CorrelationVector { get; [param: DisallowNull] set; }

        /// <summary>
        /// Logs event data to the underlying telemetry logging system.
        /// </summary>
        /// <param name="data">Data to be logged.</param>
        void Write(object data);
    }
}
