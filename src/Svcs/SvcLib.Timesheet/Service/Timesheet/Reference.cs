namespace Leap.SvcLib.Timesheet.TimesheetServiceRef {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimesheetException", Namespace="http://schemas.datacontract.org/2004/07/Leap.SvcLib.Timesheet")]
    [System.SerializableAttribute()]
    public partial class TimesheetException : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DetailsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Leap.SvcLib.Timesheet.TimesheetServiceRef.FaultCode ErrorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MessageField;
        
        /// <remarks/>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Details {
            get {
                return this.DetailsField;
            }
            set {
                if ((object.ReferenceEquals(this.DetailsField, value) != true)) {
                    this.DetailsField = value;
                    this.RaisePropertyChanged("Details");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Leap.SvcLib.Timesheet.TimesheetServiceRef.FaultCode ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MessageField, value) != true)) {
                    this.MessageField = value;
                    this.RaisePropertyChanged("Message");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FaultCode", Namespace="http://schemas.datacontract.org/2004/07/Leap.SvcLib.Timesheet")]
    public enum FaultCode {
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ERROR = 1,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INCORRECT_PARAMETER = 2,
        
        /// <remarks/>
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EXCEPTION = 3,
    }
}

namespace Leap.SvcLib.Timesheet.TimesheetServiceRef {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TimesheetServiceRef.ITimesheetService")]
    public interface ITimesheetService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ITimesheetService/PerformAction", ReplyAction="http://tempuri.org/ITimesheetService/PerformActionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(Leap.SvcLib.Timesheet.TimesheetServiceRef.TimesheetException), Action="http://tempuri.org/ITimesheetService/PerformActionTimesheetExceptionFault", Name="TimesheetException", Namespace="http://schemas.datacontract.org/2004/07/Leap.SvcLib.Timesheet")]
        [System.ServiceModel.FaultContractAttribute(typeof(System.Net.WebException), Action="http://tempuri.org/ITimesheetService/PerformActionWebExceptionFault", Name="WebException", Namespace="http://schemas.datacontract.org/2004/07/System.Net")]
        [System.ServiceModel.DataContractFormat(Style=System.ServiceModel.OperationFormatStyle.Rpc)]
        int PerformAction(string sXMLRequest);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TimesheetServiceClient : System.ServiceModel.ClientBase<ITimesheetService>, ITimesheetService {
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public TimesheetServiceClient() {
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public TimesheetServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public TimesheetServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public TimesheetServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public TimesheetServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public int PerformAction(string sXMLRequest) {
            return base.Channel.PerformAction(sXMLRequest);
        }
    }
}
