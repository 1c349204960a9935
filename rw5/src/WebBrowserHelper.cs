using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace rw5
{
    /// <summary>
    /// The WebBrowser control renders as an old browser unless the program is listed under the
    /// browser emulation key with the installed browser's version.
    /// </summary>
    public static class WebBrowserHelper
    {
        private const string EMULATION_KEY = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";

        /// <summary>
        /// Major version of the installed browser, 7 (the control's own mode) when none is found.
        /// </summary>
        public static int GetBrowserVersion()
        {
            int ver = 7;
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer"))
            {
                object val = key == null ? null : (key.GetValue("svcVersion") ?? key.GetValue("Version"));
                if (val != null)
                    int.TryParse(val.ToString().Split('.')[0], out ver);
            }
            return ver;
        }

        /// <summary>
        /// Lists this program under the emulation key with the installed browser's version.
        /// </summary>
        public static void FixBrowserVersion()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(EMULATION_KEY))
            {
                key.SetValue(Path.GetFileName(Application.ExecutablePath), GetBrowserVersion() * 1000, RegistryValueKind.DWord);
            }
        }
    }
}
