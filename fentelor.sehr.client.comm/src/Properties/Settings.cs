/*
 * Application settings class whose ConnectionString is not kept in the settings store but
 * forwarded to the shared EHRClient's ConnString.
 */
namespace fentelor.sehr.client.comm.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    public sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the single instance for thread-safe access, and Default always
        /// returns this one object.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string ConnectionString
        {
            get
            {
                return EHRClient.Instance().ConnString;
            }
            set
            {
                // Assigns only when the value differs, so setting the current string again leaves
                // the client untouched.
                if (EHRClient.Instance().ConnString != value )
                {
                    EHRClient.Instance().ConnString = value;
                }
            }
        }
    }
}
