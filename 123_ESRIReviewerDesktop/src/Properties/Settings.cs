/*
 * Designer-generated settings class whose one user-scoped flag, AutoVerify, defaults to true.
 */
namespace ESRI.Reviewer.Desktop.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        /// <summary>
        /// Wrapped by ApplicationSettingsBase.Synchronized, so the shared Default instance can be
        /// read and written from several threads.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool AutoVerify
        {
            get
            {
                // Reads through the base indexer, which returns the stored per-user value or else
                // the default. An assignment lasts beyond the session only once Save is called on
                // the instance.
                return ((bool)(this["AutoVerify"]));
            }
            set
            {
                this["AutoVerify"] = value;
            }
        }
    }
}
