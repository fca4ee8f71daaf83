/*
 * Formats debug-only trace lines for errors, exceptions, warnings, information and verbose
 * messages, and writes them with Trace.WriteLine only while a debugger is attached. Each public
 * method is marked Conditional("DEBUG"), so call sites compiled without DEBUG drop the call and
 * the evaluation of its arguments. Every line is built the same way: AppendPrefix writes a
 * trimmed, padded "file(line):" column and a level tag, the message follows, and AppendPostfix
 * closes with the member name in braces. Exceptions also walk their InnerException chain
 * recursively, and the members of an AggregateException are listed with a running number.
 */
using System;
using System.Buffers;
using System.Diagnostics;
using System.Globalization; // CultureInfo.InvariantCulture;
using System.Runtime.CompilerServices;
using System.Text; // StringBuilder;

namespace ElteNo.Instrumentation
{
    public static class DebugTraceLogger
    {
       /// <summary>
       /// Declaration order gives ShowAll the value 0, rising to ShowNone at 5; the constant below
       /// picks ShowAll.
       /// </summary>
       enum DebugOutputLevel
        {
            ShowAll,
            Verbose,
            Information,
            Warning,
            Error,
            ShowNone
        };
        private const DebugOutputLevel _maxDebugOutputLevel = DebugOutputLevel.ShowAll;
        private const bool _logExceptionsToDebugOutput = true;

        [MethodImpl(MethodImplOptions.NoInlining)] // needed by Conditional
        [Conditional("DEBUG")]
        public static void LogHResult(int hresult, [CallerLineNumber] int lineNumber = 0, [CallerFilePath] string? filePath = null, [CallerMemberName] string? memberName = null)
        {
        }

        /// <summary>
        /// Writes "ERROR:" followed by the code in hex and decimal; the caller passes line, member
        /// and file explicitly, in that order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] // needed by Conditional
        [Conditional("DEBUG")]
        public static void LogError(int errorCode, ReadOnlySpan<char> message, int lineNumber, string? memberName, string? filePath)
        {
            // All string building is skipped when no debugger is attached, so a DEBUG build
            // running without one pays only for this check.
            if (Debugger.IsAttached)
            {
                StringBuilder builder = new StringBuilder();
                AppendPrefix(builder, filePath, lineNumber, "ERROR:");
                // Format item 0 is used twice: errorCode 255 gives "[FF, 255] ", and a negative
                // code prints its 32-bit two's-complement hex, so -1 gives "[FFFFFFFF, -1] ".
                builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "[{0:X}, {0}] ", errorCode);
                builder.Append(message.ToString());
                AppendPostfix(builder, memberName);
                Trace.WriteLine(builder);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // needed by Conditional
        [Conditional("DEBUG")]
        public static void LogException(Exception exception, ReadOnlySpan<char> message, int lineNumber, string? memberName, string? filePath)
        {
            if (Debugger.IsAttached)
            {
                StringBuilder builder = new StringBuilder();
                // Writes the main exception line, its stack trace and its whole InnerException
                // chain before any aggregate members are added.
                AppendExceptionInDebug(builder, exception, message.ToString(), lineNumber, memberName, filePath);

                if (exception is AggregateException aggregateException)
                {
                    int aggregateCount = 0;
                    foreach (Exception innerException in aggregateException.InnerExceptions)
                    {
                        // AggregateException.InnerException is the first of InnerExceptions and
                        // was already printed under "INNER:" above, so it is skipped; with three
                        // inner exceptions, the other two are labelled #1 and #2.
                        if (!ReferenceEquals(aggregateException.InnerException, innerException))
                        {
                            ++aggregateCount;
                            // The caller's message is carried along, so each label reads
                            // "AGGREGATE #1:" followed by that message, and the member's own inner
                            // chain is printed beneath it.
                            AppendInnerExceptionInDebug(builder, $"AGGREGATE #{aggregateCount}:", message, innerException);
                        }
                    }
                }

                Trace.WriteLine(builder.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // needed by Conditional
        [Conditional("DEBUG")]
        public static void LogWarning(ReadOnlySpan<char> message, int lineNumber, string? memberName, string? filePath)
        {
            if (Debugger.IsAttached)
            { 
                StringBuilder builder = new StringBuilder();
                AppendPrefix(builder, filePath, lineNumber, "WARNING:");
                builder.Append(message.ToString());
                AppendPostfix(builder, memberName);
                Trace.WriteLine(builder);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // needed by Conditional
        [Conditional("DEBUG")]
        public static void LogInformation(ReadOnlySpan<char> message, int lineNumber, string? memberName, string? filePath)
        {
            if (Debugger.IsAttached)
            {
                StringBuilder builder = new StringBuilder();
                AppendPrefix(builder, filePath, lineNumber, "INFO:");
                builder.Append(message.ToString());
                AppendPostfix(builder, memberName);
                Trace.WriteLine(builder);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)] // needed by Conditional
        [Conditional("DEBUG")]
        public static void LogVerbose(ReadOnlySpan<char> message, int lineNumber, string? memberName, string? filePath)
        {
            if (Debugger.IsAttached)
            {
                StringBuilder builder = new StringBuilder();
                AppendPrefix(builder, filePath, lineNumber, "VERBOSE:");
                builder.Append(message.ToString());
                AppendPostfix(builder, memberName);
                Trace.WriteLine(builder);
            }
        }




        /// <summary>
        /// Builds the "file(line):" column: a null path becomes empty, and a path longer than
        /// SolutionDirLength loses its first 11 characters, so a 30-character path keeps its last
        /// 19 while a path of 11 or fewer stays whole.
        /// </summary>
        private static void AppendPrefix(StringBuilder builder, string? filePath, int lineNumber, string prefix)
        {
            if (filePath == null)
            {
                filePath = string.Empty;
            }
            else if (filePath.Length > SolutionDirLength)
            {
                filePath = filePath.Substring(SolutionDirLength);
            }

            string fileLine = string.Format(CultureInfo.InvariantCulture, "{0}({1}):", filePath, lineNumber);
            // Left-aligns the column to 80 characters and adds four spaces, so the level tag
            // starts after 84 characters whenever "file(line):" fits; a longer column is not cut
            // and pushes the tag to the right.
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0,-80}    ", fileLine);
            builder.Append(prefix);
        }

        private static void AppendPostfix(StringBuilder builder, string? memberName)
        {
            // Doubled braces are literal, so member "Run" gives " { Run }" and a null member gives
            // " {  }".
            builder.AppendFormat(CultureInfo.InvariantCulture, " {{ {0} }}", memberName);
        }

        private static void AppendExceptionMessage(StringBuilder builder, Exception exception)
        {
            string? message = exception.Message;
            if (message != null)
            {
                // Quotes the exception text with a space on each side, which keeps it apart from
                // the caller's message written just before it.
                builder.AppendFormat(CultureInfo.InvariantCulture, " \"{0}\" ", message);
            }
        }

        private static void AppendExceptionStackTrace(StringBuilder builder, Exception exception)
        {
            string? stackTrace = exception.StackTrace;
            if (stackTrace != null)
            {
                // The stack trace goes on its own lines, so any text appended afterwards starts on
                // a fresh line; an exception that was never thrown has no stack trace and adds
                // nothing here.
                builder.AppendLine();
                builder.Append(stackTrace);
                builder.AppendLine();
            }
        }

        private static void AppendExceptionInDebug(StringBuilder builder, Exception exception, string? message, int lineNumber, string? memberName, string? filePath)
        {
            AppendPrefix(builder, filePath, lineNumber, "EXCEPTION:");
            // HelpLink follows "#" and the runtime type goes in brackets; a null HelpLink leaves a
            // bare "#".
            builder.AppendFormat(CultureInfo.InvariantCulture, "#{0} [ {1} ] ", exception.HelpLink, exception.GetType());
            if (message != null)
            {
                builder.Append(message);
            }
            AppendExceptionMessage(builder, exception);
            AppendPostfix(builder, memberName);
            AppendExceptionStackTrace(builder, exception);

            if (exception.InnerException != null)
            {
                // The top-level inner chain is labelled only "INNER:" and passes an empty message,
                // unlike the aggregate entries.
                AppendInnerExceptionInDebug(builder, "INNER:", ReadOnlySpan<char>.Empty, exception.InnerException);
            }
        }

        private static void AppendInnerExceptionInDebug(StringBuilder builder, string prefix, ReadOnlySpan<char> message, Exception exception)
        {
            builder.AppendLine();
            // Indents nested entries by 80 spaces, four short of where the main line's level tag
            // starts; the label and the message are joined with no space between them.
            builder.AppendFormat(CultureInfo.InvariantCulture, "{0,-80}{1}#{2} [ {3} ] ", string.Empty, prefix + message.ToString(), exception.HelpLink, exception.GetType());
            AppendExceptionMessage(builder, exception);
            AppendExceptionStackTrace(builder, exception);
            if (exception.InnerException != null)
            {
                // Recurses once per level and passes the same message down, so the recursion depth
                // equals the number of nested inner exceptions.
                AppendInnerExceptionInDebug(builder, "INNER:", message, exception.InnerException);
            }
        }

#pragma warning disable CA1805 // Do not initialize unnecessarily (Comment: preferred explicit initialization)
        /// <summary>
        /// Number of leading characters that AppendPrefix strips from any caller file path longer
        /// than this.
        /// </summary>
        const int SolutionDirLength = 11;
#pragma warning restore CA1805
    }
}
