using System;
using System.Windows.Forms;
using Common;
using Library;

namespace Main
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The local settings come first: LanguageProvider reads SystemConfig.CurrentConfig.Language
            // when it is first touched.
            SystemConfig config = SystemConfig.CurrentConfig;

            // DataProvider reads the connection ([Database] Server/User/Password) from the same Config.ini.
            IniFile ini = new IniFile(SystemConfig.ConfigFile);

            LanguageProvider.LoadLanguage(Application.StartupPath);
            LanguageProvider.LoadLanguage();

            bool logout = true;
            while (logout)
            {
                using (frmLogin login = new frmLogin(ini.IniReadValue("Database", "SysDB")))
                {
                    if (login.ShowDialog() != DialogResult.OK)
                        return;
                }

                frmMain main = new frmMain();
                Application.Run(main);
                logout = main.IsLogout;
            }
        }
    }
}
