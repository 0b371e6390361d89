// Stand-in for the AutoUpdater.NET library (namespace AutoUpdaterDotNET), which NuGet does not
// serve. Start reads a feed of this form:
//     <update version="2.0.0.0" url="http://downloads.example/setup.exe" />
// and, when its version is newer than the running program's, asks whether to download it.
using System;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        /// <summary>
        /// Checks the feed on a background thread. Stays silent when the feed is not newer or
        /// anything fails.
        /// </summary>
        public static void Start(string appCast)
        {
            var context = SynchronizationContext.Current ?? new SynchronizationContext();
            var installed = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
            new Thread(() =>
            {
                try
                {
                    using (var client = new WebClient())
                    {
                        var feed = XElement.Parse(client.DownloadString(appCast));
                        var version = new Version((string)feed.Attribute("version"));
                        var url = (string)feed.Attribute("url");
                        if (version > installed)
                            context.Post(state => Offer(version, installed, url), null);
                    }
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        private static void Offer(Version version, Version installed, string url)
        {
            var answer = MessageBox.Show(
                string.Format("Version {0} is available. You are using version {1}. Do you want to download it now?", version, installed),
                "Update Available", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (answer != DialogResult.Yes)
                return;
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
