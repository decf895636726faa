using System;
using System.Diagnostics;

namespace Leap.Timesheet.Common
{
    /// <summary>
    /// Writes the log through System.Diagnostics.Trace, so that the trace
    /// listeners added by the host receive it.
    /// </summary>
    public static class LogHelper
    {
        /// <summary>
        /// Logs an informational message.
        /// </summary>
        /// <param name="message">The message to log.</param>
        public static void LogInfo(string message)
        {
            Trace.TraceInformation(message);
        }

        /// <summary>
        /// Logs an exception as an error.
        /// </summary>
        /// <param name="ex">The exception to log.</param>
        public static void LogError(Exception ex)
        {
            // The text holds the exception's type name, message and stack trace.
            Trace.TraceError(ex.ToString());
        }

        /// <summary>
        /// Logs a message followed by an exception as an error.
        /// </summary>
        /// <param name="message">The message to log.</param>
        /// <param name="ex">The exception to log.</param>
        public static void LogError(string message, Exception ex)
        {
            // Message and exception are joined with no separator, so the message must end with its
            // own, as "Error Message from Timesheet WCF Service - " does.
            Trace.TraceError(message + ex);
        }
    }
}
