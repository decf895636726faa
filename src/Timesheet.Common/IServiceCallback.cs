namespace Leap.Timesheet.Common
{
    /// <summary>
    /// The callback through which the Timesheet application receives the XML
    /// requests sent to the Timesheet WCF service. The application registers it
    /// in <see cref="CallbackHandler"/>; it is null until then.
    /// </summary>
    public abstract class IServiceCallback
    {
        /// <summary>
        /// The callback registered by the Timesheet application.
        /// </summary>
        public static IServiceCallback CallbackHandler { get; set; }

        /// <summary>
        /// Handles an XML request passed on by the Timesheet WCF service.
        /// </summary>
        /// <param name="sXMLRequest">The XML request</param>
        public abstract void Callback(string sXMLRequest);
    }
}
