namespace Leap.SvcLib.Timesheet {
    using System;
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Xsd : global::System.Configuration.ApplicationSettingsBase {
        
        private static Xsd defaultInstance = ((Xsd)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Xsd())));
        
        public static Xsd Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\"?>\r\n\r\n<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\"\r\ntargetNamespace=\"http://www.w3schools.com\"\r\nxmlns=\"http://www.w3schools.com\"\r\nelementFormDefault=\"qualified\">\r\n\r\n<xs:element name=\"Timesheet\">\r\n   <xs:attribute Name=\"Type\" type=\"xs:string\" fixed=\"PerformAction\"/>\r\n\r\n  </xs:element>\r\n</xs:schema>")]
        public string NewTimeEntry {
            get {
                return ((string)(this["NewTimeEntry"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"no\" ?> \r\n<Timesheet Type=\"PerformAction\"> \r\n<PerformAction Type=\"New\"> \r\n<RecordType>TimeEntry</RecordType> \r\n<Matter Matter_Docs_CU=\"27\" Matter_LAC_CU=\"10\">080018</Matter> \r\n</PerformAction> \r\n</Timesheet>\r\n")]
        public string Test {
            get {
                return ((string)(this["Test"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<xs:schema xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">\r\n<xs:element name=\"Timesheet\"/>\r\n<xs:attribute name=\"Type\" type=\"xs:string\" fixed=\"PerformAction\"/>\r\n</xs:schema>")]
        public string General {
            get {
                return ((string)(this["General"]));
            }
        }
    }
}
