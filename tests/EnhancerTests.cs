using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using File_Types_Editor;
using HelperFunctions;
using Microsoft.Win32;
using Right_Click_Enhancer_Professional;
using Right_Click_Enhancer_Professional.Properties;
using Xunit;
using FormMain = Right_Click_Enhancer_Professional.FormMain;
using HelperMethods = Right_Click_Enhancer_Professional.HelperMethods;

namespace Tests
{
    /// <summary>
    /// Jobs of Right Click Enhancer Professional.
    /// </summary>
    public class EnhancerTests
    {
        [Fact]
        public void LauncherStartsAgainAfterItsDefaultSettingsWereSaved()
        {
            // As on a clean clone: no user.config, where Mono's settings store keeps the launcher's.
            Settings.Default.Save();
            foreach (var userConfig in Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "user.config", SearchOption.AllDirectories))
                if (File.ReadAllText(userConfig).Contains(typeof(Settings).FullName))
                    File.Delete(userConfig);
            new Settings { WindowSettings = "22,22,774,655,Normal" }.Save();
            var saved = new Settings();
            Assert.Equal("English", saved.Language);
            Assert.True(saved.EnableUpdateNotification);

            Settings.Default.Reload();
            using (var form = new FormMain())
                typeof(FormMain).GetMethod("FormMain_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        [Fact]
        public void LicenceIsRefusedUntilTheLicenceServerAcceptsTheStoredKey()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ZalroVia\Right Click Enhancer Professional", false);
            Assert.False(HelperMethods.ValidateLicenseKey());

            using (var dialog = new RegisterDialog())
            {
                dialog.Show();
                var name = FileTypesEditorTests.Field<TextBox>(dialog, "textBoxName");
                var key = FileTypesEditorTests.Field<TextBox>(dialog, "textBoxKey");
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(RegisterDialog.EmptyFieldError, FileTypesEditorTests.Field<ErrorProvider>(dialog, "errorProvider").GetError(key));
                Assert.Null(Registry.GetValue(HelperMethods.RegistrationKey, "Name", null));

                name.Text = "Jane Doe";
                key.Text = "MADE-UP-KEY";
                dialog.buttonAccept.PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
            Assert.Equal("MADE-UP-KEY", Registry.GetValue(HelperMethods.RegistrationKey, "Key", null));

            // The licence server stand-in, reached as a proxy like the start command does.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = Process.Start("mono", string.Format("\"{0}\" {1} .", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Servers.exe"), port));
            var proxy = WebRequest.DefaultWebProxy;
            try
            {
                Thread.Sleep(1500);
                WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
                Assert.False(HelperMethods.ValidateLicenseKey());
            }
            finally
            {
                WebRequest.DefaultWebProxy = proxy;
                server.Kill();
            }
        }

        [Fact]
        public void LanguageSwitchTranslatesAndIsWrittenForEveryTool()
        {
            using (var form = new FormMain())
            {
                var languages = FileTypesEditorTests.Field<ToolStripMenuItem>(form, "languageToolStripMenuItem");
                var german = languages.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "German");
                typeof(FormMain).GetMethod("languageToolStripMenuItem_DropDownItemClicked", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { languages, new ToolStripItemClickedEventArgs(german) });

                Assert.Equal("Rechtsklick-Editor", FileTypesEditorTests.Field<LinkLabel>(form, "linkLabelEditor").Text);
                Assert.True(((ToolStripMenuItem)german).Checked);
            }
            foreach (var tool in new[] { "File Types Editor", "Right Click Editor", "New Menu Editor", "Right Click Editor IE", "Right Click Shortcuts Creator", "Right Click Tweaker", "Send To Manager", "Smart Renamer", "SmartSFV" })
                Assert.Equal("German", Registry.GetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\" + tool, "Language", null));
            Settings.Default.Reload();
            Assert.Equal("German", Settings.Default.Language);

            var editorSettings = new RegistrySettingsProvider().GetPropertyValues(null, File_Types_Editor.Properties.Settings.Default.Properties);
            Assert.Equal("German", editorSettings["Language"].PropertyValue);
        }

        [Fact]
        public void UpdateNotificationChoiceIsKept()
        {
            using (var form = new FormMain())
            {
                var item = FileTypesEditorTests.Field<ToolStripMenuItem>(form, "enableUpdateNotificationToolStripMenuItem");
                var before = item.Checked;
                item.PerformClick();
                Settings.Default.Reload();
                Assert.Equal(!before, Settings.Default.EnableUpdateNotification);
                item.PerformClick();
                Settings.Default.Reload();
                Assert.Equal(before, Settings.Default.EnableUpdateNotification);
            }
        }

        [Fact]
        public void NetworkDrivesAreEnabledOnlyWhenNotSet()
        {
            const string policies = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System";
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Policies\System", false);
            Helper.EnableNetworkDrives();
            Assert.Equal(1, Registry.GetValue(policies, "EnableLinkedConnections", null));

            Registry.SetValue(policies, "EnableLinkedConnections", 0, RegistryValueKind.DWord);
            Helper.EnableNetworkDrives();
            Assert.Equal(0, Registry.GetValue(policies, "EnableLinkedConnections", null));
        }
    }
}
