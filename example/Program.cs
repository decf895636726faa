using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Xml;
using Leap.SvcLib.Timesheet;
using Leap.Timesheet.Common;

namespace Leap.Timesheet.Example
{
    /// <summary>
    /// Stands in for the Timesheet application: hosts the Timesheet WCF service,
    /// registers the callback and sends it each XML file named on the command line.
    /// </summary>
    internal class Program
    {
        /// <summary>
        /// Validates each request that the service hands on, and prints it.
        /// </summary>
        private class PrintingCallback : IServiceCallback
        {
            public override void Callback(string sXMLRequest)
            {
                var request = new XmlDocument();
                request.LoadXml(sXMLRequest);
                // A request that breaks its own DTD throws here and is never printed.
                new XmlValidator().ValidateXml(request);
                Console.WriteLine("Request received:" + Environment.NewLine + sXMLRequest);
            }
        }

        private static void Main(string[] args)
        {
            // Trace output, which LogHelper writes through, is shown on the console.
            Trace.Listeners.Add(new ConsoleTraceListener());
            var host = new ServiceHost(typeof(TimesheetService));
            host.AddServiceEndpoint(typeof(ITimesheetService), new BasicHttpBinding(), "http://localhost:8731/TimesheetService");
            host.Open();
            // Until this handler is set, CallbackHandler is null; requests only arrive from the
            // loop below, so setting it after Open is enough.
            IServiceCallback.CallbackHandler = new PrintingCallback();
            foreach (var file in args)
            {
                // Each file's whole text is sent as one request.
                new TimesheetServiceClient("Timesheet").PerformAction(File.ReadAllText(file));
            }
            host.Close();
        }
    }
}
