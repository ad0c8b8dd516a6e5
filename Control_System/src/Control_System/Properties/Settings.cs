using System.Configuration;

namespace Control_System.Properties
{
    /// <summary>The program's settings (user-scoped: the start path, the login and the company list save them).</summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("")]
        public string Connection_String { get { return (string)this["Connection_String"]; } set { this["Connection_String"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string ServerConnection_String { get { return (string)this["ServerConnection_String"]; } set { this["ServerConnection_String"] = value; } }

        [UserScopedSetting, DefaultSettingValue("Companys.xml")]
        public string PathDatabase { get { return (string)this["PathDatabase"]; } set { this["PathDatabase"] = value; } }

        [UserScopedSetting, DefaultSettingValue("127.0.0.1:8090")]
        public string ServiceHost { get { return (string)this["ServiceHost"]; } set { this["ServiceHost"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int ProgramType { get { return (int)this["ProgramType"]; } set { this["ProgramType"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0")]
        public int UserID { get { return (int)this["UserID"]; } set { this["UserID"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UserName { get { return (string)this["UserName"]; } set { this["UserName"] = value; } }

        [UserScopedSetting, DefaultSettingValue("")]
        public string UserChangePassword { get { return (string)this["UserChangePassword"]; } set { this["UserChangePassword"] = value; } }

        /// <summary>
        /// Mono's settings provider writes every setting that was not assigned as an empty value
        /// (PathDatabase would come back "" after the next start), so each is assigned before saving.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty p in Properties) { this[p.Name] = this[p.Name]; }
            base.Save();
        }
    }
}
