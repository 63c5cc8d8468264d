namespace iSearch.My {
    public sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase {
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Firefox/firefox.exe")]
        public string FireFoxDir {
            get {
                return ((string)(this["FireFoxDir"]));
            }
            set {
                this["FireFoxDir"] = value;
            }
        }
    }
}
