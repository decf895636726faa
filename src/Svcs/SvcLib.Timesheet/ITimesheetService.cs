/*
 * Declares a WCF contract with one RPC-style operation that takes an XML request string.
 */
using System.Net;
using System.ServiceModel;

namespace Leap.SvcLib.Timesheet
{
    [ServiceContract]
    [DataContractFormat(Style = OperationFormatStyle.Rpc)]
    public interface ITimesheetService
    {
        /// <summary>
        /// The declared faults may carry WebException or TimesheetException data to callers.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(WebException))]
        [FaultContract(typeof(TimesheetException))]
        int PerformAction(string sXMLRequest);
    }
}
