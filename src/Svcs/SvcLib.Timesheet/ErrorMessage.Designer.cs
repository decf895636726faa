namespace Leap.SvcLib.Timesheet {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class ErrorMessage : global::System.Configuration.ApplicationSettingsBase {
        
        private static ErrorMessage defaultInstance = ((ErrorMessage)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ErrorMessage())));
        
        public static ErrorMessage Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The XML request is not valid.")]
        public string ArgErrXmlReqInvalid {
            get {
                return ((string)(this["ArgErrXmlReqInvalid"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The task specified in the request is not supported.")]
        public string ArgErrNoMatchingTask {
            get {
                return ((string)(this["ArgErrNoMatchingTask"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("The format of XML request is not supported.")]
        public string ArgErrXmlReqInvalidFormat {
            get {
                return ((string)(this["ArgErrXmlReqInvalidFormat"]));
            }
        }
    }
}
