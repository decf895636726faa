/*
 * Hosts TimesheetService on a fixed localhost address with a recording callback and checks the
 * results and trace log that callers see. xUnit builds a new instance for each test, so the
 * constructor adds a trace listener and an endpoint, and Dispose clears the static callback,
 * closes an opened host and removes the listener. The static handler, the global trace listeners
 * and the fixed ports are shared across tests, so tests must run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using Leap.Timesheet.Common;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Leap.SvcLib.Timesheet.Tests
{
    /// <summary>
    /// Hosts the Timesheet service on localhost and calls it as its callers do.
    /// </summary>
    public class TimesheetServiceTests : IDisposable
    {
        /// <summary>
        /// Port 8732 keeps this host apart from the net.tcp host on 8734.
        /// </summary>
        const string Address = "http://localhost:8732/TimesheetService";
        /// <summary>
        /// The tests compare what the callback receives with this exact string, so the service is
        /// expected to pass the text on unchanged.
        /// </summary>
        const string Request = "<Timesheet Type=\"PerformAction\"><PerformAction Type=\"New\"/></Timesheet>";

        readonly ServiceHost _host = new ServiceHost(typeof(TimesheetService));
        readonly StringWriter _log = new StringWriter();
        readonly TextWriterTraceListener _listener;

        class RecordingCallback : IServiceCallback
        {
            public string Received;
            /// <summary>
            /// When set, Callback throws before it records anything, which stands for a failing
            /// application.
            /// </summary>
            public bool Fail;

            public override void Callback(string sXMLRequest)
            {
                if (Fail)
                {
                    throw new InvalidOperationException("The callback failed.");
                }
                Received = sXMLRequest;
            }
        }

        public TimesheetServiceTests()
        {
            _listener = new TextWriterTraceListener(_log);
            Trace.Listeners.Add(_listener);
            _host.AddServiceEndpoint(typeof(ITimesheetService), new BasicHttpBinding(), Address);
        }

        public void Dispose()
        {
            // The next test then starts with no handler, which the missing-callback case relies
            // on.
            IServiceCallback.CallbackHandler = null;
            // ClientLogsWhenServiceIsDown never opens the host, so Close runs only after an Open.
            if (_host.State == CommunicationState.Opened)
            {
                _host.Close();
            }
            Trace.Listeners.Remove(_listener);
        }

        /// <summary>
        /// Builds the generated reference client with its own binding and address, so no endpoint
        /// configuration is read, and returns the service's integer result.
        /// </summary>
        int CallService(string request)
        {
            var client = new TimesheetServiceRef.TimesheetServiceClient(
                new BasicHttpBinding(), new EndpointAddress(Address));
            return client.PerformAction(request);
        }

        [Fact]
        public void ServiceHandsRequestToCallback()
        {
            var callback = new RecordingCallback();
            IServiceCallback.CallbackHandler = callback;
            _host.Open();

            // The tests expect 1 when the callback accepts the request.
            Assert.Equal(1, CallService(Request));
            Assert.Equal(Request, callback.Received);
        }

        [Fact]
        public void ServiceAnswersErrorAndLogsWhenCallbackIsMissingOrFails()
        {
            _host.Open();

            // No handler is registered yet, so the service is expected to answer -1 and log the
            // error.
            Assert.Equal(-1, CallService(Request));
            Assert.Contains("Error Message from Timesheet WCF Service - ", _log.ToString());
            Assert.Contains("Unable to establish the callback to Timesheet Application.", _log.ToString());

            IServiceCallback.CallbackHandler = new RecordingCallback { Fail = true };
            Assert.Equal(-1, CallService(Request));
            Assert.Contains("The callback failed.", _log.ToString());
        }

        [Fact]
        public void ClientSendsThroughNamedEndpoint()
        {
            var callback = new RecordingCallback();
            IServiceCallback.CallbackHandler = callback;
            _host.Open();

            new TimesheetServiceClient("Timesheet").PerformAction(Request);

            Assert.Equal(Request, callback.Received);
        }

        [Fact]
        public void ClientLogsWhenServiceIsDown()
        {
            // The host is never opened, so the call fails; the client must log it rather than
            // throw, or the test fails here.
            new TimesheetServiceClient("Timesheet").PerformAction(Request);

            Assert.Contains("Error while attempting to invoke TimesheetServiceClient PerformAction()...", _log.ToString());
            Assert.Contains("EndpointNotFoundException", _log.ToString());
        }

        /// <summary>
        /// A call that fails leaves a net.tcp channel unusable: the next call must not go through it.
        /// </summary>
        [Fact]
        public void ClientReachesServiceAgainAfterItRestarts()
        {
            const string TcpAddress = "net.tcp://localhost:8734/TimesheetService";
            var callback = new RecordingCallback();
            IServiceCallback.CallbackHandler = callback;
            var tcpHost = new ServiceHost(typeof(TimesheetService));
            tcpHost.AddServiceEndpoint(typeof(ITimesheetService), new NetTcpBinding(), TcpAddress);
            tcpHost.Open();
            var client = new TimesheetServiceClient("TimesheetTcp");
            client.PerformAction(Request);
            // Abort drops the host at once, so the next call fails on the channel the client
            // already holds.
            tcpHost.Abort();
            client.PerformAction(Request);

            tcpHost = new ServiceHost(typeof(TimesheetService));
            tcpHost.AddServiceEndpoint(typeof(ITimesheetService), new NetTcpBinding(), TcpAddress);
            tcpHost.Open();
            // Clearing the recorded request makes the final assert prove that the call after the
            // restart arrived.
            callback.Received = null;
            client.PerformAction(Request);
            tcpHost.Abort();

            Assert.Equal(Request, callback.Received);
        }
    }
}
