namespace ElteNo.Services.Abstractions
{
    using System;

    /// <summary>
    /// Describes the contract for the source of the current time.
    /// </summary>
    public interface ITimeService
    {
        /// <summary>
        /// Gets the current date and time, in UTC.
        /// </summary>
        DateTime UtcNow { get; }
    }
}
