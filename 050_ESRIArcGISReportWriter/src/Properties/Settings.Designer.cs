namespace ESRI.ArcGIS.ReportWriter.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Havelock")]
        public string defaultStyleName {
            get {
                return ((string)(this["defaultStyleName"]));
            }
            set {
                this["defaultStyleName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0, 0, 0")]
        public global::System.Drawing.Rectangle viewerPosition {
            get {
                return ((global::System.Drawing.Rectangle)(this["viewerPosition"]));
            }
            set {
                this["viewerPosition"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public global::System.Windows.Forms.FormWindowState viewerWindowState {
            get {
                return ((global::System.Windows.Forms.FormWindowState)(this["viewerWindowState"]));
            }
            set {
                this["viewerWindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int designerToolboxPanelWidth {
            get {
                return ((int)(this["designerToolboxPanelWidth"]));
            }
            set {
                this["designerToolboxPanelWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int designerPropertyPanelWidth {
            get {
                return ((int)(this["designerPropertyPanelWidth"]));
            }
            set {
                this["designerPropertyPanelWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int designerReportExplorerHeight {
            get {
                return ((int)(this["designerReportExplorerHeight"]));
            }
            set {
                this["designerReportExplorerHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Avery 5160")]
        public string defaultMailingLabelStyleName {
            get {
                return ((string)(this["defaultMailingLabelStyleName"]));
            }
            set {
                this["defaultMailingLabelStyleName"] = value;
            }
        }
    }
}
