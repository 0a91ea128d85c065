/*
 * CurrentConfig reads the INI file once, on first access, and caches the object. WriteSettings
 * saves a config and makes it the cached one, so later reads see it without touching the file.
 * SystemOptions is a separate process-wide holder that starts as a default instance with its
 * option false.
 */
using System;
using System.IO;

namespace Common
{
    /// <summary>
    /// 本机设置，保存在程序目录（Common.dll所在目录）的Config.ini的[Setting]节。
    /// </summary>
    public class SystemConfig
    {
        /// <summary>
        /// The path is computed once, when the type is first used, from the assembly's location and
        /// not from the working directory.
        /// </summary>
        public static readonly string ConfigFile = Path.Combine(Path.GetDirectoryName(typeof(SystemConfig).Assembly.Location), "Config.ini");

        private static SystemConfig _CurrentConfig;
        public static SystemConfig CurrentConfig
        {
            get
            {
                if (_CurrentConfig == null) _CurrentConfig = ReadSettings();
                return _CurrentConfig;
            }
        }

        /// <summary>默认收付款账户。</summary>
        public string DefaultAccount { get; set; }
        /// <summary>界面语言（null未设置，否则为LanguageType的值）。</summary>
        public string Language { get; set; }
        /// <summary>收款后是否打印。</summary>
        public bool SaleIsPrint { get; set; }

        private static SystemConfig ReadSettings()
        {
            IniFile ini = new IniFile(ConfigFile);
            SystemConfig config = new SystemConfig();
            config.DefaultAccount = ini.IniReadValue("Setting", "DefaultAccount");
            string language = ini.IniReadValue("Setting", "Language");
            // An empty or missing entry becomes null; WriteSettings stores null as an empty value,
            // so the next read gives null again.
            config.Language = language == "" ? null : language;
            // Only "Y", in either case, turns printing on; a missing key, "N" or any other text
            // gives false.
            config.SaleIsPrint = ini.IniReadValue("Setting", "SaleIsPrint").ToUpper() == "Y";
            return config;
        }

        public static void WriteSettings(SystemConfig config)
        {
            IniFile ini = new IniFile(ConfigFile);
            ini.IniWriteValue("Setting", "DefaultAccount", config.DefaultAccount ?? "");
            ini.IniWriteValue("Setting", "Language", config.Language ?? "");
            ini.IniWriteValue("Setting", "SaleIsPrint", config.SaleIsPrint ? "Y" : "N");
            // The caller's own object is cached, so changes made to it later show through
            // CurrentConfig without another write.
            _CurrentConfig = config;
        }
    }

    /// <summary>
    /// 系统选项（来自系统库tb_Options，登录后设置）。
    /// </summary>
    public class SystemOptions
    {
        private static SystemOptions _CurrentOptions = new SystemOptions();
        public static SystemOptions CurrentOptions
        {
            get { return _CurrentOptions; }
            set { _CurrentOptions = value; }
        }

        /// <summary>销售时是否记住客户最近的售价。</summary>
        public bool IsRemberLatelySalePrice { get; set; }
    }
}
