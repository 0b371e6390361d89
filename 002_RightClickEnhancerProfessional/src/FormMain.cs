/*
 * Acts as a launcher for a set of separate tools, each shown as a panel whose link starts the
 * tool's executable and whose book icon opens that tool's help file, with every path built under a
 * Tools folder beside the running program. The constructor restores window placement, applies the
 * saved language through the Translator and builds the Language menu from the available
 * translations. Load hides the shortcuts panel on older Windows and may start the update check,
 * Shown checks the licence, and closing records the window settings. Picking a language saves it,
 * copies it into each tool's registry key and re-translates this form.
 */
using System;
using System.Windows.Forms;
using Right_Click_Enhancer_Professional.Properties;
using HelperFunctions;
using AutoUpdaterDotNET;
using System.Threading;
using NLocalizer;
using System.IO;
using Microsoft.Win32;
using File_Types_Editor;

namespace Right_Click_Enhancer_Professional
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Root folder for every launched tool and help file; set once in the constructor, read by
        /// all the click handlers.
        /// </summary>
        private readonly string _tools;

        /// <summary>
        /// The order matters: the window must be restored after InitializeComponent creates the
        /// controls, and the language is set before Translate and before FillLanguagesMenu, which
        /// both read it.
        /// </summary>
        public FormMain()
        {
            InitializeComponent();

            // Set the no theme\standard font to current fonts: 
            Helper.UseSystemFonts(this);

            // Check network drive compatibility
            Helper.EnableNetworkDrives();

            // Restore the window setting from the last run
            WindowSettings.Restore(Settings.Default.WindowSettings, this);

            // Mirrors the saved flag into the menu; because the item has CheckOnClick, its Checked
            // state afterwards reflects the user's toggles.
            enableUpdateNotificationToolStripMenuItem.Checked = Settings.Default.EnableUpdateNotification;

            // For example, a startup path of C:\App gives C:\App\Tools, so the tweaker is later
            // started from C:\App\Tools\Right Click Tweaker\Right Click Tweaker.exe.
            _tools = Path.Combine(Application.StartupPath, "Tools");

            // Translate this dialog to the language in settings file
            Translator.Translation.CurrentLanguage = Settings.Default.Language;
            Translator.Translate(this);

            // Runs after Translate so the menu it builds is not passed through the translation
            // step shown here.
            FillLanguagesMenu();
        }

        /// <summary>
        /// Adds one Language menu item per translation key, skipping "Neutral", and checks the item
        /// that matches the saved language; a key that already has an item is not added again.
        /// </summary>
        private void FillLanguagesMenu()
        {
            foreach (var item in Translator.Translation)
            {
                bool exist = false;

                // The neutral entry is never offered as a choice.
                if (item.Key.Equals("Neutral"))
                    continue;

                // Looks for an existing item with the same text; entries that are not
                // ToolStripMenuItem are skipped.
                foreach (var toolItem in languageToolStripMenuItem.DropDownItems)
                {
                    var menuItem = toolItem as ToolStripMenuItem;
                    if (menuItem == null)
                        continue;
                    if (menuItem.Text != item.Key)
                        continue;
                    exist = true;

                    // An existing item is only ever checked here, never unchecked.
                    if (!item.Key.Equals(Settings.Default.Language))
                        continue;
                    menuItem.Checked = true;
                }
                if (exist)
                    continue;
                // Add(string) returns a ToolStripItem; the cast holds because a string-created
                // item is a ToolStripMenuItem.
                var newItem = (ToolStripMenuItem)languageToolStripMenuItem.DropDownItems.Add(item.Key);
                if (item.Key.Equals(Settings.Default.Language))
                    newItem.Checked = true;
            }
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://support.example");
            }
            catch (Exception ex)
            {
                // Any failure to start the process is shown in an error box instead of escaping
                // the handler; every launch handler below follows this pattern.
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var about = new About();
            about.ShowDialog();
        }

        private void enableUpdateNotificationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saved on every click, so the choice survives even if the app ends without
            // FormClosing running.
            Settings.Default.EnableUpdateNotification = enableUpdateNotificationToolStripMenuItem.Checked;
            Settings.Default.Save();
        }

        private void linkLabelTweaker_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Each tool lives in its own subfolder of _tools; a missing executable makes
                // Process.Start throw, which lands in the catch below.
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Tweaker\Right Click Tweaker.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelEditor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Editor\Right Click Editor.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelNewMenu_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"New Menu Editor\New Menu Editor.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelEditorIE_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Editor IE\Right Click Editor IE.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelSendTo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Send To Manager\Send To Manager.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelShortcutsCreator_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Shortcuts Creator\Right Click Shortcuts Creator.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelFileTypesEditor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"File Types Editor\File Types Editor.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs before the form is first shown; only hides a panel and may start the update check.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // A major version below 6 hides the shortcuts panel: for instance 5.1 hides it, while
            // 6.1 keeps it.
            if (Environment.OSVersion.Version.Major < 6)
            {
                panelShortcutsCreator.Enabled = false;
                panelShortcutsCreator.Visible = false;
            }

            if (Settings.Default.EnableUpdateNotification)
            {
                // Whether this App Paths key exists under HKLM picks the update feed: present
                // selects the installed feed, absent selects the portable one.
                var key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\App Paths\rightclickenhancerprofessional.exe");
                if (key != null)
                {
                    // Only the key's presence is used, so it is closed at once.
                    key.Close();
                    // The thread's culture is set to the chosen translation before the updater
                    // starts, so the updater runs under that culture.
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = Helper.GetCultureInfo(Translator.Translation.CurrentLanguage);
                    AutoUpdater.Start("http://updates.example/right-click-enhancer-professional.xml");
                }
                else
                {
                    Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = Helper.GetCultureInfo(Translator.Translation.CurrentLanguage);
                    AutoUpdater.Start("http://updates.example/right-click-enhancer-professional-portable.xml");
                }
            }
        }

        private void pictureBoxHelpTweaker_Click(object sender, EventArgs e)
        {
            try
            {
                // Help files sit in the same subfolder as the matching tool's executable.
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Tweaker\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpEditor_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Editor\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpFileTypesEditor_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"File Types Editor\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpShortcutsCreator_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Shortcuts Creator\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpSendToManager_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Send To Manager\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpEditorIE_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Editor IE\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpNewMenuEditor_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"New Menu Editor\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The menu item is disabled only when the dialog returns OK and the licence then
        /// validates; cancelling or an invalid key leaves it enabled for another attempt.
        /// </summary>
        private void registrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var buyDialog = new RegisterDialog();
            if (buyDialog.ShowDialog().Equals(DialogResult.OK))
            {
                if (HelperMethods.ValidateLicenseKey())
                    registrationToolStripMenuItem.Enabled = false;
            }
        }

        private void orderOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            HelperMethods.OrderOnline();
        }

        /// <summary>
        /// Record must run before Save, or the window placement would not reach the settings file
        /// that the constructor restores from next run.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Record the current setting for the next run
            Settings.Default.WindowSettings = WindowSettings.Record(Settings.Default.WindowSettings, this);
            Settings.Default.Save();
        }

        /// <summary>
        /// The licence is checked after the form appears, so the buy dialog opens over the visible
        /// main window; a valid licence disables the registration item instead.
        /// </summary>
        private void FormMain_Shown(object sender, EventArgs e)
        {
            if (HelperMethods.ValidateLicenseKey())
            {
                registrationToolStripMenuItem.Enabled = false;
            }
            else
            {
                // Modal, and its result is ignored: the main form stays usable once it is closed.
                var buyDialog = new BuyDialog();
                buyDialog.ShowDialog();
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The main program's help comes from its own startup folder rather than from
                // _tools.
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelSmartRenamer_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // These two tools are nested inside the tweaker's folder, not directly under
                // _tools.
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Tweaker\Tools\Smart Renamer\Smart Renamer.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelSmartSFV_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Tweaker\Tools\SmartSFV\SmartSFV.exe"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpSmartRenamer_Click(object sender, EventArgs e)
        {
            try
            {
                // Help paths follow the same nesting under the tweaker folder as their
                // executables.
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Tweaker\Tools\Smart Renamer\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxHelpSmartSFV_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(Path.Combine(_tools, @"Right Click Tweaker\Tools\SmartSFV\Help.chm"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Application.Exit closes the open forms, so FormClosing still records the window
            // settings.
            Application.Exit();
        }

        /// <summary>
        /// A click on a name with no translation returns before anything changes; otherwise the
        /// language is saved, pushed to every tool, applied to this form and the check marks are
        /// updated.
        /// </summary>
        private void languageToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (!Translator.Translation.Exists(e.ClickedItem.Text))
                return;
            try
            {
                // Set first so the settings, the registry copies and Translate all use the same
                // value.
                Translator.Translation.CurrentLanguage = e.ClickedItem.Text;

                Settings.Default.Language = Translator.Translation.CurrentLanguage;
                // Saved before the registry writes so the registry copies match the saved setting.
                Settings.Default.Save();

                // Writes into each tool's registry key so the separate programs can pick up the
                // same language.
                ChangeLanguageSettingsGlobally();

                //toggle language in the main form
                Translator.Translate(this);

                //when user clicks on languages in the menu, the highlighted language should change respectively
                foreach (var item in languageToolStripMenuItem.DropDownItems)
                {
                    ((ToolStripMenuItem)item).Checked = item.Equals(e.ClickedItem);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the saved language into a Language value under the current user's key for each
        /// tool, one line per tool; adding a tool here keeps it in step with the launcher.
        /// </summary>
        private void ChangeLanguageSettingsGlobally()
        {
            // Registry.SetValue creates the key if it is absent, so tools that have never run
            // still receive the value.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\File Types Editor", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\Right Click Editor", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\New Menu Editor", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\Right Click Editor IE", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\Right Click Shortcuts Creator", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\Right Click Tweaker", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\Send To Manager", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\Smart Renamer", "Language", Settings.Default.Language);
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\ZalroVia\SmartSFV", "Language", Settings.Default.Language);
        }
    }
}
