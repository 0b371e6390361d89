using System;
using System.Globalization;
using System.Security;
using System.Windows.Forms;
using File_Types_Editor;
using Microsoft.Win32;

namespace HelperFunctions
{
    /// <summary>
    /// Helpers that every tool of the suite shares. Fonts and cultures are handled as in the File
    /// Types Editor.
    /// </summary>
    public static class Helper
    {
        public static void UseSystemFonts(Form form)
        {
            HelperMethods.FixFonts(form);
        }

        public static CultureInfo GetCultureInfo(string language)
        {
            return HelperMethods.GetCultureInfo(language);
        }

        /// <summary>
        /// Makes mapped network drives visible to the program when it runs elevated on Windows 6
        /// and later, by setting EnableLinkedConnections once. Without the right to write, nothing
        /// changes.
        /// </summary>
        public static void EnableNetworkDrives()
        {
            if (Environment.OSVersion.Version.Major < 6)
                return;
            try
            {
                using (var key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System"))
                {
                    if (key != null && key.GetValue("EnableLinkedConnections") == null)
                        key.SetValue("EnableLinkedConnections", 1, RegistryValueKind.DWord);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }
            catch (SecurityException)
            {
            }
        }
    }
}
