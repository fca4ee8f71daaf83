/*
 * Formats debug-only trace lines for errors, exceptions, warnings, information and verbose
 * messages and writes them through Trace.WriteLine. Each public method is marked
 * Conditional("DEBUG"), so calls to it disappear from callers compiled without DEBUG. The methods
 * first filter by the compile-time _maxDebugOutputLevel, then build one StringBuilder.
 * AppendPrefix puts a padded "file(line):" column and a tag in front, the body follows, and
 * AppendPostfix closes with the member name in braces. Exceptions add their type, message, stack
 * trace and whole inner-exception chain, indented under that column.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;

namespace ElteNo.Services.Instrumentation;

/// <summary>
/// Provides debug-only "console write line" tracing with caller information.
/// </summary>
/// <remarks>
/// Usage within visual studio output window of location with which to navigate.
/// Use Tools-&gt;Options-&gt;Environment-&gt;Fonts and Colors to change color.
/// </remarks>
public static class DebugTraceLogger
{
    // Log all debug output, specify others to limit decreases.
    private const DebugOutputLevel _maxDebugOutputLevel = DebugOutputLevel.ShowAll;

    // Log all exceptions to the debugger, including silent catch exceptions.
    private const bool _logExceptionsToDebugOutput = true;

    /// <summary>
    /// Immediately log an HResult Error.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    public static void LogHResult(uint hresult, [CallerLineNumber] int lineNumber = default, [CallerFilePath] string filePath = default, [CallerMemberName] string memberName = default)
    {
    }

    /// <summary>
    /// Immediately prints the error to the debug output.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    public static void LogError(uint errorCode, ReadOnlySpan<char> message, int lineNumber, string memberName, string filePath)
    {
        // Levels rise from ShowAll to ShowNone, so a message passes when its level is at or above
        // the maximum; with ShowAll every level is written.
        if (_maxDebugOutputLevel > DebugOutputLevel.Error) return;
        // Nothing is formatted unless a debugger is attached, so the string building costs nothing
        // otherwise.
        if (Debugger.IsAttached)
        {
            var outputBuilder = new StringBuilder();
            AppendPrefix(outputBuilder, filePath, lineNumber, "ERROR:");
            // The code is written twice, in hex and in decimal: 255 gives "[FF, 255] ".
            outputBuilder.AppendFormat(CultureInfo.InvariantCulture, "[{0:X}, {0}] ", errorCode);
            outputBuilder.Append(message.ToString());
            AppendPostfix(outputBuilder, memberName);

            Trace.WriteLine(outputBuilder);
        }
    }

    /// <summary>
    /// Immediately prints the text format of the exception into the debug output.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    public static void LogException(Exception exception, ReadOnlySpan<char> message, int lineNumber, string memberName, string filePath)
    {
        if (_maxDebugOutputLevel > DebugOutputLevel.Error) return;
        if (Debugger.IsAttached)
        {
            var outputBuilder = new StringBuilder();
            // Writes the exception and its InnerException chain, so for an AggregateException the
            // first inner exception is already printed as INNER:.
            AppendExceptionInDebug(outputBuilder, exception, message.ToString(), lineNumber, memberName, filePath);

            if (exception is AggregateException asyncErrors)
            {
                int indexToPrint = 0;
                foreach (Exception e in asyncErrors.InnerExceptions)
                {
                    // Every other inner exception is numbered from 1: for inner exceptions A, B
                    // and C, A appears as INNER:, B as AGGREGATE #1: and C as AGGREGATE #2:.
                    if (!ReferenceEquals(asyncErrors.InnerException, e))
                    {
                        indexToPrint++;
                        string prefix = "AGGREGATE #" + indexToPrint + ":";
                        // The caller's message follows the prefix for these entries and is passed
                        // down their chains, unlike the INNER: chain of the top-level exception.
                        AppendInnerExceptionInDebug(outputBuilder, prefix, message, e);
                    }
                }
            }

            Trace.WriteLine(outputBuilder.ToString());
        }
    }

    /// <summary>
    /// Immediately prints the warning to the debug output.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    public static void LogWarning(ReadOnlySpan<char> message, int lineNumber, string memberName, string filePath)
    {
        if (_maxDebugOutputLevel > DebugOutputLevel.Warning) return;
        if (Debugger.IsAttached)
        {
            var outputBuilder = new StringBuilder();
            AppendPrefix(outputBuilder, filePath, lineNumber, "WARNING:");
            outputBuilder.Append(message.ToString());
            AppendPostfix(outputBuilder, memberName);

            Trace.WriteLine(outputBuilder);
        }
    }

    /// <summary>
    /// Immediately prints the information to the debug output.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    public static void LogInformation(ReadOnlySpan<char> message, int lineNumber, string memberName, string filePath)
    {
        if (_maxDebugOutputLevel > DebugOutputLevel.Information) return;
        if (Debugger.IsAttached)
        {
            var outputBuilder = new StringBuilder();
            AppendPrefix(outputBuilder, filePath, lineNumber, "INFO:");
            outputBuilder.Append(message.ToString());
            AppendPostfix(outputBuilder, memberName);

            Trace.WriteLine(outputBuilder);
        }
    }

    /// <summary>
    /// Immediately prints the verbose message to the debug output.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [Conditional("DEBUG")]
    public static void LogVerbose(ReadOnlySpan<char> message, int lineNumber, string memberName, string filePath)
    {
        // Verbose is the lowest filtered level, so only ShowAll and Verbose let these messages
        // through.
        if (_maxDebugOutputLevel > DebugOutputLevel.Verbose) return;
        if (Debugger.IsAttached)
        {
            var outputBuilder = new StringBuilder();
            AppendPrefix(outputBuilder, filePath, lineNumber, "VERBOSE:");
            outputBuilder.Append(message.ToString());
            AppendPostfix(outputBuilder, memberName);

            Trace.WriteLine(outputBuilder);
        }
    }

    /// <summary>
    /// Left-aligns "file(line):" in an 80-character column plus four spaces so the tags line up;
    /// "a.cs" and 12 give "a.cs(12):" followed by 71 spaces, then four more, then the tag. A longer
    /// path is not cut and pushes the tag right.
    /// </summary>
    private static void AppendPrefix(StringBuilder builder, string filePath, int lineNumber, string prefix)
    {
        string fileDetails = string.Format(CultureInfo.InvariantCulture, "{0}({1}):", filePath, lineNumber);
        builder.AppendFormat(CultureInfo.InvariantCulture, "{0,-80}    ", fileDetails);
        builder.Append(prefix);
    }

    private static void AppendPostfix(StringBuilder builder, string memberName)
    {
        // Doubled braces are literal, so "Run" becomes " { Run }".
        builder.AppendFormat(CultureInfo.InvariantCulture, " {{ {0} }}", memberName);
    }

    private static void AppendExceptionMessage(StringBuilder builder, Exception exception)
    {
        string message = exception.Message;
        if (message != null)
        {
            // The message is quoted and has a space on each side.
            builder.AppendFormat(CultureInfo.InvariantCulture, " \"{0}\" ", message);
        }
    }

    private static void AppendExceptionStackTrace(StringBuilder builder, Exception exception)
    {
        // StackTrace is null for an exception that was never thrown, and then nothing is appended.
        var stackTrace = exception.StackTrace;
        if (stackTrace != null)
        {
            builder.AppendLine();
            builder.Append(stackTrace);
            builder.AppendLine();
        }
    }

    private static void AppendExceptionInDebug(StringBuilder builder, Exception exception, string message, int lineNumber, string memberName, string filePath)
    {
        AppendPrefix(builder, filePath, lineNumber, "EXCEPTION:");
        // A null HelpLink formats as empty, leaving just "#" before the bracketed type name.
        builder.AppendFormat(CultureInfo.InvariantCulture, "#{0} [ {1} ] ", exception.HelpLink, exception.GetType().ToString());

        if (message != null)
        {
            builder.Append(message);
        }

        AppendExceptionMessage(builder, exception);
        AppendPostfix(builder, memberName);
        AppendExceptionStackTrace(builder, exception);

        if (exception.InnerException != null)
        {
            // The top-level call passes an empty message, so the chain entries carry only the
            // INNER: prefix.
            AppendInnerExceptionInDebug(builder, "INNER:", ReadOnlySpan<char>.Empty, exception.InnerException);
        }
    }

    private static void AppendInnerExceptionInDebug(StringBuilder builder, string prefix, ReadOnlySpan<char> message, Exception exception)
    {
        builder.AppendLine();
        // Formatting an empty string at width 80 indents each inner entry under the column that
        // AppendPrefix pads.
        builder.AppendFormat(CultureInfo.InvariantCulture, "{0,-80}{1}#{2} [ {3} ] ", string.Empty, prefix + message.ToString(), exception.HelpLink, exception.GetType());

        AppendExceptionMessage(builder, exception);
        AppendExceptionStackTrace(builder, exception);

        if (exception.InnerException != null)
        {
            // Recurses once per level of the InnerException chain, keeping the same message at
            // each level.
            AppendInnerExceptionInDebug(builder, "INNER:", message, exception.InnerException);
        }
    }

    /// <summary>
    /// The level checks compare members with &gt;, so these values must stay sorted from most to
    /// least verbose.
    /// </summary>
    private enum DebugOutputLevel
    {
        ShowAll,
        Verbose,
        Information,
        Warning,
        Error,
        ShowNone
    }
}
