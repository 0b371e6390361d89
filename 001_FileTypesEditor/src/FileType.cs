/*
 * Represents a shell class (ProgID) from HKEY_CLASSES_ROOT, with its description, default icon,
 * context-menu commands and the extensions that point to it. Every instance found is kept in the
 * static FileTypes dictionary keyed by ProgID. FileExtension also fills and looks up that
 * dictionary, so each ProgID maps to one shared object. GetDetails and GetContextMenu fill an
 * instance from the registry, and GetContextMenu also records the key path that Export needs. Add,
 * Edit and Remove write or delete the class key, and Remove re-points every linked extension to
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace File_Types_Editor
{
    /// <summary>
    /// Holds details about file type.
    /// </summary>
    public class FileType
    {
        #region Fields
        /// <summary>
        /// Replaced wholesale by GetContextMenu; it holds disabled commands first, then enabled
        /// ones.
        /// </summary>
        public List<MenuCommand> MenuCommands = new List<MenuCommand>();
        /// <summary>
        /// Extension objects that resolve to this ProgID; FileExtension adds and moves entries as
        /// associations change.
        /// </summary>
        public readonly List<FileExtension> FileExtensions = new List<FileExtension>();
        /// <summary>
        /// Shared store of loaded types keyed by ProgID. Dictionary.Add throws on a repeated key,
        /// so callers check ContainsKey first or rely on a surrounding catch.
        /// </summary>
        public static readonly Dictionary<string, FileType> FileTypes = new Dictionary<string, FileType>();
        public string ProgID;
        public string Description;
        public string Icon;
        /// <summary>
        /// Set by GetContextMenu or Add and passed on unchanged by Export; it is null before either
        /// has run.
        /// </summary>
        string _registryPath;
        #endregion Fields

        #region Methods

        /// <summary>
        /// Gets list of ProgIDs registered in registry.
        /// </summary>
        public static void GetProgIDs()
        {
            // Adds non-extension classes that were not already loaded, e.g. by
            // FileExtension.GetFileExtensions, so a class reached through an extension is not read
            // twice.
            foreach (var item in Registry.ClassesRoot.GetSubKeyNames())
            {
                if (!item.StartsWith(".") && !FileTypes.ContainsKey(item))
                {
                    // A key that cannot be opened or read is skipped silently.
                    try
                    {
                        using (var subKey = Registry.ClassesRoot.OpenSubKey(item))
                        {
                            // Only classes with a "shell" subkey are listed here. As in
                            // GetContextMenu, its name is matched in any case.
                            if (subKey != null && subKey.GetSubKeyNames().Contains("shell", StringComparer.OrdinalIgnoreCase))
                            {
                                var newObject = new FileType
                                {
                                    ProgID = item
                                };
                                newObject.GetDetails();
                                newObject.GetContextMenu();
                                FileTypes.Add(item, newObject);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Gets description and icon details of a ProgID.
        /// </summary>
        public void GetDetails()
        {
            // Any read error leaves Description and Icon as they were.
            try
            {
                using (var fileTypeKey = Registry.ClassesRoot.OpenSubKey(ProgID))
                {
                    if (fileTypeKey != null)
                    {
                        // Description falls back to an empty string when the class has no default
                        // value. Icon is assigned only when a DefaultIcon subkey exists.
                        Description = fileTypeKey.GetValue(null) != null ? fileTypeKey.GetValue(null).ToString() : "";
                        using (var iconKey = fileTypeKey.OpenSubKey("DefaultIcon"))
                        {
                            if (iconKey != null)
                                Icon = iconKey.GetValue(null) != null ? iconKey.GetValue(null).ToString() : "";
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets context menu commands for ProgID.
        /// </summary>
        public void GetContextMenu()
        {
            try
            {
                // Starts from an empty list so that repeated calls do not duplicate commands.
                MenuCommands = new List<MenuCommand>();
                // Disabled commands are kept outside the class key, in a per-ProgID key under
                // HKEY_LOCAL_MACHINE\SOFTWARE, and are read first with enabled set to false.
                using (
                    var disabledMenuCommandKey =
                    Registry.LocalMachine.OpenSubKey(
                    string.Format(@"SOFTWARE\ZalroVia\Right Click Editor\{0}", ProgID)
                    ))
                {
                    if (disabledMenuCommandKey != null)
                    {
                        // get disabled menu commands
                        GetMenuCommands(disabledMenuCommandKey, false);
                    }
                }
                using (var fileTypeKey = Registry.ClassesRoot.OpenSubKey(ProgID))
                {
                    if (fileTypeKey != null)
                    {
                        _registryPath = fileTypeKey.ToString();
                        foreach (var subkey in fileTypeKey.GetSubKeyNames())
                        {
                            // The shell subkey is matched in any case and only the first match is
                            // read; break ends the search once it has been opened.
                            if (subkey.ToLower().Equals("shell"))
                            {
                                using (var shellKey = fileTypeKey.OpenSubKey(subkey))
                                {
                                    if (shellKey != null)
                                    {
                                        // get enabled menu commands
                                        GetMenuCommands(shellKey, true);
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gets menu commands at a particular registry key for ProgID.
        /// </summary>
        /// <param name="registryKey">Shell registry key of the ProgID.</param>
        /// <param name="enabled">True if Enabled, False if disabled menu commands are registered at that key.</param>
        void GetMenuCommands(RegistryKey registryKey, bool enabled)
        {
            // Each subkey is a verb. A verb becomes a MenuCommand only if it has a subkey named
            // command, in any case, and verbs without one are skipped.
            foreach (var keyname in registryKey.GetSubKeyNames())
            {
                using (var key = registryKey.OpenSubKey(keyname))
                {
                    if (key != null)
                    {
                        MenuCommand menuCommand = null;
                        foreach (var subkey in key.GetSubKeyNames())
                        {
                            if (subkey.ToLower().Equals("command"))
                            {
                                using (var commandKey = key.OpenSubKey(subkey))
                                {
                                    if (commandKey != null)
                                    {
                                        // The display name is the verb key's default value, or the
                                        // key name when that value is absent. Command is the
                                        // command key's default value, or an empty string.
                                        var newObject = new MenuCommand()
                                        {
                                            Name = key.GetValue(null) != null ? key.GetValue(null).ToString() : keyname,
                                            Command = commandKey.GetValue(null) != null ? commandKey.GetValue(null).ToString() : "",
                                            KeyName = keyname,
                                            RegistryPath = key.ToString(),
                                            FileType = this,
                                            EnabledFlag = enabled
                                        };
                                        menuCommand = newObject;
                                        // Split into Location and Arguments -- parse Command value as command line splitter
                                        if (newObject.Command.StartsWith("\""))
                                        {
                                            // A command that starts with a quote is split into
                                            // tokens. The first token becomes Location and each
                                            // remaining token is appended with a trailing space,
                                            // e.g. tokens a.exe, -x, %1 give Location "a.exe" and
                                            // Arguments "-x %1 ".
                                            var commands = HelperMethods.CommandLineToArgs(newObject.Command).ToArray();
                                            newObject.Location = commands[0];
                                            newObject.Arguments = "";
                                            if (commands.Length > 1)
                                            {
                                                for (var i = 1; i < commands.Length; i++)
                                                {
                                                    newObject.Arguments += String.Format("{0} ", commands[i]);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // An unquoted command is kept whole as Location, and
                                            // Arguments is left unset.
                                            newObject.Location = newObject.Command;
                                        }
                                        MenuCommands.Add(newObject);
                                    }
                                    // Only the first command subkey is read.
                                    break;
                                }
                            }
                        }
                        // An Icon value, matched by name in any case, is taken only for verbs that
                        // produced a command.
                        if (menuCommand != null)
                        {
                            foreach (var menuCommandValueName in key.GetValueNames())
                            {
                                if (menuCommandValueName.ToLower().Equals("icon"))
                                    menuCommand.Icon = key.GetValue(menuCommandValueName).ToString();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds ProgID in registry with details.
        /// </summary>
        public bool Add()
        {
            // Creates or opens the class key, writes the description, an empty shell subkey and
            // DefaultIcon, then registers this object. Any exception, including a ProgID already
            // in FileTypes, returns false; registry writes made before the exception stay in
            // place.
            try
            {
                using (var fileTypeKey = Registry.ClassesRoot.CreateSubKey(ProgID))
                {
                    if (fileTypeKey != null)
                    {
                        fileTypeKey.SetValue(null, Description);
                        // The shell subkey gives the new class a place for menu commands, and
                        // GetProgIDs lists only classes that have one.
                        fileTypeKey.CreateSubKey("shell").Close();
                        using (var defaultIconKey = fileTypeKey.CreateSubKey("DefaultIcon"))
                        {
                            if (defaultIconKey != null)
                                defaultIconKey.SetValue(null, Icon);
                        }
                        _registryPath = fileTypeKey.ToString();
                        FileTypes.Add(ProgID, this);
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Edits details like description and icon of the file type.
        /// </summary>
        public void Edit()
        {
            // Unlike Add, errors are shown in a message box instead of returned, and FileTypes is
            // not touched.
            try
            {
                using (var fileTypeKey = Registry.ClassesRoot.CreateSubKey(ProgID))
                {
                    if (fileTypeKey != null)
                    {
                        fileTypeKey.SetValue(null, Description);
                        using (var defaultIconKey = fileTypeKey.CreateSubKey("DefaultIcon"))
                        {
                            if (defaultIconKey != null)
                                defaultIconKey.SetValue(null, Icon);
                        }
                    }
                }
                HelperMethods.SHChangeNotify(0x8000000, 0, IntPtr.Zero, IntPtr.Zero);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ex.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes file type registration.
        /// </summary>
        public bool Remove()
        {
            try
            {
                // The one-argument DeleteSubKeyTree throws when the key does not exist, which ends
                // in the catch with nothing else changed.
                Registry.ClassesRoot.DeleteSubKeyTree(ProgID);
                // Iterates a copy because item.Edit removes the item from FileExtensions, which
                // would break enumeration of the live list.
                foreach (var item in FileExtensions.ToList())
                {
                    // Each extension is pointed back at itself. Edit then clears its default
                    // value, since the new ProgID starts with a dot, and moves it to the new type,
                    // whose details are reloaded from the extension key.
                    item.FileType = new FileType {ProgID = item.Extension};
                    item.Edit(this);
                    item.FileType.GetDetails();
                    item.FileType.GetContextMenu();
                }
                // Removed from the shared dictionary only after every extension has been moved.
                FileTypes.Remove(ProgID);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Export file type registration.
        /// </summary>
        public void Export()
        {
            HelperMethods.ExportRegistry(_registryPath);
        }

        /// <summary>
        /// The description is the display text. It is null if GetDetails never set it, and empty
        /// when the class has no default value.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }
        #endregion Methods
    }
}
