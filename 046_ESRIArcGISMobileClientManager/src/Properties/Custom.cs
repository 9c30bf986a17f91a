/*
 * Gives typed access to the application's persisted settings: per-user history lists, saved
 * credentials, folder paths, UI choices and window size, plus fixed server and map service
 * addresses. Every property reads and writes through the base class indexer, using a string key
 * identical to the property name, so renaming a property without changing its key string separates
 * it from values already stored. User-scoped settings have setters and are kept per user once the
 * settings are saved. Application-scoped ones have only getters and return the configured value or
 * the declared default. Callers reach all of it through the one Default instance.
 */
using System.Collections.Specialized;
using System.Configuration;

using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;

namespace ESRI.ArcGIS.Mobile.ClientManager.Properties
{
    /// <summary>
    /// Custom settings class
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    public sealed class Custom : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Wrapped by Synchronized so that the one shared instance can be read and written from
        /// more than one thread without interleaved access to the underlying property store.
        /// </summary>
        private static Custom defaultInstance = ((Custom)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Custom())));

        /// <summary>
        /// This is the single shared settings object. The base class loads stored values on first
        /// access, not when this instance is created.
        /// </summary>
        public static Custom Default
        {
            get
            {
                return defaultInstance;
            }
        }

        /// <summary>
        /// No default value is declared. ServerHistory therefore reads null until something assigns
        /// it, as do the other collection and credential settings here that also lack a default.
        /// Callers need to handle null before enumerating.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProjectDataSourceCollection ServerHistory
        {
            get
            {
                // The cast throws if the stored value is of some other type, and the key string
                // must match the setting name exactly.
                return ((ProjectDataSourceCollection)(this["ServerHistory"]));
            }
            set
            {
                this["ServerHistory"] = value;
            }
        }

        /// <summary>
        /// ProjectHistory uses its own collection type. The server, document, online-source and
        /// content-server history settings share ProjectDataSourceCollection instead.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProjectHistoryCollection ProjectHistory {
            get {
                return ((ProjectHistoryCollection)(this["ProjectHistory"]));
            }
            set {
                this["ProjectHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProjectDataSourceCollection DocumentHistory {
            get {
                return ((ProjectDataSourceCollection)(this["DocumentHistory"]));
            }
            set {
                this["DocumentHistory"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProjectDataSourceCollection ArcGISOnlineSources {
            get {
                return ((ProjectDataSourceCollection)(this["ArcGISOnlineSources"]));
            }
            set {
                this["ArcGISOnlineSources"] = value;
            }
        }

        /// <summary>
        /// ContentServerHistory is kept apart from ServerHistory, so each keeps its own list even
        /// though both have the same collection type.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ProjectDataSourceCollection ContentServerHistory {
            get {
                return ((ProjectDataSourceCollection)(this["ContentServerHistory"]));
            }
            set {
                this["ContentServerHistory"] = value;
            }
        }
        
        /// <summary>
        /// Credentials are held per user and per kind of server. The project server, ArcGIS Online
        /// projects, ArcGIS Online services, ArcGIS services and the portal each have a separate
        /// setting, so assigning one leaves the others unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UserCredentials ProjectServerCredential {
            get {
                return ((UserCredentials)(this["ProjectServerCredential"]));
            }
            set {
                this["ProjectServerCredential"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UserCredentials ArcGISOnlineProjectCredential {
            get {
                return ((UserCredentials)(this["ArcGISOnlineProjectCredential"]));
            }
            set {
                this["ArcGISOnlineProjectCredential"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UserCredentials ArcGISOnlineServicesCredential {
            get {
                return ((UserCredentials)(this["ArcGISOnlineServicesCredential"]));
            }
            set {
                this["ArcGISOnlineServicesCredential"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UserCredentials ArcGISServicesCredential {
            get {
                return ((UserCredentials)(this["ArcGISServicesCredential"]));
            }
            set {
                this["ArcGISServicesCredential"] = value;
            }
        }
        
        /// <summary>
        /// UserDirectory defaults to an empty string rather than null, so a test for an unset
        /// directory has to check for empty.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserDirectory {
            get {
                return ((string)(this["UserDirectory"]));
            }
            set {
                this["UserDirectory"] = value;
            }
        }
        
        /// <summary>
        /// The settings system converts the declared default text "10" to an int. The unboxing cast
        /// then requires the stored value to be exactly an int.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int ProjectHistoryCount {
            get {
                return ((int)(this["ProjectHistoryCount"]));
            }
            set {
                this["ProjectHistoryCount"] = value;
            }
        }
        
        /// <summary>
        /// Skin is a free string defaulting to "DarkGrayTheme". Nothing here checks it against the
        /// available themes, so any text can be stored.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("DarkGrayTheme")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Skin {
            get {
                return ((string)(this["Skin"]));
            }
            set {
                this["Skin"] = value;
            }
        }
        
        /// <summary>
        /// ClearHistory defaults to false. Its text default is converted to bool in the same way as
        /// the int and double settings.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool ClearHistory {
            get {
                return ((bool)(this["ClearHistory"]));
            }
            set {
                this["ClearHistory"] = value;
            }
        }
        
        /// <summary>
        /// This is application-scoped, so it is read-only at run time. There is no setter, and the
        /// value can only change through the application configuration, not through code.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.arcgisonline.com/ArcGIS/rest")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ArcGISOnlineFreeMapsServer {
            get {
                return ((string)(this["ArcGISOnlineFreeMapsServer"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://premium.arcgisonline.com/Server/rest")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ArcGISOnlinePremiumMapsServer {
            get {
                return ((string)(this["ArcGISOnlinePremiumMapsServer"]));
            }
        }
        
        /// <summary>
        /// BasemapLocations holds folder paths and has no default, so it reads null until assigned.
        /// It is the same StringCollection type as the base map browser's BaseMapFolders property,
        /// which clears its list when given null.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Collections.Specialized.StringCollection BasemapLocations {
            get {
                return ((System.Collections.Specialized.StringCollection)(this["BasemapLocations"]));
            }
            set {
                this["BasemapLocations"] = value;
            }
        }
        
        /// <summary>
        /// The default address is split across two string literals joined with +. The attribute
        /// receives the single concatenated constant.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.arcgisonline.com/ArcGIS/rest/services/World_Street_Map/MapSer" +
            "ver")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string StreetMap {
            get {
                return ((string)(this["StreetMap"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.arcgisonline.com/ArcGIS/rest/services/World_Topo_Map/MapServer" +
            "")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TopoMap {
            get {
                return ((string)(this["TopoMap"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.arcgisonline.com/ArcGIS/rest/services/World_Imagery/MapServer")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ImageryMap {
            get {
                return ((string)(this["ImageryMap"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.arcgis.com/sharing/")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ArcGISOnlineContentServer {
            get {
                return ((string)(this["ArcGISOnlineContentServer"]));
            }
        }
        
        /// <summary>
        /// Unlike the other server addresses, the portal URL is user-scoped and editable. It
        /// defaults to an empty string, not to a fixed address.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string ArcGISOnlinePortalUrl {
            get {
                return ((string)(this["ArcGISOnlinePortalUrl"]));
            }
            set {
                this["ArcGISOnlinePortalUrl"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public UserCredentials ArcGISOnlinePortalCredential {
            get {
                return ((UserCredentials)(this["ArcGISOnlinePortalCredential"]));
            }
            set {
                this["ArcGISOnlinePortalCredential"] = value;
            }
        }
        
        /// <summary>
        /// RepairWindowWidth and RepairWindowHeight start at 500 and 450. As user-scoped doubles
        /// they can be overwritten and saved, and the saved values replace these defaults on later
        /// reads.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double RepairWindowWidth {
            get {
                return ((double)(this["RepairWindowWidth"]));
            }
            set {
                this["RepairWindowWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("450")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public double RepairWindowHeight {
            // The cast is to double, so the stored value has to be a double. An int written
            // through the indexer would fail here.
            get {
                return ((double)(this["RepairWindowHeight"]));
            }
            set {
                this["RepairWindowHeight"] = value;
            }
        }
    }
}
