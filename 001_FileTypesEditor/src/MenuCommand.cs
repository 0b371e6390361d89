using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace File_Types_Editor
{

    /// <summary>
    /// A context menu entry of a file type, kept under
    /// HKEY_CLASSES_ROOT\&lt;ProgID&gt;\shell\&lt;KeyName&gt; while enabled.
    /// </summary>
    public class MenuCommand
    {
        #region Properties

        public string Name { get; set; }

        public string KeyName { get; set; }

        public string Arguments { get; set; }

        public string Location { get; set; }

        public string Command { get; set; }

        public string Icon { get; set; }

        public string RegistryPath { get; set; }

        public FileType FileType { get; set; }

        /// <summary>
        /// Holds the state without touching the registry. Disable and Enable write it directly to
        /// roll back a failed move.
        /// </summary>
        public bool EnabledFlag;

        /// <summary>
        /// Setting this moves the key in the registry at once.
        /// </summary>
        public bool Enabled
        {
            get { return EnabledFlag; }

            set
            {
                EnabledFlag = value;
                if (EnabledFlag)
                    Enable();
                else
                    Disable();
            }
        }
        #endregion

        #region Methods

        public MenuCommand()
        {
            Icon = "";
        }
        /// <summary>
        /// Added Menu into FileType Context Menu.
        /// </summary>
        public void Add()
        {
            try
            {
                using (var shellKey = Registry.ClassesRoot.CreateSubKey(FileType.ProgID + "\\shell"))
                {
                    if (shellKey != null)
                    {
                        if (string.IsNullOrEmpty(KeyName))
                            KeyName = Name.Trim(' ');

                        using (RegistryKey nameKey = shellKey.CreateSubKey(KeyName))
                        {
                            if (nameKey != null)
                            {
                                // The unnamed default value is the menu text. Icon is written only
                                // on OS version 6.1 or later, e.g. 6.1 and 10.0 yes, but 6.0 no.
                                nameKey.SetValue(null, Name);

                                //Setting icon
                                if (Environment.OSVersion.Version >= new Version(6, 1))
                                    nameKey.SetValue("Icon", Icon);
                                // With arguments, the location is quoted: C:\x.exe and %1 give
                                // "C:\x.exe" %1. Without arguments, the location is stored as is.
                                Command = !string.IsNullOrEmpty(Arguments) ? string.Format(@"""{0}"" {1}", Location, Arguments) : Location;

                                //writing value to registry
                                using (RegistryKey commandKey = nameKey.CreateSubKey("command"))
                                {
                                    if (commandKey != null) commandKey.SetValue(null, Command);
                                    // Stored as the full path with the hive, as Edit, Disable and
                                    // Remove expect.
                                    RegistryPath = nameKey.ToString();
                                }
                            }
                            FileType.MenuCommands.Add(this);
                        }
                    }
                }
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                // Other exceptions are not caught here.
                MessageBox.Show(unauthorizedAccessException.Message, unauthorizedAccessException.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Edit Menu from FileType Context Menu.
        /// </summary>
        public void Edit()
        {
            try
            {
                // Registry.SetValue needs the full path with the hive, which RegistryPath holds.
                // As in Add, the location is quoted only with arguments, so an unquoted command
                // line kept whole in Location stays as it is. The default value is named "" rather
                // than null, which Mono's Registry.SetValue rejects.
                Registry.SetValue(RegistryPath, "", Name);
                Registry.SetValue(RegistryPath, "Icon", Icon);
                Command = !string.IsNullOrEmpty(Arguments) ? string.Format(@"""{0}"" {1}", Location, Arguments) : Location;
                Registry.SetValue(RegistryPath + "\\command", "", Command);
            }
            catch (UnauthorizedAccessException unauthorizedAccessException)
            {
                MessageBox.Show(unauthorizedAccessException.Message, unauthorizedAccessException.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disable Context Menu Item. We are using this instead of removing so we can activate back afterwards.
        /// </summary>
        /// <remarks>
        /// To disable item we are moving menu key to another plac where it can be enabled.
        /// </remarks>
        private void Disable()
        {
            try
            {
                // 18 is the length of "HKEY_CLASSES_ROOT\", leaving the path relative to the hive.
                using (RegistryKey currentRegistryKey = Registry.ClassesRoot.CreateSubKey(RegistryPath.Substring(18)))
                {
                    // The disabled copy lives under HKEY_LOCAL_MACHINE\SOFTWARE, keyed by ProgID
                    // and KeyName, so Enable can rebuild the shell path.
                    using (RegistryKey newRegistryKey = Registry.LocalMachine.CreateSubKey(String.Format(@"SOFTWARE\ZalroVia\Right Click Editor\{0}\{1}", FileType.ProgID, KeyName)))
                    {
                        if (newRegistryKey != null && HelperMethods.RegistryMove(currentRegistryKey, newRegistryKey))
                        {
                            // The path follows the key only once it has moved.
                            RegistryPath = newRegistryKey.ToString();
                            return;
                        }
                    }
                }
                // Reaching here means the move did not succeed. The flag is restored so Enabled
                // matches where the key is.
                EnabledFlag = true;
            }
            catch (UnauthorizedAccessException)
            {
                EnabledFlag = true;
            }
        }
        /// <summary>
        /// Enable Context Menu Item. 
        /// </summary>
        private void Enable()
        {
            try
            {
                // 19 is the length of "HKEY_LOCAL_MACHINE\".
                using (RegistryKey currentRegistryKey = Registry.LocalMachine.CreateSubKey(RegistryPath.Substring(19)))
                {
                    using (RegistryKey newRegistryKey = Registry.ClassesRoot.CreateSubKey(String.Format(@"{0}\shell\{1}", FileType.ProgID, KeyName)))
                    {
                        if (newRegistryKey != null && HelperMethods.RegistryMove(currentRegistryKey, newRegistryKey))
                        {
                            // The path follows the key only once it has moved.
                            RegistryPath = newRegistryKey.ToString();
                            return;
                        }
                    }
                }
                // Same rollback as in Disable.
                EnabledFlag = false;

            }
            catch (Exception)
            {
                EnabledFlag = false;
            }
        }
        /// <summary>
        /// Removes Context Menu Item
        /// </summary>
        /// <returns>True on sucess; false otherwise.</returns>
        public bool Remove()
        {
            try
            {
                // The first part is the hive. The rest is rejoined as the subkey path.
                var tempKeys = RegistryPath.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                String key = "";
                for (var i = 1; i < tempKeys.Length; i++)
                {
                    if (!i.Equals(tempKeys.Length - 1))
                        key += tempKeys[i] + "\\";
                    else
                        key += tempKeys[i];
                }

                // Only these two hives are handled, as Add writes under HKEY_CLASSES_ROOT and
                // Disable under HKEY_LOCAL_MACHINE.
                if (tempKeys[0].Equals(@"HKEY_CLASSES_ROOT"))
                    Registry.ClassesRoot.DeleteSubKeyTree(key);
                else if (tempKeys[0].Equals(@"HKEY_LOCAL_MACHINE"))
                    Registry.LocalMachine.DeleteSubKeyTree(key);
                FileType.MenuCommands.Remove(this);
                return true;
            }
            catch (Exception)
            {
                // Any failure leaves the command in the list.
                return false;
            }
        }

        public void Export()
        {
            HelperMethods.ExportRegistry(RegistryPath);
        }
        #endregion
    }
}
