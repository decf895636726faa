using System;
using System.ServiceModel;
using System.Xml.Schema;
using Leap.Timesheet.Common;
using Leap.SvcLib.Timesheet.TimesheetServiceRef;

namespace Leap.SvcLib.Timesheet
{
    /// <summary>
    /// Wraps the generated proxy and replaces it after any failed call, so one failure does not
    /// block later commands.
    /// </summary>
    public class TimesheetServiceClient
    {
        /// <summary>
        /// The generated WCF client used to call the Timesheet service.
        /// </summary>
        TimesheetServiceRef.TimesheetServiceClient _serviceClient;

        /// <summary>
        /// The endpoint configuration that the generated client is made from.
        /// </summary>
        readonly string _endpointConfigurationName;

        /// <summary>
        /// Timesheet WCF Client constructor.
        /// </summary>
        /// <param name="endpointConfigurationName">Endpoint configuration (WCF Protocol)</param>
        public TimesheetServiceClient(string endpointConfigurationName)
        {
            // Kept so that a replacement proxy can be built from the same endpoint after a
            // failure.
            _endpointConfigurationName = endpointConfigurationName;
            _serviceClient = new TimesheetServiceRef.TimesheetServiceClient(endpointConfigurationName);
        }
        /// <summary>
        /// Sends the command to the Timesheet WCF service. Errors are logged.
        /// </summary>
        /// <param name="command">The XML request.</param>
        public void PerformAction(string command)
        {
            try
            {
                // The returned result code is ignored here; only an exception counts as a failure.
                _serviceClient.PerformAction(command);
            }
            catch (Exception exc)
            {
                // Errors from the call are logged, not rethrown, so the caller sees no failure.
                LogHelper.LogInfo("Error while attempting to invoke TimesheetServiceClient PerformAction()...");
                LogHelper.LogError(exc);
                // The failure may leave the channel unusable: abort it, if it was made, and make a new one for the next call
                if (_serviceClient.State != CommunicationState.Created)
                {
                    _serviceClient.Abort();
                }
                _serviceClient = new TimesheetServiceRef.TimesheetServiceClient(_endpointConfigurationName);
            }
        }
    }
}
