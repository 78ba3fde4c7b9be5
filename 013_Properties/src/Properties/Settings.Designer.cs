namespace Properties {
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static object m_SyncObject = new object();

        private static Settings m_Value;
        
        public static Settings Value {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get {
                if (Settings.m_Value != null) {
                    return Settings.m_Value;
                }
                System.Threading.Monitor.Enter(Settings.m_SyncObject);
                try {
                    if (Settings.m_Value != null) {
                        return Settings.m_Value;
                    }
                    Settings.m_Value = new Settings();
                } finally {
                    System.Threading.Monitor.Exit(Settings.m_SyncObject);
                }
                return Settings.m_Value;
            }
        }
    }
}
