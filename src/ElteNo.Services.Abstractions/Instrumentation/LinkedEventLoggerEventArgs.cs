using System;

namespace ElteNo.Services.Abstractions.Instrumentation
{
    /// <summary>
    /// Event trigger for a linked event logger.
    /// </summary>
    public class LinkedEventLoggerEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the LinkedEventLoggerEventArgs class.
        /// </summary>
        /// <param name="logger">The current linked event logger.</param>
        public LinkedEventLoggerEventArgs(ILinkedEventLogger logger) => Logger = logger;

        /// <summary>
        /// Gets the linked event logger.
        /// </summary>
        public ILinkedEventLogger Logger { get; }
    }
}
