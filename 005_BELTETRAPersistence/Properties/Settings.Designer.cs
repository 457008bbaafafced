namespace BELTETRA.Persistence.Properties {
    
    
    /// <summary>
    /// 数据库连接设置。运行时取App.config中connectionStrings的
    /// BELTETRA.Persistence.Properties.Settings.XXX 项,没有时取默认值。
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.;Initial Catalog=CCTDB;Integrated Security=True")]
        public string CCTDBConnectionString {
            get {
                return ((string)(this["CCTDBConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.;Initial Catalog=CCTDB;Integrated Security=True")]
        public string CCTDBConnectionString1 {
            get {
                return ((string)(this["CCTDBConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=.;Initial Catalog=renmelor;Integrated Security=True")]
        public string renmelorConnectionString {
            get {
                return ((string)(this["renmelorConnectionString"]));
            }
        }
    }
}
