/*
 * Static logging front that forwards every message to one shared StoreEtwLogger. The caller's line
 * number, member name and file path are filled in by the compiler through the caller-info
 * attributes, so call sites pass only the message. Each method turns the message into a span
 * before forwarding.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ElteNo.Instrumentation;

namespace ElteNo.DesktopExtension
{
    internal static class Log
    {
        /// <summary>
        /// Created once on type initialization and shared by every call in the process.
        /// </summary>
        private static readonly StoreEtwLogger _storeEtwLogger = new StoreEtwLogger();

        [SuppressMessage("Usage", "CA2254", Justification = "Better AIP tagging for ETW")]
        public static void LogInformation(string message, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "")
        {
            // AsSpan on a null message yields an empty span rather than throwing.
            _storeEtwLogger.LogInformation(message: message.AsSpan(), lineNumber, sourceFilePath: filePath, memberName: memberName);
        }

        /// <summary>
        /// Unlike the other methods, errorCode has no default and must be supplied by the caller.
        /// </summary>
        public static void LogError(string message, int errorCode, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "")
        {
            _storeEtwLogger.LogError(errorCode: errorCode, message: message.AsSpan(), lineNumber: lineNumber, sourceFilePath: filePath, memberName: memberName);
        }

        public static void LogException(string message, Exception ex, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "")
        {
            // Only the exception's full type name is forwarded, not its message or stack trace; a
            // null ex throws at GetType.
            _storeEtwLogger.LogException(message: message.AsSpan(), exceptionType: ex.GetType().FullName, lineNumber: lineNumber, sourceFilePath: filePath, memberName: memberName);
        }

        [SuppressMessage("Usage", "CA2254", Justification = "Better AIP tagging for ETW")]
        public static void LogWarning(string message, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "")
        {
            _storeEtwLogger.LogWarning(message: message.AsSpan(), lineNumber: lineNumber, sourceFilePath: filePath, memberName: memberName);
        }

        [SuppressMessage("Usage", "CA2254", Justification = "Better AIP tagging for ETW")]
        public static void LogVerbose(string message, [CallerLineNumber] int lineNumber = 0, [CallerMemberName] string memberName = "", [CallerFilePath] string filePath = "")
        {
            _storeEtwLogger.LogVerbose(message: message.AsSpan(), lineNumber: lineNumber, sourceFilePath: filePath, memberName: memberName);
        }
    }
}
