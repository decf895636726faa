using System;
using System.ServiceModel;
using Leap.Timesheet.Common;

namespace Leap.SvcLib.Timesheet
{
    /// <summary>
    /// The Timesheet WCF Service implementation.
    /// </summary>
    [ServiceBehavior(
        InstanceContextMode = InstanceContextMode.PerCall,
        ConcurrencyMode = ConcurrencyMode.Multiple,
        IncludeExceptionDetailInFaults = true)]
    public class TimesheetService : ITimesheetService
    {
        #region ITimesheetService Members

        /// <summary>
        /// Passes the XML request on to the callback registered by the
        /// Timesheet application.
        /// </summary>
        /// <param name="sXMLRequest">The XML request</param>
        /// <returns>ResultOK on success, otherwise ResultError</returns>
        public int PerformAction(string sXMLRequest)
        {
            try
            {
                // The handler is read once into a local so the null check and the call use the
                // same instance under concurrent calls.
                var callback = IServiceCallback.CallbackHandler;
                if (callback == null)
                {
                    throw new ApplicationException(
                        "Unable to establish the callback to Timesheet Application.");
                }

                callback.Callback(sXMLRequest);

                return Settings.Default.ResultOK;
            }
            catch (Exception ex)
            {
                // Every failure, including a missing callback, is logged and returned as the
                // ResultError code (-1 by default) rather than as a fault.
                Logger.Log(ex);
                return Settings.Default.ResultError;
            }
        }

        #endregion
    }
}
