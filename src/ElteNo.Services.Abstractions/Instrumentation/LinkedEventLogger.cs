using System;

namespace ElteNo.Services.Abstractions.Instrumentation
{
    /// <summary>
    /// Contains the default logger and methods to get/initialize it.
    /// </summary>
    public static class LinkedEventLogger
    {
        private static ILinkedEventLogger? _defaultLinkedLogger;

        /// <summary>
        /// Initializes the default logger, should be called during application startup.
        /// </summary>
        /// <param name="defaultLinkedLogger">Default linked logger, created using <see cref="ILinkedEventLogger.Clone"/> of the global logger.</param>
        public static void InitializeDefault(ILinkedEventLogger defaultLinkedLogger)
        {
            // Only the first non-null logger sticks; any later call is silently ignored, so the
            // default cannot be replaced once set.
            if (_defaultLinkedLogger == null)
                _defaultLinkedLogger = defaultLinkedLogger;
        }

        /// <summary>
        /// Gets the default logger.
        /// </summary>
        /// <returns>A clone of the default logger with the appropriate caller information.</returns>
        public static ILinkedEventLogger GetDefault()
        {
            // Each caller gets a clone, never the shared instance; before initialization this
            // yields null and the exception below is thrown.
            ILinkedEventLogger? defaultLogger = _defaultLinkedLogger?.Clone();
            if (defaultLogger == null)
                throw new InvalidOperationException("Trying to access the default logger before it was initialized.");

            return defaultLogger;
        }
    }
}
