using System;
using System.Runtime.Serialization;

namespace Leap.SvcLib.Timesheet
{
    /// <summary>
    /// Defines the different attributes of a TimesheetException class.
    /// </summary>
    [DataContract]
    public class TimesheetException
    {
        /// <summary>
        /// These DataMember names make up the fault contract that the client's TimesheetException
        /// reads, so renaming them breaks deserialization there.
        /// </summary>
        [DataMember(Name = "ErrorCode")]
        private FaultCode m_Errorcode;
        [DataMember(Name = "Message")]
        private string m_ErrorMessage = string.Empty;
        [DataMember(Name = "Details")]
        private string m_Details = string.Empty;

        /// <summary>
        /// A property for Error Code. See possible values in
        /// <see cref="FaultCode">Fault Code Enum</see>
        /// </summary>
        public FaultCode ErrorCode
        {
            get { return m_Errorcode; }
            set { m_Errorcode = value; }
        }

        /// <summary>
        /// A property for the actual error message
        /// </summary>
        public string Message
        {
            get { return m_ErrorMessage; }
            set { m_ErrorMessage = value; }
        }

        /// <summary>
        /// Exception details
        /// </summary>
        public string Details
        {
            get { return m_Details; }
            set { m_Details = value; }
        }

        /// <summary>
        /// Constructor for the TimesheetException class
        /// </summary>
        /// <param name="Code">Fault Code (<see cref="FaultCode">Fault Code Enum</see>)</param>
        /// <param name="CausedException">The exception that was encountered during 
        /// execution of the operation in the WCF service</param>
        public TimesheetException(FaultCode Code, Exception CausedException)
        {
            m_Errorcode = Code;
            m_ErrorMessage = CausedException.Message;
            // Message comes from the outer exception, but Details holds the stack trace of the
            // innermost one. CausedException must not be null.
            Exception e = CausedException;
            while (e.InnerException != null)
            {
                e = e.InnerException;
            }
            // StackTrace is null for an exception that was never thrown, so Details can be null
            // despite its empty default.
            m_Details = e.StackTrace;
        }
    }
}
