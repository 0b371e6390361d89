using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Right_Click_Enhancer_Professional
{
    /// <summary>
    /// Licence and ordering helpers.
    /// </summary>
    internal static class HelperMethods
    {
        /// <summary>
        /// Where RegisterDialog stores the name and key.
        /// </summary>
        public const string RegistrationKey = @"HKEY_CURRENT_USER\Software\ZalroVia\Right Click Enhancer Professional";

        /// <summary>
        /// Asks the licence server whether the stored name and key are valid. False when none is
        /// stored or the server can't be asked.
        /// </summary>
        public static bool ValidateLicenseKey()
        {
            var name = Registry.GetValue(RegistrationKey, "Name", null) as string;
            var key = Registry.GetValue(RegistrationKey, "Key", null) as string;
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(key))
                return false;
            try
            {
                using (var client = new WebClient())
                {
                    var answer = client.UploadValues("http://licensing.example/validate", new NameValueCollection { { "name", name }, { "key", key } });
                    return Encoding.UTF8.GetString(answer).Trim().Equals("VALID");
                }
            }
            catch (WebException)
            {
                return false;
            }
        }

        public static void OrderOnline()
        {
            try
            {
                Process.Start("http://order.example");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
