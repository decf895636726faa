using System.Runtime.Serialization;

namespace Leap.SvcLib.Timesheet
{
    /// <summary>
    /// An error code to indicate an error, incorrect parameter, exception in the service. 
    /// </summary>
    [DataContract]
    public enum FaultCode
    {
        /// <summary>
        /// The Value strings are the names sent on the wire; the client FaultCode enum uses the
        /// same names.
        /// </summary>
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN = 0,
        [EnumMember(Value = "ERROR")]
        ERROR = 1,
        [EnumMember(Value = "INCORRECT_PARAMETER")]
        INCORRECT_PARAMETER = 2,
        [EnumMember(Value = "EXCEPTION")]
        EXCEPTION = 3,
    }
}
