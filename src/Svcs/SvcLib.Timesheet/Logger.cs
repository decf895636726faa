using System;
using System.Diagnostics;
using System.Linq;
using Leap.Timesheet.Common;


namespace Leap.SvcLib.Timesheet
{
    /// <summary>
    /// A class for logging 
    /// </summary>
    internal static class Logger
    {
        /// <summary>
        /// Logs a message and an exception using the LogHelper.
        /// </summary>
        /// <param name="ex">The exception to log.</param>
        internal static void Log(Exception ex)
        {
            string caller = "Unknown";
            // Logging must never throw, so every failure here is swallowed and the caller's catch
            // block still completes.
            try
            {
                // Skipping one frame makes frames[0] the method that called Log rather than Log
                // itself.
                try
                {
                    // Determine who the caller is.
                    var stack = new StackTrace(1, true);
                    var frames = stack.GetFrames();
                    if (frames != null && frames.Count() > 0)
                    {
                        caller = frames[0].GetMethod().ToString() + ": ";
                    }
                }
                catch
                {
                }

                LogHelper.LogError(Settings.Default.ErrMsgHeader + caller, ex);
            }
            catch
            {
            }
        }
    }
}
